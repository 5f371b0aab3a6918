using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Eos;
using JetBrains.Annotations;


namespace Atrium.Modules.FahrausweisPrueferVerwaltung
{
    /// <summary>
    /// Die Fahrausweisprüfer Model Klasse.
    /// </summary>
    [Serializable]
    public sealed class FahrausweisPruefer : DbEntity, ICloner<FahrausweisPruefer>
    {
        /// <summary>
        /// Ruft die Nummer des Prüfers ab oder legt diese fest.
        /// </summary>
        public String Nummer { get; set; }

        /// <summary>
        /// Ruft die MandantId des Prüfers ab oder legt diesen fest.
        /// </summary>
        [Display(Name = "Mandant")]
        public String? MandantId { get; set; }

        /// <summary>
        /// Ruft den Nachnamen des Prüfers ab oder legt diesen fest.
        /// </summary>
        public String Nachname { get; set; }

        /// <summary>
        /// Ruft den Vornamen des Prüfers ab oder legt diesen fest.
        /// </summary>
        public String Vorname { get; set; }

        /// <summary>
        /// Ruft den Beginn der Prüfung ab oder legt diesen fest.
        /// </summary>
        public DateTime? DienstBeginn { get; set; }

        /// <summary>
        /// Ruft das Ende der Prüfung ab oder legt diese fest.
        /// </summary>
        public DateTime? DienstEnde { get; set; }

        /// <summary>
        /// Ruft den Status des Reset
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Boolean ResetPW { get; set; }

        /// <summary>
        /// Ruft den Status des Löschens ab.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Boolean Delete { get; set; }

        /// <summary>
        /// Ruft den Status der Aktivität ab.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Boolean Aktiv { get; set; }

        /// <summary>
        /// Overrided name.
        /// </summary>
        /// <returns>
        /// Getter.
        /// </returns>
        public override String ToString()
        {
            // Missing parts are left out together with their separator. Nummer "12", Vorname
            // "Anna", Nachname empty and MandantId "3" gives "12 - Anna - Mandant 3". The current
            // culture does not change the string parts.
            return string.Format(CultureInfo.CurrentCulture, "{0}{1}{2}- Mandant {3}",
                string.IsNullOrEmpty(this.Nummer) ? string.Empty : this.Nummer + " - ", string.IsNullOrEmpty(this.Vorname) ? string.Empty : this.Vorname + " ", string.IsNullOrEmpty(this.Nachname) ? string.Empty : this.Nachname + " ", this.MandantId);
        }

        /// <summary>
        /// Es wird ein neues <see cref="FahrausweisPruefer" /> Objekt erstellt welches initial den letzten Stand der Instanz besitzt.
        /// </summary>
        /// <returns>
        /// Neues Objekt.
        /// </returns>
        public FahrausweisPruefer DeepClone()
        {
            // A new instance with all fields copied one by one; the strings are immutable and the
            // nullable dates are value types, so nothing is shared. A new property has to be added
            // here by hand or the clone loses it. DbOperation and RV are carried over so the copy
            // keeps the same database state and version.
            return new FahrausweisPruefer
            {
                Nummer = this.Nummer,
                MandantId = this.MandantId,
                Nachname = this.Nachname,
                Vorname = this.Vorname,
                DienstBeginn = this.DienstBeginn,
                DienstEnde = this.DienstEnde,
                ResetPW = this.ResetPW,
                Delete = this.Delete,
                Aktiv = this.Aktiv,
                DbOperation = this.DbOperation,
                RV = this.RV
            };
        }
    }
}
