/*
 * Carries the byte data for changing a named account's password, with salt and an optional hasher
 * type name.
 */
namespace Atrium.DataTransferObjects.Modules.Benutzerverwaltung
{
    public sealed class PasswordChangeContext
    {
        public string AccountName { get; set; }
        public string MandantId { get; set; }
        public byte[] PasswordData { get; set; }
        public byte[] Password { get; set; }
        public byte[] Salt { get; set; }
        public string? PasswordHasherType { get; set; }
    }
}
