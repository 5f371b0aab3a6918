/*
 * Exposes the StatistikDeutschlandTicketMandantConfig entries as one read-only array property.
 */
namespace Atrium.Infrastructure.Configuration;

public interface IStatistikDeutschlandTicketFeatureConfig
{
    StatistikDeutschlandTicketMandantConfig[] StatistikDeutschlandTicketConfigValues { get; }
}
