/*
 * IPayTerminal record with device number, label, tag UID, active flag, and network SSID with
 * password.
 */
namespace Atrium.Modules.WL.PayTerminal;

public sealed class SixPayTerminal : IPayTerminal
{
    public int Id { get; set; }
    public bool Aktiv { get; set; }
    public string Geraetenummer { get; set; }
    public string Bezeichnung { get; set; }
    public string TagUid { get; set; }
    public string SSID { get; set; }
    public string Passwort { get; set; }
}
