namespace Atrium.Communication
{
    /// <summary>
    /// Defines possible communication content types.
    /// </summary>
    public static class ContentTypes
    {
        /// <summary>
        /// XML based communication.
        /// </summary>
        public const string ApplicationXml = "application/xml";

        /// <summary>
        /// JSON based communication.
        /// </summary>
        public const string ApplicationJson = "application/json";

        /// <summary>
        /// MessagePack based communication.
        /// </summary>
        public const string ApplicationMessagePack = "application/messagepack";

        /// <summary>
        /// LZ4 compressed MessagePack based communication.
        /// </summary>
        public const string ApplicationMessagePackLz4Compressed = "application/messagepack-lz4";

        /// <summary>
        /// Stream content content type
        /// </summary>
        public const string ApplicationStream = "application/octet-stream";
    }
}
