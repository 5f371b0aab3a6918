/*
 * Holds two password byte arrays and, on Dispose, overwrites each non-null array with zeros in
 * place; arrays assigned after Dispose keep their contents.
 */
namespace Atrium.Modules.BenutzerVerwaltung;
public sealed class AtriumBSAccountSettings : IDisposable
{
    public byte[]? AccountStandardPasswort { get; set; }

    public byte[]? AccountPasswortForReset { get; set; }

    public void Dispose()
    {
        if(AccountStandardPasswort != null)
        {
            Array.Clear(AccountStandardPasswort, 0, AccountStandardPasswort.Length);
        }

        if(AccountPasswortForReset != null)
        {
            Array.Clear(AccountPasswortForReset, 0, AccountPasswortForReset.Length);
        }
    }

}
