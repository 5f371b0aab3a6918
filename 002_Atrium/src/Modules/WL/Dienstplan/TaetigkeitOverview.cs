/*
 * Forms one row of an activity overview, joining the activity or order with the assigned employee,
 * the unit, assignment data and status flags.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class TaetigkeitOverview
{
    public Guid? DynamischteTaetigkeitId { get; set; }

    public int? AuftragId { get; set; }

    public string Bezeichnung { get; set; }

    public DateTime? Start { get; set; }

    public DateTime? End { get; set; }

    public int? PersonalNummer { get; set; }

    public string Nachname { get; set; }

    public string Vorname { get; set; }

    public string DienststellenBezeichnung { get; set; }

    public bool IstAuftragAngesehen { get; set; }

    public bool Geloescht { get; set; }

    public bool IstAuftragAbgelehnt { get; set; }

    public DateTime? Zuweisungszeit { get; set; }

    public int? ZuweisenderAccount { get; set; }

    public bool IstBegonnen { get; set; }

    public bool HatAuftrag { get; set; }

    public bool OhneDienst { get; set; }

    public string Standardkommentar { get; set; }

    /// <summary>
    /// Compares Bezeichnung exactly and case-sensitively against four control names. "Kontrolle"
    /// returns true, while "kontrolle" or a null name returns false.
    /// </summary>
    public bool IsKontrolle()
    {
        return string.Equals(Bezeichnung, "Intensivkontrolle", StringComparison.Ordinal) ||
               string.Equals(Bezeichnung, "Bahnsteigkontrolle", StringComparison.Ordinal) ||
               string.Equals(Bezeichnung, "Kontrolle", StringComparison.Ordinal) ||
               string.Equals(Bezeichnung, "Standardkontrolle", StringComparison.Ordinal);
    }
}
