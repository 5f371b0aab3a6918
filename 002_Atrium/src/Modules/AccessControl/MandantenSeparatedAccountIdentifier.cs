namespace Atrium.Modules.AccessControl;

/// <summary>
/// Eine Klasse, die die Identität eines Accounts in einem Mandanten definiert.
/// </summary>
public sealed class MandantenSeparatedAccountIdentifier
{
    /// <summary>
    /// Der Anmeldename
    /// </summary>
    public string? AccountName { get; set; }
    /// <summary>
    /// Die Mandanteid
    /// </summary>
    public int MandantId { get; set; }

    /// <inheritdoc />
    public override string ToString()
    {
        // A null AccountName shows up as an empty string in the text.
        return $"AccountName: {AccountName} Mandant: {MandantId}";
    }
}
