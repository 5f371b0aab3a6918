namespace Atrium.Modules.WL
{
    /// <summary>
    /// Fachliche Abbildung des hastus Tabelle STATION. Diese vereint Hält- und Betriebsstellen.
    /// Zu beachten ist der Fremdschlüssel STATION_TYPE auf die Tabelle STATION_TYPE, der den
    /// Typ der jeweiligen Station angibt.
    /// </summary>
    public class WlStation : DbEntity
    {
        /// <summary>
        /// Stationsnummer
        /// </summary>
        public int IdLoca { get; set; }

        /// <summary>
        /// Stationstyp
        /// </summary>
        public string StationType { get; set; }

        /// <summary>
        /// Stationsname
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Stationsname
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Held as a string, unlike the int? MunicipalityId on WlLocation.
        /// </summary>
        public string MunicipalityId { get; set; }

        /// <summary>
        /// Längengrad
        /// </summary>
        public double Lon { get; set; }

        /// <summary>
        /// Breitengrad
        /// </summary>
        public string LatWGS84 { get; set; }

        /// <summary>
        /// Längengrad
        /// </summary>
        public string LonWGS84 { get; set; }
    }
}
