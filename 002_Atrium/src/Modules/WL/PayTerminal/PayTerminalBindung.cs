/*
 * Record that links an account and a pay terminal for the span from DienstStart to DiensteEnde.
 */
namespace Atrium.Modules.WL.PayTerminal;

public sealed class PayTerminalBindung
{
    public int Id { get; set; }
    public int IdWoda { get; set; }
    public DateTime DienstStart { get; set; }
    public DateTime DiensteEnde { get; set; }
    public int AccountId { get; set; }
    public int PayTerminalId { get; set; }
}
