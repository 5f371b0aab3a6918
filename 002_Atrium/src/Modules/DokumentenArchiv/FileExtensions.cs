/*
 * Holds file extension constants with a leading dot in lower case, and maps a FileType back to one
 * of them.
 */
using System;
namespace Atrium.Modules.DokumentenArchiv
{
    public static class FileExtensions
    {
        public const string Pdf = ".pdf";

        public const string Docx = ".docx";

        public const string Doc = ".doc";

        public const string Png = ".png";
        /// <summary>
        /// Only WordDokument (giving .docx) and Pdf (giving .pdf) are mapped. Every other FileType,
        /// Bild included, throws ArgumentException, so callers must restrict the type first.
        /// </summary>
        public static string ToFileExtension(this FileType fileType)
        {
            switch (fileType)
            {
                case FileType.WordDokument:
                    return Docx;
                case FileType.Pdf:
                    return Pdf;
                default:
                    throw new ArgumentException($"Der Dateityp {fileType} wird nicht unterstützt.", nameof(fileType));
            }
        }
    }
}
