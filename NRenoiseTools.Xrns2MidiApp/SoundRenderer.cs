using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.DirectX.DirectSound;

namespace NRenoiseTools.Xrns2MidiApp
{
    /// <summary>
    /// A renderer session: renders the song ahead of playback on its own thread, line by line as
    /// the exported C code does, and plays it through a looping DirectSound buffer. Positions are
    /// counted from the song's start; the queue position is where rendering stands, the play
    /// position where playback stands.
    /// </summary>
    public class SoundRenderer
    {
        public delegate void NoteCommandHandler(int eventIndex);

        /// <summary>Raised on the renderer's thread as playback reaches an event.</summary>
        public event NoteCommandHandler OnNoteCommandSent;

        public int m_SamplesPerLine;
        public List<List<IntPtr>> m_Instruments;
        public List<EffectInfo>[] m_TrackEffects;
        public List<int[]> m_songEvents;
        public int m_QueuePos_Line;
        public int m_QueuePos_Samples;
        public int m_PlayPos_Line;
        public int m_PlayPos_Samples;
        /// <summary>How full the render-ahead queue is, in percent; 100 once the song is rendered to its end.</summary>
        public float m_BufferingState;
        public WaveWriter m_waveWriter;

        public const int SampleRate = 44100;
        private const int AheadFrames = SampleRate * 2;
        private const int BufferFrames = SampleRate / 2;

        private Device m_Device;
        private SecondaryBuffer m_Buffer;
        private Thread m_Thread;
        private volatile bool m_Closing;
        private volatile bool m_Playing;

        private readonly Queue<float[]> m_Queue = new Queue<float[]>();
        private int m_QueuedFrames;
        private readonly Queue<float[]> m_Pending = new Queue<float[]>();
        private int m_PendingOffset;
        private long m_Written, m_Played;
        private int m_LastCursor;

        public void Setup(Control owner)
        {
            // A session starts with no voice held: a voice still sounding from an earlier session
            // is swapped, in the song's list, for an idle copy of its instrument.
            foreach (List<IntPtr> voices in m_Instruments)
                for (int i = 0; i < voices.Count; i++)
                    if (SoundRenderInterface.GetNote(voices[i]) != -1)
                        voices[i] = SoundRenderInterface.DuplicateInstrument(voices[i]);
            m_Device = new Device();
            m_Device.SetCooperativeLevel(owner, CooperativeLevel.Priority);
            WaveFormat format = new WaveFormat
            {
                FormatTag = WaveFormatTag.Pcm, SamplesPerSecond = SampleRate, BitsPerSample = 16, Channels = 2,
                BlockAlign = 4, AverageBytesPerSecond = SampleRate * 4,
            };
            m_Buffer = new SecondaryBuffer(new BufferDescription(format) { BufferBytes = BufferFrames * 4, GlobalFocus = true }, m_Device);
            m_Thread = new Thread(Run) { IsBackground = true, Name = "SoundRenderer" };
            m_Thread.Start();
        }

        public void Play()
        {
            m_Buffer.Play(0, BufferPlayFlags.Looping);
            m_Playing = true;
        }

        public void Pause()
        {
            m_Playing = false;
            m_Buffer.Stop();
        }

        /// <summary>Ends the session: the thread stops, the buffer is released and the wave file finished.</summary>
        public void Close()
        {
            m_Closing = true;
            m_Thread.Join();
            m_Buffer.Stop();
            m_Buffer.Dispose();
            m_Device.Dispose();
            WaveWriter wave = m_waveWriter;
            if (wave != null)
                wave.Dispose();
        }

        private void Run()
        {
            int eventPos = m_songEvents.FindIndex(e => e[0] >= m_QueuePos_Line);
            if (eventPos < 0)
                eventPos = m_songEvents.Count;
            int notifyPos = eventPos;
            // A second past the last event lets the last notes ring out.
            int lastLine = (m_songEvents.Count == 0 ? 0 : m_songEvents.Last()[0]) + SampleRate / m_SamplesPerLine + 1;
            int[] instrumentTracks = m_Instruments.Select(i => SoundRenderInterface.GetTrackIndex(i[0])).ToArray();

            while (!m_Closing)
            {
                while (m_QueuedFrames < AheadFrames && m_QueuePos_Line <= lastLine)
                {
                    for (; eventPos < m_songEvents.Count && m_songEvents[eventPos][0] <= m_QueuePos_Line; eventPos++)
                        SendEvent(m_songEvents[eventPos]);
                    float[] line = RenderLine(instrumentTracks);
                    m_Queue.Enqueue(line);
                    m_QueuedFrames += m_SamplesPerLine;
                    m_QueuePos_Line++;
                    m_QueuePos_Samples += m_SamplesPerLine;
                }
                m_BufferingState = m_QueuePos_Line > lastLine ? 100 : Math.Min(100f, 100f * m_QueuedFrames / AheadFrames);

                if (m_Playing)
                {
                    int cursor = m_Buffer.PlayPosition;
                    int advanced = (int)Math.Min((cursor - m_LastCursor + BufferFrames * 4) % (BufferFrames * 4) / 4, m_Written - m_Played);
                    m_LastCursor = cursor;
                    Played(advanced);
                    for (; notifyPos < m_songEvents.Count && m_songEvents[notifyPos][0] <= m_PlayPos_Line; notifyPos++)
                        if (OnNoteCommandSent != null)
                            OnNoteCommandSent(notifyPos);
                }
                while (m_Queue.Count > 0 && m_Written + m_SamplesPerLine <= m_Played + BufferFrames)
                    WriteToBuffer(m_Queue.Dequeue());
                Thread.Sleep(5);
            }
        }

