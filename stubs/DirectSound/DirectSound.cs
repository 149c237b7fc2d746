// Stand-in for Managed DirectX DirectSound (Microsoft.DirectX.DirectSound), which no registry
// serves: a device is no sound card here. A secondary buffer keeps what is written to it, and its
// play cursor advances with the wall clock at the buffer's byte rate while it plays, wrapping
// around when it loops.
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Microsoft.DirectX.DirectSound
{
    public enum CooperativeLevel { Normal = 1, Priority = 2, WritePrimary = 4 }
    public enum BufferPlayFlags { Default = 0, Looping = 1 }
    public enum LockFlag { None = 0 }
    public enum WaveFormatTag { Pcm = 1 }

    public class WaveFormat
    {
        public WaveFormatTag FormatTag;
        public int SamplesPerSecond;
        public short BitsPerSample;
        public short Channels;
        public short BlockAlign;
        public int AverageBytesPerSecond;
    }

    public class BufferDescription
    {
        public BufferDescription(WaveFormat format)
        {
            Format = format;
        }

        public WaveFormat Format { get; private set; }
        public int BufferBytes;
        public bool GlobalFocus;
    }

    public class Device : IDisposable
    {
        public Control Owner { get; private set; }
        public CooperativeLevel Level { get; private set; }

        public void SetCooperativeLevel(Control owner, CooperativeLevel level)
        {
            Owner = owner;
            Level = level;
        }

        public void Dispose()
        {
        }
    }

    public class SecondaryBuffer : IDisposable
    {
        private readonly byte[] data;
        private readonly WaveFormat format;
        private readonly Stopwatch clock = new Stopwatch();
        private long startBytes;
        private bool looping;

        public SecondaryBuffer(BufferDescription description, Device device)
        {
            format = description.Format;
            data = new byte[description.BufferBytes];
        }

        /// <summary>The byte where playback stands, on a sample frame boundary.</summary>
        public int PlayPosition
        {
            get
            {
                long bytes = startBytes + (long)(clock.Elapsed.TotalSeconds * format.AverageBytesPerSecond);
                bytes -= bytes % format.BlockAlign;
                if (!looping && bytes >= data.Length)
                    return 0;
                return (int)(bytes % data.Length);
            }
        }

        public void Play(int priority, BufferPlayFlags flags)
        {
            looping = flags == BufferPlayFlags.Looping;
            clock.Start();
        }

        public void Stop()
        {
            startBytes = PlayPosition;
            clock.Reset();
        }

        /// <summary>Copies data (an array of bytes or shorts) into the buffer at a byte offset, wrapping at its end.</summary>
        public void Write(int bufferStartingLocation, Array data, LockFlag flags)
        {
            int count = Buffer.ByteLength(data);
            int first = Math.Min(count, this.data.Length - bufferStartingLocation);
            Buffer.BlockCopy(data, 0, this.data, bufferStartingLocation, first);
            Buffer.BlockCopy(data, first, this.data, 0, count - first);
        }

        public void Dispose()
        {
            clock.Stop();
        }
    }
}
