namespace Atrium.Infrastructure.Configuration;

/// <summary>
/// One Mandant's entry of the Deutschland ticket statistics feature.
/// </summary>
public sealed class StatistikDeutschlandTicketMandantConfig
{
}
