using Atrium.Modules.EmailVerteiler.EmailVerteilerGruppen;
using Atrium.Modules.EmailVerteiler.EmailVorlagen;

namespace Atrium.Modules.Berichte.BerichtVersand;

/// <summary>
/// Represents the configuration for report distribution via email.
/// </summary>
[Serializable]
public sealed class BerichtVersandConfig : DbEntity, Eos.ICloner<BerichtVersandConfig>, IEquatable<BerichtVersandConfig>
{
    /// <summary>
    /// Gets or sets the unique identifier.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the mandator associated with the report distribution configuration.
    /// </summary>
    public Mandant Mandant { get; set; } = null!;

    /// <summary>
    /// Gets or sets the description of the report distribution configuration.
    /// </summary>
    public string Bezeichnung { get; set; } = null!;

    /// <summary>
    /// Gets or sets the validity start date of the report distribution configuration.
    /// </summary>
    public DateTime? GueltigAb { get; set; }

    /// <summary>
    /// Gets or sets the validity end date of the report distribution configuration.
    /// </summary>
    public DateTime? GueltigBis { get; set; }

    /// <summary>
    /// Gets or sets the distribution interval for the report.
    /// </summary>
    public BerichtVersandIntervall Intervall { get; set; } = null!;

    /// <summary>
    /// Gets or sets the date and time of the last export.
    /// </summary>
    public DateTime? LastExport { get; set; }

    /// <summary>
    /// Gets or sets the email template associated with the report distribution configuration.
    /// </summary>
    public EmailVorlage EmailVorlage { get; set; } = null!;

    /// <summary>
    /// Gets or sets the email distribution groups associated with the report distribution configuration.
    /// </summary>
    public List<EmailVerteilerGruppe> EmailVerteilerGruppen { get; set; } = new();

    /// <summary>
    /// Gets or sets the additional configurations for the report distribution.
    /// </summary>
    public List<AdditionalBerichtVersandConfig> AdditionalConfigs { get; set; } = new();

    /// <inheritdoc cref="Eos.ICloner{T}.DeepClone"/>
    public BerichtVersandConfig DeepClone() => new()
    {
        Id = Id,
        Mandant = Mandant?.Copy()!,
        Bezeichnung = Bezeichnung,
        GueltigAb = GueltigAb,
        GueltigBis = GueltigBis,
        LastExport = LastExport,
        Intervall = Intervall?.DeepClone()!,
        EmailVorlage = EmailVorlage?.DeepClone()!,
        EmailVerteilerGruppen = new(EmailVerteilerGruppen),
        AdditionalConfigs = new(AdditionalConfigs),
        DbOperation = DbOperation
    };

    /// <summary>
    /// Nulls are handled for the lists and Mandant, so configs whose lists were set to null still
    /// compare.
    /// </summary>
    public bool Equals(BerichtVersandConfig? other)
    {
        if (other == null)
            return false;

        // Both lists must hold equal elements in the same order; a reordering counts as a change.
        var emailVerteilerGruppenEqual = EmailVerteilerGruppen != null && other.EmailVerteilerGruppen != null
            ? EmailVerteilerGruppen.SequenceEqual(other.EmailVerteilerGruppen)
            : EmailVerteilerGruppen == null && other.EmailVerteilerGruppen == null;
        var additionalConfigsEqual = AdditionalConfigs != null && other.AdditionalConfigs != null
            ? AdditionalConfigs.SequenceEqual(other.AdditionalConfigs)
            : AdditionalConfigs == null && other.AdditionalConfigs == null;

        var mandantEqual = Mandant != null && other.Mandant != null
            ? Mandant.Equals(other.Mandant)
            : Mandant == null && other.Mandant == null;

        return other != null
            && Id == other.Id
            && mandantEqual
            && StringComparer.Ordinal.Equals(Bezeichnung, other.Bezeichnung)
            && GueltigAb == other.GueltigAb
            && GueltigBis == other.GueltigBis
            && LastExport == other.LastExport
            && Intervall == other.Intervall
            && EmailVorlage == other.EmailVorlage
            && emailVerteilerGruppenEqual
            && additionalConfigsEqual;
    }

    #region Equal

    public override bool Equals(object? obj) => Equals(obj as BerichtVersandConfig);

    /// <summary>
    /// The lists are hashed by reference, so two configs equal by content can hash differently;
    /// hash-based lookups of these configs may miss.
    /// </summary>
    public override int GetHashCode()
    {
        var hash = new HashCode();
        hash.Add(Id);
        hash.Add(Mandant);
        hash.Add(Bezeichnung);
        hash.Add(Intervall);
        hash.Add(GueltigAb);
        hash.Add(GueltigBis);
        hash.Add(LastExport);
        hash.Add(EmailVorlage);
        hash.Add(EmailVerteilerGruppen);
        hash.Add(AdditionalConfigs);
        return hash.ToHashCode();
    }

    /// <summary>
    /// Default comparer handles nulls and then calls Equals(BerichtVersandConfig).
    /// </summary>
    public static bool operator ==(BerichtVersandConfig? berichtVersandConfig1, BerichtVersandConfig? berichtVersandConfig2) => EqualityComparer<BerichtVersandConfig>.Default.Equals(berichtVersandConfig1, berichtVersandConfig2);
    public static bool operator !=(BerichtVersandConfig? berichtVersandConfig1, BerichtVersandConfig? berichtVersandConfig2) => !(berichtVersandConfig1 == berichtVersandConfig2);
    
    #endregion
}
