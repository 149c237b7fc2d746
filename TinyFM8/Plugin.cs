/*
 * Connects the host to the renderer: Plugin turns a patch into renderer voices, AudioProcessor
 * gives those voices to MIDI notes and mixes them into the host's buffers, and PluginEditor places
 * the editing control in the host window. LoadPatch replaces the voice lists under the same lock
 * that note handling and rendering take, so a patch change never falls in the middle of a note
 * event or an audio block. The editor is made on first request and then kept.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Jacobi.Vst.Core;
using Jacobi.Vst.Framework;
using KSDManager;

namespace TinyFM8
{
    /// <summary>
    /// The TinyFM8 instrument: one channel whose patch the editor edits. Each loaded patch is
    /// created in the renderer with as many voices as its polyphony.
    /// </summary>
    public class Plugin : IVstPlugin
    {
        private PluginEditor editor;

        public ChannelData ChannelData = new ChannelData();
        public AudioProcessor AudioProcessor = new AudioProcessor();

        public Plugin(PluginCommandStub stub)
        {
            // Voices exist from construction on, so the host can ask for audio before any patch is
            // chosen.
            LoadPatch(InitialPatch());
        }

        public T GetInstance<T>() where T : class
        {
            // Any other requested type gets the audio processor through "as", which yields null
            // when it does not implement that type.
            if (typeof(T) == typeof(IVstPluginEditor))
                return (editor ?? (editor = new PluginEditor(this))) as T;
            return AudioProcessor as T;
        }

        public void LoadPatch(string file)
        {
            LoadPatch(FM8Instrument.Load(file).ToPatchData());
        }

        /// <summary>
        /// The serializer zeroes the inactive operators of the patch it is given, so it gets a copy:
        /// the patch being edited keeps their envelopes and settings.
        /// </summary>
        public void LoadPatch(PatchData patch)
        {
            // The editor keeps working on this same object, while the renderer is built from a
            // copy.
            ChannelData.patch = patch;
            XmlSerializer xml = new XmlSerializer(typeof(PatchData));
            MemoryStream copy = new MemoryStream();
            xml.Serialize(copy, patch);
            // The stream is rewound; otherwise the deserializer would start reading at its end.
            copy.Position = 0;
            ChannelData channel = new ChannelData { Gain = ChannelData.Gain, TrackIndex = ChannelData.TrackIndex, patch = (PatchData)xml.Deserialize(copy) };
            MemoryStream block = new MemoryStream();
            SoundRenderInterface.SerializeInstruments(new List<ChannelData> { channel }, new BinaryWriter(block));
            IntPtr[] handles = new IntPtr[1];
            // Only handles[0] is used: the block holds the single channel built above.
            SoundRenderInterface.CreateInstruments(block.ToArray(), handles);
            List<IntPtr> voices = new List<IntPtr> { handles[0] };
            // Voices are cloned from the first until their count reaches the polyphony: 8 gives
            // one created voice and 7 duplicates, while 0 or 1 still leaves the one voice.
            while (voices.Count < patch.Master_Polyphony_Voices)
                voices.Add(SoundRenderInterface.DuplicateInstrument(handles[0]));
            AudioProcessor.SetVoices(voices);
        }

        /// <summary>The patch the plug-in starts with: operator A, a sine with a sustained envelope.</summary>
        static PatchData InitialPatch()
        {
            PatchData patch = new PatchData { DisplayName = "Init", AuthorName = "", Comment = "", Master_Polyphony_Voices = 8, Master_Unison_Voices = 1 };
            patch.OP_Active[0] = 1;
            patch.OP_OutVol[0] = 100;
            for (int op = 0; op < 9; op++)
            {
                patch.OP_Env_RelTime[op] = new[] { 0.01f, 0.3f, 0.3f };
                patch.OP_Env_Level[op] = new[] { 1f, 0.7f, 0f };
                patch.OP_Env_Slope[op] = new[] { 0.5f, 0.5f, 0.5f };
                // Operators 0-7 hold at point 1 of their envelope, the level 0.7 one; the pitch
                // slot 8 gets -1 in both fields instead.
                patch.OP_Env_SustainLoopStart[op] = patch.OP_Env_SustainLoopEnd[op] = (sbyte)(op < 8 ? 1 : -1);
            }
            for (int op = 0; op < 6; op++)
                patch.OP_Ratio[op] = 1;
            for (int op = 0; op < 8; op++)
            {
                patch.OP_KeySc_Note[op] = new[] { 60f };
                patch.OP_KeySc_Level[op] = new[] { 0f };
                patch.OP_KeySc_Slope[op] = new[] { 0f };
            }
            return patch;
        }
    }

    /// <summary>
    /// Plays MIDI notes on the channel's voices: a note-on takes an idle voice, a note-off releases
    /// the voice playing that note; the audio is all voices rendered together.
    /// </summary>
    public class AudioProcessor : IVstPluginAudioProcessor, IVstMidiProcessor
    {
        /// <summary>
        /// Every voice is in exactly one of the two lists, so their total stays the count set by
        /// LoadPatch, at least one. ActiveVoices is kept in start order, so index 0 is the oldest
        /// note.
        /// </summary>
        public List<IntPtr> OffVoices = new List<IntPtr>();
        public List<IntPtr> ActiveVoices = new List<IntPtr>();

        internal void SetVoices(List<IntPtr> voices)
        {
            lock (this)
            {
                OffVoices = voices;
                ActiveVoices = new List<IntPtr>();
            }
        }

        public void Process(VstEventCollection events)
        {
            lock (this)
            {
                foreach (VstMidiEvent midi in events.OfType<VstMidiEvent>())
                {
                    // The channel nibble is masked off, so notes on every MIDI channel play this
                    // one patch.
                    int status = midi.Data[0] & 0xF0;
                    // A 0x90 with velocity 0 counts as note-off: 0x93 0x3C 0x00 gives status 0x90
                    // and releases note 60.
                    if (status == 0x90 && midi.Data[2] > 0)
                        NoteOn(midi.Data[1], midi.Data[2]);
                    else if (status == 0x80 || status == 0x90)
                        NoteOff(midi.Data[1]);
                }
            }
        }

        private void NoteOn(int note, int velocity)
        {
            // Voices whose sound has ended are idle again; with none idle the oldest is taken.
            foreach (IntPtr ended in ActiveVoices.Where(v => SoundRenderInterface.GetNote(v) == -1).ToList())
            {
                // The query was copied with ToList, since removing from ActiveVoices while
                // enumerating it directly would throw.
                ActiveVoices.Remove(ended);
                OffVoices.Add(ended);
            }
            // With no idle voice the oldest playing one is taken and restarted, so a note-on is
            // never dropped.
            List<IntPtr> from = OffVoices.Count > 0 ? OffVoices : ActiveVoices;
            IntPtr voice = from[0];
            from.RemoveAt(0);
            // Velocity 127 becomes 1.0 and 64 about 0.504.
            SoundRenderInterface.SetVelocity(voice, velocity / 127f);
            SoundRenderInterface.PlayNote(voice, note, 0);
            ActiveVoices.Add(voice);
        }

        private void NoteOff(int note)
        {
            // IntPtr.Zero is what FirstOrDefault returns when no voice plays this note. With the
            // same note held twice, one note-off releases only the older voice.
            IntPtr voice = ActiveVoices.FirstOrDefault(v => SoundRenderInterface.GetNote(v) == note);
            if (voice == IntPtr.Zero)
                return;
            SoundRenderInterface.OffNote(voice);
            ActiveVoices.Remove(voice);
            // A released voice stays in the render loop through OffVoices, so it is still rendered
            // after OffNote.
            OffVoices.Add(voice);
        }

        public void Process(VstAudioBuffer[] inChannels, VstAudioBuffer[] outChannels)
        {
            int n = outChannels[0].SampleCount;
            // Room for n interleaved stereo pairs: left at even indices, right at odd ones.
            float[] buffer = new float[n * 2];
            lock (this)
            {
                // Both lists are rendered every block, idle voices included.
                foreach (IntPtr voice in ActiveVoices.Concat(OffVoices))
                    SoundRenderInterface.SynthRender(voice, buffer, n);
            }
            for (int i = 0; i < n; i++)
            {
                outChannels[0][i] = buffer[2 * i];
                // Right goes to the last output channel; with only one channel that is channel 0,
                // so right overwrites left there.
                outChannels[outChannels.Length - 1][i] = buffer[2 * i + 1];
            }
        }
    }

    /// <summary>The editor: MainUserInterface, shown inside the host's window.</summary>
    public class PluginEditor : IVstPluginEditor
    {
        private readonly MainUserInterface control;

        public PluginEditor(Plugin plugin)
        {
            control = new MainUserInterface();
            control._plugin = plugin;
        }

        [DllImport("user32.dll", EntryPoint = "SetParent")]
        public static extern IntPtr SetParent(IntPtr child, IntPtr newParent);

        public Rectangle Bounds
        {
            get { return control.Bounds; }
        }

        public VstKnobMode KnobMode { get; set; }

        public void Open(IntPtr hWnd)
        {
            // Reading Handle creates the control's window if needed before it is moved into the
            // host's window.
            SetParent(control.Handle, hWnd);
            control.Show();
        }

        public void Close()
        {
            // The control is hidden, not disposed, so a later Open shows the same one again.
            control.Hide();
        }

        public void ProcessIdle()
        {
        }

        public void KeyDown(byte ascii, VstVirtualKey virtualKey, VstModifierKeys modifers)
        {
        }

        public void KeyUp(byte ascii, VstVirtualKey virtualKey, VstModifierKeys modifers)
        {
        }
    }
}
