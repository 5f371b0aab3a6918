/*
 * Its only member is the read-only Code that every implementer must supply.
 */
namespace Atrium.Modules.VertriebsSystem.ProduktStamm;

public interface IStammProdukt
{
    string Code { get; }
}
