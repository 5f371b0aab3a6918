/*
 * Records one report access: the report name, the requesting account both as an object and as an
 * id, an optional personnel number, the Dienststellen, the query period, an Erlagschein number,
 * the line and a creation date.
 */
using System;
using System.Collections.Generic;
using Atrium.Modules.AccessControl;
using Atrium.Modules.Berichte.Wl.LinienAbfrage;

namespace Atrium.Modules.WL.Zugriffsprotokoll
{
    public class BerichtsZugriff
    {
        public int Id { get; set; }

        public string BerichtsName { get; set; }

        public Account AnforderndenerAccount { get; set; }

        public int AnfordernendeAccountId { get; set; }

        public int? PersonalNummer { get; set; }

        /// <summary>
        /// Starts as an empty list, so units can be added without a null check.
        /// </summary>
        public List<WlDienstStelle> Dienstellen { get; set; } = new List<WlDienstStelle>();

        public DateTime AbfrageZeitraumStart { get; set; }

        public DateTime AbfrageZeitraumEnde { get; set; }

        public string ErlagscheinNummer { get; set; }

        public string LinienId { get; set; }
        
        public Linie Linie { get; set; }
        
        public DateTime ErstellungsDatum { get; set; }
    }
}
