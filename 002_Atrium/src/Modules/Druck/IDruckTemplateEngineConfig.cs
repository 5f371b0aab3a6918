/*
 * Engine settings: a settable test-system flag and a read-only PDF compliance level.
 */
namespace Atrium.Modules.Druck
{
    public interface IDruckTemplateEngineConfig
    {
        bool TestSystem { get; set; }
        AtriumPdfComplianceLevel ComplianceLevel { get; }  
    }
}
