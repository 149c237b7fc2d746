/*
 * Writes a WAV file. The constructor writes the header with zero sizes, Write appends clamped
 * 16-bit samples and counts their bytes, and Dispose rewrites the header with that count and
 * closes the file. Write and Dispose lock the instance, so a Write from another thread either
 * finishes before Dispose or is dropped after it.
 */
using System;
using System.IO;

namespace NRenoiseTools.Xrns2MidiApp
{
    /// <summary>
    /// A WAV file (16-bit stereo PCM, 44100 Hz) of interleaved stereo floats; the header's sizes
    /// are set on Dispose. Writes after Dispose are dropped.
    /// </summary>
    public class WaveWriter : IDisposable
    {
        private BinaryWriter writer;
        private int dataBytes;

        public WaveWriter(string path)
        {
            writer = new BinaryWriter(File.Create(path));
            WriteHeader();
        }

        private void WriteHeader()
        {
            writer.Write(new[] { 'R', 'I', 'F', 'F' });
            // The RIFF size counts the 36 header bytes after this field plus the data; one second,
            // 176400 data bytes, gives 176436.
            writer.Write(36 + dataBytes);
            writer.Write(new[] { 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ' });
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)2);
            writer.Write(44100);
            writer.Write(44100 * 4);
            writer.Write((short)4);
            writer.Write((short)16);
            writer.Write(new[] { 'd', 'a', 't', 'a' });
            writer.Write(dataBytes);
        }

        public void Write(float[] stereo, int frames)
        {
            lock (this)
            {
                if (writer == null)
                    return;
                // For example, 0.5 scales to 16383.5 and the cast truncates it to 16383, while
                // values past ±1 clamp to ±32767.
                for (int i = 0; i < frames * 2; i++)
                    writer.Write((short)(Math.Max(-1f, Math.Min(1f, stereo[i])) * 32767));
                dataBytes += frames * 4;
            }
        }

        public void Dispose()
        {
            lock (this)
            {
                if (writer == null)
                    return;
                writer.Seek(0, SeekOrigin.Begin);
                WriteHeader();
                writer.Close();
                writer = null;
            }
        }
    }
}
