/*
 * Request naming one print template by Mandant id and template id.
 */
namespace Atrium.Modules.Druck {

    public sealed class GetDruckTemplateByIdRequestContext
    {
        public int MandantId { get; set; }

        public int TemplateId { get; set; }
    }
}
