/*
 * Settings object with a test-system flag and a PDF compliance level.
 */
namespace Atrium.Modules.Druck {
    public sealed class DruckTemplateEngineConfig : IDruckTemplateEngineConfig {
        public bool TestSystem { get; set; }

        public AtriumPdfComplianceLevel ComplianceLevel { get; set; }
    }
}
