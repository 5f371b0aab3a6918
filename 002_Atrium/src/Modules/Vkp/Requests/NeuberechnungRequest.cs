/*
 * Carries a configuration and a calculation type for a recalculation. The parameterless
 * constructor leaves Konfiguration null and BerechnungsTyp at its default.
 */
namespace Atrium.Modules.Vkp.Requests;

public sealed class NeuberechnungRequest
{
    public VkpKonfiguration Konfiguration { get; set; }
    public BerechnungsTyp BerechnungsTyp { get; set; }
    public NeuberechnungRequest() { }

    public NeuberechnungRequest(VkpKonfiguration konfiguration,BerechnungsTyp berechnungstyp)
    {
        Konfiguration = konfiguration;
        BerechnungsTyp = berechnungstyp;
    }
}
