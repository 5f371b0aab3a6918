namespace Atrium.Modules.WL.PayTerminal;

/// <summary>
/// A payment terminal a mobile terminal can be bound to.
/// </summary>
public interface IPayTerminal
{
}
