namespace Atrium.Modules.Vkp.Requests;

/// <summary>
/// Kind of recalculation a NeuberechnungRequest asks for.
/// </summary>
public enum BerechnungsTyp
{
    None,
}
