/*
 * Models one permission: an identifier, token, display name, description, parent link, active
 * flag, UI group and whether it allows login at the mobile terminal. Both value constructors start
 * it active with mobile terminal login off. They differ only in ParentToken: the public one
 * defaults it to "is_Atrium", while the private one behind CreateBasisBerechtigung leaves it null.
 * EqualsIgnoreIdAndParentId compares everything but the two database links, and Clone copies every
 * property into a new instance.
 */
using System;

namespace Atrium.Infrastructure.Authorization;

public sealed class Berechtigung : ICloneable
{
    /// <summary>
    /// Empty constructor needed by Copy, which fills the init-only properties through an object
    /// initializer.
    /// </summary>
    public Berechtigung()
    {
    }

    public Berechtigung(string anzeigeName, string beschreibung, string parentToken = "is_Atrium")
    {
        this.AnzeigeName           = anzeigeName;
        this.Beschreibung          = beschreibung;
        this.ParentToken           = parentToken;
        this.Aktiv                 = true;
        this.MobilesTerminalLogin = false;
    }

    public int Id { get; set; }

    public string ParentToken { get; set; }

    /// <summary>
    /// Overload resolution picks the private two-argument constructor because it needs no optional
    /// parameter, so the result has ParentToken null rather than "is_Atrium".
    /// </summary>
    public static Berechtigung CreateBasisBerechtigung(string anzeigeName, string beschreibung)
    {
        return new(anzeigeName, beschreibung);
    }

    private Berechtigung(string anzeigeName, string beschreibung)
    {
        this.AnzeigeName           = anzeigeName;
        this.Beschreibung          = beschreibung;
        this.Aktiv                 = true;
        this.MobilesTerminalLogin = false;
    }

    /// <summary>
    /// Token alone starts as an empty string; the other string properties start null unless a
    /// constructor sets them.
    /// </summary>
    public string Token { get; set; } = string.Empty;

    public string AnzeigeName { get; init; }

    public string Beschreibung { get; init; }

    public int? ParentId { get; init; }

    public bool Aktiv { get; init; }

    public string UIGroup { get; set; }

    /// <summary>
    /// Gibt an, ob das dieses Recht die Anmeldung am MobilenTerminal unterstützt.
    /// </summary>
    public bool MobilesTerminalLogin { get; set; }

    /// <summary>
    /// A null other yields false; strings compare ordinally, so two nulls match but null and empty
    /// do not.
    /// </summary>
    public bool EqualsIgnoreIdAndParentId(Berechtigung other)
    {
        return other != null &&
               string.Equals(other.Token, this.Token, StringComparison.Ordinal) &&
               string.Equals(other.AnzeigeName, this.AnzeigeName, StringComparison.Ordinal) &&
               string.Equals(other.Beschreibung, this.Beschreibung, StringComparison.Ordinal) &&
               string.Equals(other.ParentToken, this.ParentToken, StringComparison.Ordinal) &&
               other.Aktiv == this.Aktiv &&
               string.Equals(other.UIGroup, this.UIGroup, StringComparison.Ordinal) &&
               other.MobilesTerminalLogin == this.MobilesTerminalLogin;
    }

    public object Clone()
    {
        return this.Copy();
    }

    private Berechtigung Copy()
    {
        return new()
               {
                   Id                        = this.Id,
                   Token                     = this.Token,
                   AnzeigeName               = this.AnzeigeName,
                   Beschreibung              = this.Beschreibung,
                   ParentId                  = this.ParentId,
                   ParentToken               = this.ParentToken,
                   Aktiv                     = this.Aktiv,
                   UIGroup                   = this.UIGroup,
                   MobilesTerminalLogin = this.MobilesTerminalLogin
               };
    }
}
