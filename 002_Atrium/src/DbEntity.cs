using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MessagePack;
using KeyAttribute = MessagePack.KeyAttribute;
using Atrium.Infrastructure.Database;

namespace Atrium
{
    /// <summary>
    /// Basisklasse für DbEntities.
    /// </summary>
    [MessagePackObject]
    public abstract class DbEntity
    {
        #region Properties

        /// <summary>
        /// RV-Wert.
        /// </summary>
        [Key(0)]
        [Timestamp]
        [Browsable(false)]
        public byte[] RV { get; set; }

        /// <summary>
        /// Art der DB Aktion für den aktuellen Datensatz.
        /// </summary>
        [Key(1)]
        [NotMapped]
        [Display(AutoGenerateField = false)]
        public DmlAction DbOperation { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        protected DbEntity()
        {
            // RV is never null on a fresh instance. [Timestamp] marks it as the row version column
            // used for concurrency checks.
            RV = new byte[8];
            // New instances default to Update, so a record meant for insertion must call
            // SetForInsert explicitly.
            DbOperation = DmlAction.Update;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Prüft, ob der Datensatz für ein INSERT gedacht ist.
        /// </summary>
        /// <returns>True wenn, der Datensatz für ein insert ist, ansonsten False.</returns>
        public bool IsForInsert()
        {
            return DbOperation == DmlAction.Insert;
        }

        /// <summary>
        /// Prüft, ob der Datensatz für ein Update gedacht ist.
        /// </summary>
        /// <returns>True, wenn der Datensatz für ein Update ist, ansonsten False.</returns>
        public bool IsForUpdate()
        {
            return DbOperation == DmlAction.Update;
        }

        /// <summary>
        /// Prüft, ob der Datensatz für ein Delete gedacht ist.
        /// </summary>
        /// <returns>True, wenn der Datensatz für ein Delete ist, ansonsten False.</returns>
        public bool IsForDelete()
        {
            return DbOperation == DmlAction.Delete;
        }

        /// <summary>
        /// Setzt den aktuellen Datensatz als Insert.
        /// </summary>
        public void SetForInsert()
        {
            DbOperation = DmlAction.Insert;
        }

        /// <summary>
        /// Setzt den aktuellen Datensatz als Update.
        /// </summary>
        public void SetForUpdate()
        {
            DbOperation = DmlAction.Update;
        }

        /// <summary>
        /// Setzt den aktuellen Datensatz als Delete.
        /// </summary>
        public void SetForDelete()
        {
            DbOperation = DmlAction.Delete;
        }

        /// <summary>
        /// Markiert den aktuellen Datensatz so, dass keine Aktion auf der Datenbank ausgeführt wird.
        /// </summary>
        public void SetForIgnore()
        {
            // None keeps the record in the set but runs no DML statement for it.
            DbOperation = DmlAction.None;
        }

        /// <summary>
        /// Gibt den RV-Wert als Hexstring zurück.
        /// </summary>
        /// <returns>Gibt den RV-Wert als Hexstring zurück.</returns>
        public string GetRowversionAsString()
        {
            // Pairs with SetRowversionAsString. Both directions use the Eos.Hex routines, so the
            // string form of RV must be produced by this method.
            return Eos.Hex.ByteArrayToString(RV, null);
        }

        /// <summary>
        /// Der RV-Wert wird als Hexstring gesetzt.
        /// </summary>
        /// <param name="hexRV">Der RV-Wert als Hexstring.</param>
        public void SetRowversionAsString(string hexRV)
        {
            RV = Eos.Hex.StringToByteArray(hexRV);
        }

        /// <summary>
        /// Gibt den Name der Klasse als String zurück.
        /// </summary>
        /// <returns>Gibt den Name der Klasse als String zurück.</returns>
        public override string ToString()
        {
            // Reports only the runtime type name, not any field values.
            return GetType().Name;
        }

        #endregion Methods
    }
}
