/*
 * Holds one run's inputs: a BuchungskreisId, a booking date, ZahlungsplanZeilenIds as one string,
 * and a simulation flag.
 */
using System;

namespace Atrium.Modules.Datenverarbeitung
{
    public sealed class AboSollstellungLaufActionContext
    {

        public int BuchungskreisId { get; set; }

        public DateTime BuchungsDatum { get; set; }

        public string ZahlungsplanZeilenIds { get; set; }

        public bool Simulation { get; set; }
    }
}
