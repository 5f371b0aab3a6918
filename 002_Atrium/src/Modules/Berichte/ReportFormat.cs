/*
 * Output formats numbered 0 to 5 in declaration order, with CSV first.
 */
using Eos;

namespace Atrium.Modules.Berichte
{
    public enum ReportFormat
    {
        CSV = 0,
        HTML5,
        PDF,
        DOCX,
        XLS,
        XLSX
    }
}
