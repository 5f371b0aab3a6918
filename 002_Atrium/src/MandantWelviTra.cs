using System.Data;
using Eos;

namespace Atrium
{
    /// <summary>
    /// Hilfsklasse für DataReader-Ergebnisse.
    /// </summary>
    public sealed class MandantWelvitra : Mandant
    {
        #region Properties

        /// <summary>
        /// Name des Administrator-Accounts.
        /// </summary>
        public string AdminBezeichnung { get; set; }

        /// <summary>
        /// Id des Administrator-Accounts.
        /// </summary>
        public int AdminId { get; set; }

        /// <summary>
        /// Passwort des Administrator-Accounts.
        /// </summary>
        public string AdminPasswort { get; set; }

        #endregion Properties

        /// <summary>
        /// Erstellt eine neue Instanz vom Typ <see cref="MandantWelvitra"/> und übernimmt
        /// die Werte einer DataZeile.
        /// </summary>
        /// <param name="dataRow">Eine Datenzeile.</param>
        /// <returns>neue instanz der Klasse <see cref="Mandant"/></returns>
        public static MandantWelvitra ReadMandant(DataRow dataRow)
        {
            // Mandant_Id, Bezeichnung, Account_Id, AccountName and RV are read with GetValue,
            // while Ort and Land use GetValueOrDefault. The column names must match the query
            // result. AdminPasswort, Url and the other credentials are not filled here.
            return new MandantWelvitra
            {
                Id = dataRow.GetValue<int>("Mandant_Id"),
                Bezeichnung = dataRow.GetValue<string>("Bezeichnung"),
                Ort = dataRow.GetValueOrDefault<string>("Ort"),
                Land = dataRow.GetValueOrDefault<string>("Land"),
                AdminId = dataRow.GetValue<int>("Account_Id"),
                AdminBezeichnung = dataRow.GetValue<string>("AccountName"),
                RV = dataRow.GetValue<byte[]>("RV")
            };
        }
    }
}
