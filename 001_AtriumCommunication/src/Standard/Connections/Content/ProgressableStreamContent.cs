namespace Atrium.Communication.Standard.Connections.Content
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Http;
    using System.Threading.Tasks;

    /// <summary>
    /// The progressable stream content.
    /// </summary>
    public sealed class ProgressableStreamContent : HttpContent
    {
        /// <summary>
        /// The default buffer size.
        /// </summary>
        private const int DefaultBufferSize = 4096 * 5; // 20 KB

        /// <summary>
        /// The content.
        /// </summary>
        private readonly HttpContent content;

        /// <summary>
        /// The buffer size.
        /// </summary>
        private readonly int bufferSize;

        /// <summary>
        /// The progress.
        /// </summary>
        private readonly Action<long, long> progress;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressableStreamContent"/> class. 
        /// </summary>
        /// <param name="content">
        /// The content.
        /// </param>
        /// <param name="progress">
        /// The progress.
        /// </param>
        public ProgressableStreamContent(HttpContent content, Action<long, long> progress) : this(content, DefaultBufferSize, progress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressableStreamContent"/> class. 
        /// </summary>
        /// <param name="content">
        /// The content.
        /// </param>
        /// <param name="bufferSize">
        /// The buffer size.
        /// </param>
        /// <param name="progress">
        /// The progress.
        /// </param>
        public ProgressableStreamContent(HttpContent content, int bufferSize, Action<long, long> progress)
        {
            // The wrapped content supplies both the bytes and the headers, so it cannot be
            // missing.
            if (content == null)
            {
                throw new ArgumentNullException(nameof(content));
            }

            // A zero or negative size would make the read loop impossible, so it is rejected
            // before any state is stored.
            if (bufferSize <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(bufferSize));
            }

            this.content = content;
            this.bufferSize = bufferSize;
            // A null progress callback is allowed; the upload then runs without reporting.
            this.progress = progress;

            // The wrapped content's headers, such as Content-Type and Content-Length, are copied
            // so the request goes out with the same metadata.
            foreach (var h in content.Headers)
            {
                this.Headers.Add(h.Key, h.Value);
            }
        }

        /// <summary>
        /// The serialize to stream async.
        /// </summary>
        /// <param name="stream">
        /// The stream.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <returns>
        /// The <see cref="Task"/>.
        /// </returns>
        protected override Task SerializeToStreamAsync(Stream stream, TransportContext context)
        {
            return Task.Run(
                async () =>
                {
                    var buffer = new byte[this.bufferSize];
                    // When the wrapped content has no Content-Length, size is 0, so progress
                    // reports arrive as (uploaded, 0).
                    this.TryComputeLength(out var size);
                    var uploaded = 0L;

                    // The wrapped content's stream is disposed after the copy, but the wrapped
                    // content itself is disposed only in Dispose.
                    using (var inputStream = await this.content.ReadAsStreamAsync())
                    {
                        while (true)
                        {
                            // A synchronous read inside Task.Run keeps the copy off the caller's
                            // thread.
                            var length = inputStream.Read(buffer, 0, buffer.Length);

                            if (length <= 0)
                            {
                                break;
                            }

                            uploaded += length;
                            // Progress is reported after a chunk is read but before it is written,
                            // so the count can run one chunk ahead of what was sent. For example,
                            // a 50,000-byte body with the default 20,480-byte buffer reports
                            // 20480, 40960 and 50000.
                            this.progress?.Invoke(uploaded, size);

                            // Write the current buffer chunk to the request stream
                            stream.Write(buffer, 0, length);
                            // Flushing after each chunk pushes it to the transport at once,
                            // keeping progress close to actual sending.
                            stream.Flush();
                        }
                    }

                    stream.Flush();
                });
        }

        /// <summary>
        /// The try compute length.
        /// </summary>
        /// <param name="length">
        /// The length.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        protected override bool TryComputeLength(out long length)
        {
            // A missing Content-Length becomes 0, and false is returned so the length is treated
            // as unknown.
            length = this.content.Headers.ContentLength.GetValueOrDefault();

            return this.content.Headers.ContentLength.HasValue;
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This instance owns the wrapped content and disposes it along with itself.
                this.content.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
