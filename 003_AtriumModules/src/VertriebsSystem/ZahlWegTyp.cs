/*
 * Barzahlung is 0 and SepaAbbuchung is 1, so the default is Barzahlung.
 */
namespace Atrium.Modules.VertriebsSystem;

public enum ZahlWegTyp
{
    Barzahlung,
    SepaAbbuchung
}
