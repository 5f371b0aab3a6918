/*
 * Carries the document key, print template kind and creating account for inserting a document
 * file.
 */
using Atrium.Modules.AccessControl;
using Atrium.Modules.DokumentenArchiv;

namespace Atrium.Modules.DokumentenArchiv
{
    public interface IInsertDokumentFileActionContext
    {
        DokumentKey DokumentKey { get; set; }
        Druck.DruckTemplateArt DruckTemplateArt { get; set; }
        AccountOverview ErstellenderAccount { get; set; }
    }
}
