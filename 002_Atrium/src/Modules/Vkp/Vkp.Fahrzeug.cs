/*
 * Plain data classes for the Vkp vehicle records, such as trailer, address, holder, driver,
 * dimensions and measuring station, made only of auto-properties; FahrzeugtypMessung is the only
 * one that defines equality and cloning, and both rest on its Id alone.
 */
namespace Atrium.Modules.Vkp;

public sealed class Anhänger
{
    public string Kennzeichen { get; set; }
    public bool Vorhanden { get; set; }
}

public sealed class Adresse
{
    /// <summary>
    /// An int, so a suffix such as "12a" must go into Hausnummernzusatz.
    /// </summary>
    public int Hausnummer { get; set; }
    public string Hausnummernzusatz { get; set; }
    public string Ort { get; set; }
    public string Strasse { get; set; }
    public string Plz { get; set; }
}

public sealed class Halter
{
    public Adresse Adresse { get; set; }
    public string Firma { get; set; }
}

public sealed class Lenker
{
    public Adresse Adresse { get; set; }
    public string Name { get; set; }
    public string Vorname { get; set; }
}

public sealed class Fahrt
{
}

public sealed class Abmessung
{
}

public sealed class FahrzeugAbmessung
{
    public double ObjektStart { get; set; }
    public double ObjektEnde { get; set; }
    public Abmessung AbmessungHöhe { get; set; }
    public Abmessung AbmessungBreite { get; set; }
    public Abmessung AbmessungLänge { get; set; }
    public byte[] RV { get; set; }
}

public sealed class MessStation
{
    public string Seriennummer { get; set; }
    public string Standort { get; set; }
    public string Strasse { get; set; }
    public double StrassenMitteX { get; set; }
}

/// <summary>
/// A vehicle type to choose for a measurement; types match by Id.
/// </summary>
public sealed class FahrzeugtypMessung : IEquatable<FahrzeugtypMessung>, ICloner<FahrzeugtypMessung>
{
    public Guid Id { get; set; }

    /// <summary>
    /// Copies Id, the only state the class holds, so the clone always equals its source.
    /// </summary>
    public FahrzeugtypMessung DeepClone() => new() { Id = Id };

    /// <summary>
    /// Null never matches; two distinct instances with the same Id are equal.
    /// </summary>
    public bool Equals(FahrzeugtypMessung other) => other is not null && Id == other.Id;

    public override bool Equals(object obj) => Equals(obj as FahrzeugtypMessung);

    /// <summary>
    /// Hashes Id alone, matching Equals, so equal instances share a bucket in sets and
    /// dictionaries.
    /// </summary>
    public override int GetHashCode() => Id.GetHashCode();
}

/// <summary>
/// Cuboid of the vehicle in which a limit is exceeded.
/// </summary>
public sealed class Quader
{
}

/// <summary>
/// Measured dimension whose limit is exceeded.
/// </summary>
public enum AbmessungsTyp
{
    /// <summary>
    /// Implicit values are Höhe 0, Breite 1 and Länge 2; reordering the members changes these
    /// numbers.
    /// </summary>
    Höhe,
    Breite,
    Länge,
}
