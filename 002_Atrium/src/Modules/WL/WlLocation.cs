using System;
using Eos;
using MessagePack;

namespace Atrium.Modules.WL
{
    /// <summary>
    /// Key values are part of the serialized format; keep the misspelled Laditude under its
    /// existing Key when renaming.
    /// </summary>
    [MessagePackObject(false)]
    public class WlLocation : ICloner<WlLocation>
    {
        #region Properties

        /// <summary>
        /// Ids are serialized under Key 222112, so changing the Key breaks data already written.
        /// </summary>
        [Key(222112)]
        public int Id { get; set; }

        /// <summary>
        /// Gibt die Location-Typ-Bezeichnung als String zurück
        /// </summary>
        [Key(222113)]
        public string LocationType { get; set; }

        /// <summary>
        /// Gibt den Haltestellen-Namen als String zurück
        /// </summary>
        [Key(222114)]
        public string Name { get; set; }

        /// <summary>
        /// Gibt den Haltestellen-Title als String zurück
        /// </summary>
        [Key(222115)]
        public string Title { get; set; }

        /// <summary>
        /// Gibt die Gemeinde als String zurück
        /// </summary>
        [Key(222116)]
        public string Municipality { get; set; }

        /// <summary>
        /// Gibt die GemeinedId der Haltestelle als int zurück
        /// </summary>
        [Key(222117)]
        public int? MunicipalityId { get; set; }

        /// <summary>
        /// Gibt den Breitengrad des Haltestellenkoordinaten als double zurück
        /// </summary>
        [Key(222118)]
        public double? Laditude { get; set; }

        /// <summary>
        /// Gibt den Längengrad des Haltestellenkoordinaten als double zurück
        /// </summary>
        [Key(222119)]
        public double? Longitude { get; set; }

        #endregion

        #region Methods

        /// <inheritdoc cref="ICloner.DeepClone()" />
        public WlLocation DeepClone()
        {
            // Every member is a value, a nullable value or a string, so a copy of each field is
            // enough for an independent clone.
            return new WlLocation
            {
                Id = this.Id,
                LocationType = this.LocationType,
                Name = this.Name,
                Title = this.Title,
                Municipality = this.Municipality,
                MunicipalityId = this.MunicipalityId,
                Longitude = this.Longitude,
                Laditude = this.Laditude,
            };
        }

        #endregion
    }
}
