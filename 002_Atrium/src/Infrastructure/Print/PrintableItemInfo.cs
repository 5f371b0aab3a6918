/*
 * Describes one print item: a layout name, string parameter pairs, a cut flag and bitmap bytes.
 */
namespace Atrium.Infrastructure.Print
{
    public sealed class PrintableItemInfo
    {
        public string LayoutName { get; set; }

        public List<Tuple<string, string>> LayoutParameter { get; set; }

        public bool Cut { get; set; }

        public byte[] Bitmap { get; set; }
    }
}
