using Atrium.AccessControl;
using Eos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Atrium.Modules.AccessControl;

/// <summary>
/// Eine Benutzergruppe mit Berechtigungen.
/// </summary>
[Serializable]
public sealed class BenutzerGruppe : DbEntity, ICloner<BenutzerGruppe>, IEquatable<BenutzerGruppe>
{
    /// <summary>
    /// Id der Entity.
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// Der Mandant zu dem diese Gruppe gehört.
    /// </summary>
    public Mandant? Mandant { get; set; }
    /// <summary>
    /// Die Bezeichnung der Benutzergruppe.
    /// </summary>
    public string? Bezeichnung { get; set; }
    /// <summary>
    /// Die Beschreibung der Benutzergruppe.
    /// </summary>
    public string? Beschreibung { get; set; }
    /// <summary>
    /// Gibt an ob die Gruppe und ihre Berechtigungen aktiv ist.
    /// </summary>
    public bool Aktiv { get; set; }
    /// <summary>
    /// Gibt an ob die Gruppe nur lesend ist und nicht verändert werden kann.
    /// </summary>
    public bool IsReadOnly { get; set; }
    /// <summary>
    /// Das Datum, an dem die Gruppe erstellt wurde.
    /// </summary>
    public DateTime ErzeugungsDatum { get; set; }
    /// <summary>
    /// Gibt an ab wann die Gruppe gültig ist. Vor diesem Datum hat ein Benutzer dieser Gruppe noch keine Rechte.
    /// </summary>
    public DateTime? GueltigAb { get; set; }
    /// <summary>
    /// Gibt an bis wann die Gruppe gültig ist. Nach diesem Datum hat ein Benutzer dieser Gruppe keine Rechte mehr.
    /// </summary>
    public DateTime? GueltigBis { get; set; }
    /// <summary>
    /// Liste der Berechtigungen dieser Benutzergruppe.
    /// </summary>
    public List<Berechtigung>? Berechtigungen { get; set; }
    /// <summary>
    /// Enthält die Anzahl der verfügbaren Token, die für diese Gruppe berechnet wird.
    /// Der Wert wird für das Zählen der verfügbaren Token des Accounts während des Login benötigt.
    /// DH die Summe der Tokenanzahl aller Blätter des Berechtigungsbaums.
    /// Kann null sein, wenn nicht gesetzt
    /// </summary>
    public int? AnzahlToken { get; set; }
    /// <summary>
    /// Gibt an, ob diese Gruppe manuell zugewiesen werden darf.
    /// </summary>
    public bool AllowManualAssignment { get; set; }
    /// <summary>
    /// Gibt an, ob diese Gruppe manuell zugewiesen werden kann.
    /// </summary>
    public bool IsVisibleForManualAssignment { get; set; }
    /// <summary>
    /// Gibt an, ob diese Gruppe manuell entfernt werden darf.
    /// </summary>
    public bool AllowManualRemoval { get; set; }
    /// <summary>
    /// Gibt an, ob diese Gruppe manuell entfernt werden kann.
    /// </summary>
    public bool IsVisibleForManualRemoval { get; set; }
    /// <summary>
    /// Die Vertriebsbereiche, die von der Berechtigungsgruppe verwendet werden.
    /// </summary>
    public List<BenutzerGruppeFeature> Features { get; set; } = new();
    /// <summary>
    /// Gibt an auf welchen Datenbereich sich die Rechte beziehen.
    /// </summary>
    public BvVtsKundenBereich? Bereich { get; set; }
    /// <summary>
    /// Enthält Referenz auf die zugeordnete Parentgruppe.
    /// </summary>
    public BenutzerGruppe? ParentBenutzerGruppe { get; set; }
    /// <summary>
    /// Die Quelle aus der die Benutzergruppe kommt. (Administrationsoberfläche oder Kundenspezifische Anbindung)
    /// </summary>
    public BSCreationSource Quelle { get; set; }

    /// <summary>
    /// Erstellt einen ab-initio Klon von dieser Entity.
    /// </summary>
    /// <returns></returns>
    public BenutzerGruppe DeepClone()
    {
        // Mandant is copied through Copy() so the clone never shares the tenant object with the
        // source; a null tenant stays null.
        Mandant? mandant = null;
        if (Mandant != null)
        {
            mandant = Mandant.Copy();
        }

        // Id, RV and DbOperation are carried over, so the clone still refers to the same database
        // row and keeps its version and pending operation.
        return new BenutzerGruppe
        {
            Id = Id,
            AnzahlToken = AnzahlToken,
            Mandant = mandant,
            Bezeichnung = Bezeichnung,
            Beschreibung = Beschreibung,
            Aktiv = Aktiv,
            IsReadOnly = IsReadOnly,
            ErzeugungsDatum = ErzeugungsDatum,
            GueltigAb = GueltigAb,
            GueltigBis = GueltigBis,
            AllowManualAssignment = AllowManualAssignment,
            IsVisibleForManualAssignment = IsVisibleForManualAssignment,
            AllowManualRemoval = AllowManualRemoval,
            IsVisibleForManualRemoval = IsVisibleForManualRemoval,
            Features = Features.ConvertAll(feature => feature),
            Bereich = Bereich?.DeepClone(),
            ParentBenutzerGruppe = ParentBenutzerGruppe?.DeepClone(),
            Berechtigungen = Berechtigungen?.Select(berechtigung => berechtigung.DeepClone()).ToList(),
            Quelle = Quelle,
            RV = RV,
            DbOperation = DbOperation
        };
    }

