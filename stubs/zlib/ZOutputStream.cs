// Stand-in for ComponentAce zlib's ZOutputStream (no registry serves it): zlib data written to it
// comes out inflated in the wrapped stream. Hands the work on to System.IO.Compression.DeflateStream.
using System;
using System.IO;
using System.IO.Compression;

namespace ComponentAce.Compression.Libs.zlib
{
    public class ZOutputStream : Stream
    {
        private readonly Stream output;
        private readonly MemoryStream compressed = new MemoryStream();
        private long inflatedWritten;

        public ZOutputStream(Stream output)
        {
            this.output = output;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            compressed.Write(buffer, offset, count);
        }

        /// <summary>
        /// Inflates what has been written so far (after the 2-byte zlib header) and passes on the
        /// part of the result that the wrapped stream has not had yet.
        /// </summary>
        public override void Flush()
        {
            if (compressed.Length <= 2)
                return;
            MemoryStream inflated = new MemoryStream();
            using (DeflateStream inflater = new DeflateStream(
                new MemoryStream(compressed.GetBuffer(), 2, (int)compressed.Length - 2), CompressionMode.Decompress))
            {
                try
                {
                    inflater.CopyTo(inflated);
                }
                catch (InvalidDataException)
                {
                    // Data cut short so far: pass on what inflated and wait for more.
                }
            }
            if (inflated.Length > inflatedWritten)
            {
                output.Write(inflated.GetBuffer(), (int)inflatedWritten, (int)(inflated.Length - inflatedWritten));
                inflatedWritten = inflated.Length;
            }
            output.Flush();
        }

        public override bool CanRead { get { return false; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return true; } }
        public override long Length { get { return compressed.Length; } }
        public override long Position { get { return compressed.Length; } set { throw new NotSupportedException(); } }
        public override int Read(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }
    }
}
