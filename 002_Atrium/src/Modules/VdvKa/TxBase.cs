namespace Atrium.Modules.VdvKa;

/// <summary>
/// Base block ("txbase") of a VDV-KA transmission.
/// </summary>
public sealed class TxBase
{
}
