using System;

namespace Atrium.Modules
{
    /// <summary>
    /// Contains all relevant informations of a photo.
    /// </summary>
    public sealed class Photo
    {
        /// <summary>
        /// Gets or sets the width of the photo.
        /// </summary>
        public UInt16 Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the photo.
        /// </summary>
        public UInt16 Height { get; set; }

        /// <summary>
        /// Gets or sets the format of the photo.
        /// </summary>
        public PhotoFormat Format { get; set; }

        /// <summary>
        /// Gets or sets the raw data of the photo.
        /// </summary>
        public byte[] Data { get; set; }

        /// <summary>
        /// Gets the file name extension of the photo.
        /// </summary>
        public string Extension {
            get {
	            // Unknown formats give an empty extension, not an exception.
	            return Format switch {
		            PhotoFormat.Bmp => "bmp",
		            PhotoFormat.Png => "png",
		            PhotoFormat.Gif => "gif",
		            PhotoFormat.Jpeg => "jpg",
		            _ => string.Empty
	            };
            }
        }

    }
}
