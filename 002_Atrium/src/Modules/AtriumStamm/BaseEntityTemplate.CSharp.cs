namespace Atrium.Modules.AtriumStamm
{
    using Atrium.Infrastructure;
    using Eos.Domain.Annotations;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// BaseEntityTemplate
    /// </summary>
    [EntityFeature(
      Sort = true,
      Aktiv = true,
      Info = false,
      UserFlag1 = false,
      UserFlag2 = false,
      UserFlag3 = false,
      UserFlag4 = false,
      UserFlag5 = false,
      UserFlag6 = false,
      UserFlag7 = false,
      UserFlag8 = false,
      UserFlag9 = false,
      UserFlag10 = false,
      UserFlag11 = false,
      UserFlag12 = false,
      UserFlag13 = false,
      UserFlag14 = false,
      UserFlag15 = false
     )]
    public abstract class BaseEntityTemplate : DbEntity
    {
        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// ID (max. 4 Zeichen)
        /// </summary>
        [LocalizedRequired]
        [LocalizedStringLength(4, MinimumLength = 1)]
        [NoLeadingTrailingWhitespace]
        [Display(Name = "ID")]
        public virtual string Id { get; set; }

        /// <summary>
        /// Gibt die ColumnIdName
        /// </summary>
        public virtual string ColumnIdName { get; } = "Id";

        /// <summary>
        /// Bezeichnung (max. 50 Zeichen)
        /// </summary>
        [LocalizedRequired]
        [LocalizedStringLength(50, MinimumLength = 2)]
        [NoLeadingTrailingWhitespace]
        [Display(Name = "Bezeichnung")]
        public virtual string Bezeichnung { get; set; }

        /// <summary>
        /// Sortierung 
        /// </summary>
        [LocalizedRequired]
        [Display(Name = "Sortierung")]
        [LocalizedRange(0, 999999)]
        public int SortOrder { get; set; }

        /// <summary>
        /// Ist der Eintrag nur ein Informationsdatensatz.
        /// </summary>
        public bool Info { get; set; }

        /// <summary>
        /// Ist der Eintrag aktiviert.
        /// </summary>
        public bool Aktiv { get; set; }

        #region UserFlags
        /// <summary>
        /// Benutzerflag 1.
        /// </summary>
        public bool UserFlag1 { get; set; }

        /// <summary>
        /// Benutzerflag 2.
        /// </summary>
        public bool UserFlag2 { get; set; }

        /// <summary>
        /// Benutzerflag 3.
        /// </summary>
        public bool UserFlag3 { get; set; }

        /// <summary>
        /// Benutzerflag 4.
        /// </summary>
        public bool UserFlag4 { get; set; }

        /// <summary>
        /// Benutzerflag 5.
        /// </summary>
        public bool UserFlag5 { get; set; }

        /// <summary>
        /// Benutzerflag 6.
        /// </summary>
        public bool UserFlag6 { get; set; }

        /// <summary>
        /// Benutzerflag 7.
        /// </summary>
        public bool UserFlag7 { get; set; }

        /// <summary>
        /// Benutzerflag 8.
        /// </summary>
        public bool UserFlag8 { get; set; }

        /// <summary>
        /// Benutzerflag 9.
        /// </summary>
        public bool UserFlag9 { get; set; }

        /// <summary>
        /// Benutzerflag 10.
        /// </summary>
        public bool UserFlag10 { get; set; }

        /// <summary>
        /// Benutzerflag 11.
        /// </summary>
        public bool UserFlag11 { get; set; }

        /// <summary>
        /// Benutzerflag 12.
        /// </summary>
        public bool UserFlag12 { get; set; }

        /// <summary>
        /// Benutzerflag 13.
        /// </summary>
        public bool UserFlag13 { get; set; }

        /// <summary>
        /// Benutzerflag 14.
        /// </summary>
        public bool UserFlag14 { get; set; }

        /// <summary>
        /// Benutzerflag 15.
        /// </summary>
        public bool UserFlag15 { get; set; }
        #endregion

        /// <summary>
        /// Erstellt die Entitätsbeschreibung.
        /// </summary>
        /// <returns>Entitätsbeschreibung.</returns>
        public override string ToString()
        {
            // Example: Id "AB" and MandantId 3 give "AtrVerkehrsUnternehmen; ID=AB; MandantId=3;".
            // A null Id yields "ID=;".
            return $"{GetType().Name}; ID={Id}; MandantId={MandantId};";
        }

        /// <summary>
        /// Erstellt die Entitätenfeatures.
        /// </summary>
        /// <returns>Entitätenfeatures.</returns>
        public EntityFeatureAttribute GetFeatures()
        {
            // With inherit set to true, base-class attributes are searched as well. A subclass
            // without its own EntityFeature can still get the one declared on BaseEntityTemplate.
            var customAttributes = GetType().GetCustomAttributes(true);

            foreach (var customAttribute in customAttributes)
            {
                // The first matching attribute wins. Any further EntityFeatureAttribute instances
                // in the list are ignored.
                if (customAttribute is EntityFeatureAttribute featureAttribute)
                {
                    return featureAttribute;
                }
            }

            // When no attribute is found, a new one with default settings is returned, so callers
            // never receive null.
            return new EntityFeatureAttribute();
        }
    }
}
