/*
 * Defines an XML-serialisable processing model. A Verarbeitungsmodell carries a name, handler,
 * scripts, a grid layout of columns plus one grouping, and content controls. Each content control
 * holds named lists of items, and each item has a text, a value and a selected flag. The
 * XmlAttribute and XmlElement markers map properties to attributes and to repeated child elements,
 * so renaming them changes the XML format. Most classes set their strings to empty and their lists
 * to new lists in the constructor. GridViewDef, Verarbeitungsmodell and KassiererNummer have no
 * constructor of their own. Lookups by name use ordinal, case-sensitive comparison.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Atrium.Modules.Datenverarbeitung
{
    [Serializable]
    public sealed class  ContentControlList
    {
        [System.Xml.Serialization.XmlAttribute]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlElement("ListItem")]
        public List<ContentControlListItem> ListItem { get; set; }

        /// <summary>
        /// XmlSerializer calls this constructor before reading, so a missing Name attribute or no
        /// ListItem elements leave an empty string and an empty list rather than null.
        /// </summary>
        public ContentControlList()
        {
            this.Name = string.Empty;
            this.ListItem = new List<ContentControlListItem>();
        }
    }

    [Serializable]
    public sealed class ContentControlListItem
    {
        [System.Xml.Serialization.XmlAttribute]
        public string Text { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Value { get; set; }

        /// <summary>
        /// Defaults to false; GetListItems reports the last item that has this set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public bool IsSelected { get; set; }

        public ContentControlListItem()
        {
            this.Text = string.Empty;
            this.Value = string.Empty;
            this.IsSelected=false;
        }
    }

    /// <summary>
    /// Carries only the KassiererNummer string for this action.
    /// </summary>
    public sealed class FiBuAusgleichenActionContext
    {
        /// <summary>
        /// Kassiererkonto, wird benötigt für das Buchen der direkt verrechneten Kassenvorgänge
        /// </summary>
        public string KassiererNummer { get; set; }
    }

    public sealed class GridColumn
    {
        [System.Xml.Serialization.XmlAttribute]
        public string Header { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string DataMember { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public bool IsVisible{ get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string DataFormatString { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string TextAlignment { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Funktion { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string FunktionDataMember { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string FunktionCaption { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string FunktionResultFormatString { get; set; }
 
        /// <summary>
        /// Every string except DataFormatString starts empty; DataFormatString stays null until it
        /// is set or read. IsVisible starts false, so a column is hidden unless its XML sets
        /// IsVisible to true.
        /// </summary>
        public GridColumn()
        {
            this.Header = string.Empty;
            this.DataMember = string.Empty;
            this.IsVisible = false;
            this.TextAlignment = string.Empty;
            this.Funktion = string.Empty;
            this.FunktionDataMember = string.Empty;
            this.FunktionCaption = string.Empty;
            this.FunktionResultFormatString = string.Empty;
        }
    }

    public sealed class GridGroup
    {
        [System.Xml.Serialization.XmlAttribute]
        public string Member { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string SortDirection { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string DisplayContent { get; set; }

        /// <summary>
        /// The grouping member, sort direction and display content are kept as free strings, so no
        /// value is checked here; all three start empty.
        /// </summary>
        public GridGroup()
        {
            Member = string.Empty;
            SortDirection = string.Empty;
            DisplayContent = string.Empty;
        }
    }

    /// <summary>
    /// ExpandAllGroups is an attribute and Column a repeated element, but only one Group element is
    /// held. No constructor initialises Column or Group.
    /// </summary>
    public sealed class GridViewDef
    {
        [System.Xml.Serialization.XmlAttribute]
        public bool ExpandAllGroups { get; set; }

        [System.Xml.Serialization.XmlElement("Column")]
        public List<GridColumn> Column{ get; set; }

        [System.Xml.Serialization.XmlElement("Group")]
        public GridGroup Group { get; set; }
    }

    /// <summary>
    /// Plain data with no XML markers or defaults: an AccountId, a Nummer string, a VertragId and a
    /// Bezeichnung.
    /// </summary>
    public sealed class KassiererNummer
    {
        public int AccountId { get; set; }

        public string Nummer { get; set; }

        public int VertragId { get; set; }

        public string Bezeichnung { get; set; } // Name des Kassieres

    }

    [Serializable]
    public sealed class Verarbeitungsmodell
    {
        #region Properties
        [System.Xml.Serialization.XmlAttribute]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Titel { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Handler { get; set; }

        /// <summary>
        /// Aktiv is read as a string attribute, not a bool, so its text is kept exactly as it
        /// appears in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string Aktiv { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string SaldoDataMemberPlusInfo { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string SummeDataMemberPlusInfo { get; set; }

        /// <summary>
        /// Script and ScriptPlusInfo are written as child elements rather than attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Script")]
        public string Script { get; set; }

        [System.Xml.Serialization.XmlElement("ScriptPlusInfo")]
        public string ScriptPlusInfo { get; set; }

        [System.Xml.Serialization.XmlElement("GridViewSettings")]
        public GridViewDef GridViewSettings { get; set; }

        [System.Xml.Serialization.XmlElement("ContentControlView")]
        public List<VerarbeitungsmodellContentControl> ContentControlViews { get; set; }
        #endregion Properties

        #region Methoden
        /// <summary>
        /// Returns the first content control whose Name equals name ordinally, or null when none
        /// matches. For example, "Filter" does not match "filter". ContentControlViews must be set,
        /// and every control in it needs a non-null Name.
        /// </summary>
        public VerarbeitungsmodellContentControl ContentControlViewByName(string name)
        {
            return ContentControlViews.Where(x => x.Name.Equals(name, StringComparison.Ordinal)).FirstOrDefault();
        }
        #endregion Methoden
    }

    [Serializable]
    public sealed class VerarbeitungsmodellContentControl
    {
        #region Properties
        [System.Xml.Serialization.XmlAttribute]
        public string Name { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Caption { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public bool AktivInDatenverarbeitung { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public bool AktivInDatenauswertung { get; set; }

        [System.Xml.Serialization.XmlAttribute]
        public string Handler{ get; set; }

        [System.Xml.Serialization.XmlElement("List")]
        public List<ContentControlList> ControlList{ get; set; }
        #endregion Properties

        #region ctor
        public VerarbeitungsmodellContentControl()
        {
            Name = string.Empty;
            AktivInDatenverarbeitung = false;
            // AktivInDatenauswertung defaults to true and AktivInDatenverarbeitung to false. A
            // control whose XML omits both attributes is therefore active only in Datenauswertung.
            // Handler is left null.
            AktivInDatenauswertung = true;
            ControlList = new List<ContentControlList>();
            Caption = string.Empty;
        }
        #endregion ctor

        #region Methoden
        /// <summary>
        /// Collects the Text of every item in the first list named listName, in order. It also sets
        /// textSelected to the Text of the last item marked IsSelected. Example: items A, B
        /// (selected), C (selected) return [A, B, C] with textSelected C. An unknown name returns
        /// an empty list and an empty textSelected.
        /// </summary>
        public List<string> GetListItems(string listName, out string textSelected)
        {
            List<string> retVal = new List<string>();

            ContentControlList contentControList = ControlList .Find(x => x.Name.Equals(listName, System.StringComparison.Ordinal));
            // Assigned before the null check so the out parameter has a value on every path,
            // including when no list matches.
            textSelected = string.Empty;

            if (contentControList!=null)
            {
                foreach (ContentControlListItem controlListItem in contentControList.ListItem)
                {
                    retVal.Add(controlListItem.Text);
                    // Later selected items overwrite earlier ones, so when several are selected
                    // the last one wins.
                    if (controlListItem.IsSelected)
                    {
                        textSelected = controlListItem.Text;
                    }
                }
            }
            return retVal;
        }
        #endregion Methoden
    }


}