        /// <summary>A line's event: velocity 0 releases the voice playing the note, any other starts it on an idle voice.</summary>
        private void SendEvent(int[] e)
        {
            List<IntPtr> voices = m_Instruments[e[1]];
            if (e[3] == 0)
            {
                IntPtr playing = voices.FirstOrDefault(v => SoundRenderInterface.GetNote(v) == e[2]);
                if (playing != IntPtr.Zero)
                    SoundRenderInterface.OffNote(playing);
                return;
            }
            IntPtr voice = voices.FirstOrDefault(v => SoundRenderInterface.GetNote(v) == -1);
            if (voice == IntPtr.Zero)
                voice = voices[0];
            SoundRenderInterface.SetVelocity(voice, e[3] / 128f);
            SoundRenderInterface.PlayNote(voice, e[2], 0);
        }

        /// <summary>Each track's instruments through the track's effects, summed, then the master's effects.</summary>
        private float[] RenderLine(int[] instrumentTracks)
        {
            int n = m_SamplesPerLine;
            float[] sum = new float[n * 2];
            float[] work = new float[n * 2];
            int master = m_TrackEffects.Length - 1;
            for (int track = 0; track < master; track++)
            {
                Array.Clear(work, 0, work.Length);
                for (int i = 0; i < m_Instruments.Count; i++)
                    if (instrumentTracks[i] == track)
                        foreach (IntPtr voice in m_Instruments[i])
                            SoundRenderInterface.SynthRender(voice, work, n);
                Effects(m_TrackEffects[track], work);
                for (int s = 0; s < sum.Length; s++)
                    sum[s] += work[s];
            }
            Effects(m_TrackEffects[master], sum);
            return sum;
        }

        private void Effects(List<EffectInfo> chain, float[] buffer)
        {
            foreach (EffectInfo eff in chain)
            {
                if (eff.EffectName == "CompressorFX")
                    SoundRenderInterface.CompressorRender(eff.Handles[0], buffer, m_SamplesPerLine);
                else if (eff.EffectName == "ReverbFX")
                    SoundRenderInterface.ReverbRender(eff.Handles[0], eff.Handles[1], buffer, m_SamplesPerLine);
            }
        }

        private void WriteToBuffer(float[] line)
        {
            short[] pcm = new short[line.Length];
            for (int i = 0; i < line.Length; i++)
                pcm[i] = (short)(Math.Max(-1f, Math.Min(1f, line[i])) * 32767);
            m_Buffer.Write((int)(m_Written % BufferFrames) * 4, pcm, LockFlag.None);
            m_Written += line.Length / 2;
            m_QueuedFrames -= line.Length / 2;
            m_Pending.Enqueue(line);
        }

        /// <summary>Playback went on by frames: the positions follow, and what played goes to the wave file.</summary>
        private void Played(int frames)
        {
            m_Played += frames;
            m_PlayPos_Samples += frames;
            m_PlayPos_Line = m_PlayPos_Samples / m_SamplesPerLine;
            WaveWriter wave = m_waveWriter;
            while (frames > 0)
            {
                float[] line = m_Pending.Peek();
                int take = Math.Min(frames, line.Length / 2 - m_PendingOffset);
                if (wave != null)
                {
                    float[] part = new float[take * 2];
                    Array.Copy(line, m_PendingOffset * 2, part, 0, take * 2);
                    wave.Write(part, take);
                }
                frames -= take;
                m_PendingOffset += take;
                if (m_PendingOffset == line.Length / 2)
                {
                    m_Pending.Dequeue();
                    m_PendingOffset = 0;
                }
            }
        }
    }
}
