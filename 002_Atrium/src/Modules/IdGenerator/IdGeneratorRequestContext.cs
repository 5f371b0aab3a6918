using System;

using Atrium.Communication;

namespace Atrium.Modules.IdGenerator;

/// <summary>
/// Der Kontext einer Anfrage an den ID-Generator.
/// </summary>
public sealed class IdGeneratorRequestContext
{
    /// <summary>
    /// Ruft das Atrium Module ab oder legt dieses fest.
    /// </summary>
    public AtriumModule Module { get; set; }

    /// <summary>
    /// Ruft das Objekt Name ab oder legt dieses fest.
    /// </summary>
    public string ObjektName { get; set; }

    /// <summary>
    /// Ruft das NummerKreis Gruppe ab oder legt dieses fest.
    /// </summary>
    public string ZahlenraumGruppe { get; set; }

    /// <summary>
    /// Ruft die Art ab oder legt diese fest.
    /// </summary>
    public string? Art { get; set; }

    /// <summary>
    /// Ruft den Buchungskreis ab oder legt diesen fest.
    /// </summary>
    public int? Buchungskreis { get; set; }

    /// <summary>
    /// Ruft den Bereich ab oder legt diesen fest.
    /// </summary>
    public string? Bereich { get; set; }

    /// <summary>
    /// Ruft das Datum ab oder legt dieses fest.
    /// </summary>
    public DateTime? Datum { get; set; }

    /// <summary>
    /// Ruft die ID im Nummerkreis ab oder legt diese fest.
    /// </summary>
    public long? IdInNummerkreis { get; set; }
}