    /// <inheritdoc />
    public override bool Equals(object? obj) => Equals(obj as BenutzerGruppe);

    /// <inheritdoc />
    public bool Equals(BenutzerGruppe? other)
    {
        if(other == null)
        {
            return false;
        }
        // Tenants count as equal when both are null, or when both are set and their Id and
        // Bezeichnung match ordinally; exactly one null means unequal.
        bool mandantCheck = false;

        if (Mandant != null && other.Mandant != null)
        {
            mandantCheck = Mandant.Id == other.Mandant.Id && string.Equals(Mandant.Bezeichnung, other.Mandant.Bezeichnung, StringComparison.Ordinal);
        }
        else if (Mandant == null && other.Mandant == null)
        {
            mandantCheck = true;
        }

        // Features and Berechtigungen take no part in equality, so two groups differing only
        // there compare equal.
        return other is not null && Id == other.Id &&
               string.Equals(Bezeichnung, other.Bezeichnung, StringComparison.Ordinal)
               && string.Equals(Beschreibung, other.Beschreibung, StringComparison.Ordinal)
               && Aktiv == other.Aktiv
               && IsReadOnly == other.IsReadOnly
               && ErzeugungsDatum == other.ErzeugungsDatum
               && GueltigAb == other.GueltigAb
               && GueltigBis == other.GueltigBis
               && mandantCheck
               && Bereich == other.Bereich
               && AnzahlToken == other.AnzahlToken
               && AllowManualAssignment == other.AllowManualAssignment
               && IsVisibleForManualAssignment == other.IsVisibleForManualAssignment
               && AllowManualRemoval == other.AllowManualRemoval
               && IsVisibleForManualRemoval == other.IsVisibleForManualRemoval
               && Quelle == other.Quelle
               && ParentBenutzerGruppe == other.ParentBenutzerGruppe;
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        // The hash mixes Mandant by its own hash rather than Id and Bezeichnung, so equal groups
        // can hash differently.
        int hashCode = 1646073279;
        hashCode = hashCode * -1521134295 + Id.GetHashCode();
        hashCode = hashCode * -1521134295 + EqualityComparer<Mandant?>.Default.GetHashCode(Mandant);
        hashCode = hashCode * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Bezeichnung);
        hashCode = hashCode * -1521134295 + EqualityComparer<string?>.Default.GetHashCode(Beschreibung);
        hashCode = hashCode * -1521134295 + Aktiv.GetHashCode();
        hashCode = hashCode * -1521134295 + IsReadOnly.GetHashCode();
        hashCode = hashCode * -1521134295 + ErzeugungsDatum.GetHashCode();
        hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(GueltigAb);
        hashCode = hashCode * -1521134295 + EqualityComparer<DateTime?>.Default.GetHashCode(GueltigBis);
        hashCode = hashCode * -1521134295 + AllowManualAssignment.GetHashCode();
        hashCode = hashCode * -1521134295 + IsVisibleForManualAssignment.GetHashCode();
        hashCode = hashCode * -1521134295 + AllowManualRemoval.GetHashCode();
        hashCode = hashCode * -1521134295 + IsVisibleForManualRemoval.GetHashCode();
        // Because + binds tighter than ??, a null Bereich leaves the whole running hash null and
        // it becomes 0, discarding the fields before it.
        hashCode = hashCode * -1521134295 + Bereich?.GetHashCode() ?? 0;
        hashCode = hashCode * -1521134295 + ParentBenutzerGruppe?.GetHashCode() ?? 0;
        hashCode = hashCode * -1521134295 + Quelle.GetHashCode();
        hashCode = hashCode * -1521134295 + AnzahlToken.GetHashCode();

        return hashCode;
    }

    /// <inheritdoc />
    public static bool operator ==(BenutzerGruppe? gruppe1, BenutzerGruppe? gruppe2)
    {
        // EqualityComparer.Default handles nulls before calling Equals: two nulls are equal, and
        // one null is unequal.
        return EqualityComparer<BenutzerGruppe>.Default.Equals(gruppe1, gruppe2);
    }

    /// <inheritdoc />
    public static bool operator !=(BenutzerGruppe? gruppe1, BenutzerGruppe? gruppe2)
    {
        return !(gruppe1 == gruppe2);
    }
}
