/*
 * Reads a photo list from a binary layout, either raw or Base64 encoded: a 4-byte magic value, a
 * version byte and a 32-bit count, then per photo two 16-bit sizes, a format byte, a 32-bit length
 * and that many data bytes. Header, count and each length are checked against the remaining bytes
 * before anything is allocated, and any mismatch throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Atrium.Modules
{
    /// <summary>
    /// Provides deserialization methods with respect to versioning. Accepts either the binary data or its Base64-encoded
    /// representation.
    /// </summary>
    public static class PhotosStorage
    {
        private const uint MagicValue = 1397770319;
        private const byte FileVersion = 3;
        /// <summary>
        /// Smallest possible record, one with no data: 2 + 2 + 1 + 4 = 9 bytes.
        /// </summary>
        private const int MinPhotoRecordSize = sizeof(ushort) + sizeof(ushort) + sizeof(byte) + sizeof(int);

        /// <summary>
        /// Deserializes base64-encoded data.
        /// </summary>
        /// <param name="base64Data">The binary data encoded as a base64 string.</param>
        /// <returns>The deserialized photos.</returns>
        public static IList<Photo> DeserializeFromBase64String(string base64Data)
        {
            // Invalid Base64 throws FormatException.
            return Deserialize(Convert.FromBase64String(base64Data));
        }

        /// <summary>
        /// Deserializes binary data.
        /// </summary>
        /// <param name="data">The binary data.</param>
        /// <returns>The deserialized photos.</returns>
        public static IList<Photo> Deserialize(byte[] data)
        {
            // Missing or empty input yields an empty list instead of an error.
            if (data == null || data.Length == 0)
                return Array.Empty<Photo>();

            using var stream = new MemoryStream(data);
            using var reader = new BinaryReader(stream);
            uint magicValue = reader.ReadUInt32();
            if (magicValue != MagicValue)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Expected photos magic value {0} but got {1}", MagicValue, magicValue), nameof(data));

            byte fileVersion = reader.ReadByte();
            if (fileVersion != FileVersion)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Expected photos file version {0} but got {1}", FileVersion, fileVersion), nameof(data));

            int count = reader.ReadInt32();
            // Caps the count by what the remaining bytes could hold: with 100 bytes after the
            // 9-byte header, at most 100 / 9 = 11 photos, so a corrupt count cannot force a huge
            // array allocation.
            if (count < 0 || count > (stream.Length - stream.Position) / MinPhotoRecordSize)
                throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Invalid photos count {0}", count), nameof(data));
            var result = new Photo[count];
            for (int i = 0; i < count; i++)
            {
                var photo = new Photo
                {
                    Width = reader.ReadUInt16(),
                    Height = reader.ReadUInt16(),
                    Format = (PhotoFormat)reader.ReadByte()
                };
                int length = reader.ReadInt32();
                // Bounding the length by the remaining bytes means ReadBytes always returns the
                // full length.
                if (length < 0 || length > stream.Length - stream.Position)
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "Invalid photo data length {0}", length), nameof(data));
                photo.Data = reader.ReadBytes(length);
                result[i] = photo;
            }
            return result;
        }
    }
}
