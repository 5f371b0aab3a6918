/*
 * Pairs a Klasse with its KlassenStufe and compares two instances by case-sensitive ordinal match
 * of both strings.
 */
using System;

namespace Atrium.Modules.VertriebsSystem;

public sealed class SchulKlasse
{
    public string Klasse { get; set; }

    public string KlassenStufe { get; set; }

    public bool Equals(SchulKlasse klassenInformation) =>
        klassenInformation.Klasse.Equals(Klasse, StringComparison.Ordinal) &&
        klassenInformation.KlassenStufe.Equals(KlassenStufe, StringComparison.Ordinal);
}
