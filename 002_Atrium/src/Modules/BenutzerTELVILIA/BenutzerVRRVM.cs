
namespace Atrium.Modules.BenutzerTELVILIA;

/// <summary>
/// Represents the TELVILIA user data.
/// </summary>
public sealed class BenutzerTELVILIAData
{
    /// <summary>
    /// Gets or sets the id
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the user's account name.
    /// </summary>
    public string? AccountName { get; set; }

    /// <summary>
    /// Gets or sets the firstname
    /// </summary>
    public string? Vorname { get; set; }

    /// <summary>
    /// Gets or sets the lastname
    /// </summary>
    public string? Nachname { get; set; }

    /// <summary>
    /// Gets or sets the role associated with the user.
    /// </summary>
    public int GruppeId { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the user should be prompted to change the password on the next login.
    /// </summary>
    public bool ChangePasswordAtNextLogin { get; set; }
}

/// <summary>
/// A user group with its id and display name, as referenced by BenutzerTELVILIAData.GruppeId.
/// </summary>
public sealed class Gruppen
{
    /// <summary>
    /// Gets or sets the role.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Gets or sets the description of the role.
    /// </summary>
    public string? Bezeichnung { get; set; }
}
