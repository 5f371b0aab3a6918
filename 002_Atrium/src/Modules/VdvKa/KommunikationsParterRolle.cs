namespace Atrium.Modules.VdvKa;

/// <summary>
/// Role of a communication partner of a VDV-KA transmission.
/// </summary>
public enum KommunikationsParterRolle
{
    None,
}
