// Stand-in for VST.NET's plug-in side (no registry serves VST.NET): the interfaces that a plug-in
// offers the command stub, the programs base class, audio buffers and MIDI events. Only what the
// project's plug-ins and the example host call.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Jacobi.Vst.Core
{
    public enum VstCanDoResult { No = -1, Unknown = 0, Yes = 1 }
    public enum VstKnobMode { CircularMode, RelativCircularMode, LinearMode }
    public enum VstVirtualKey { None }
    [Flags]
    public enum VstModifierKeys { None = 0, Shift = 1, Alt = 2, Control = 4 }

    /// <summary>One channel of audio, SampleCount samples.</summary>
    public class VstAudioBuffer
    {
        private readonly float[] samples;

        public VstAudioBuffer(int sampleCount)
        {
            samples = new float[sampleCount];
        }

        public int SampleCount { get { return samples.Length; } }

        public float this[int index]
        {
            get { return samples[index]; }
            set { samples[index] = value; }
        }
    }

    public abstract class VstEvent { }

    /// <summary>A short MIDI message: status, data 1, data 2.</summary>
    public class VstMidiEvent : VstEvent
    {
        public VstMidiEvent(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; private set; }
    }
}

namespace Jacobi.Vst.Framework
{
    using Jacobi.Vst.Core;

    /// <summary>A plug-in hands out the interfaces it supports; null for those it lacks.</summary>
    public interface IVstPlugin
    {
        T GetInstance<T>() where T : class;
    }

    public interface IVstPluginAudioProcessor
    {
        void Process(VstAudioBuffer[] inChannels, VstAudioBuffer[] outChannels);
    }

    public interface IVstMidiProcessor
    {
        void Process(VstEventCollection events);
    }

    public interface IVstPluginPrograms
    {
        VstProgramCollection Programs { get; }
        VstProgram ActiveProgram { get; set; }
    }

    public interface IVstPluginEditor
    {
        Rectangle Bounds { get; }
        VstKnobMode KnobMode { get; set; }
        void Open(IntPtr hWnd);
        void Close();
        void ProcessIdle();
        void KeyDown(byte ascii, VstVirtualKey virtualKey, VstModifierKeys modifers);
        void KeyUp(byte ascii, VstVirtualKey virtualKey, VstModifierKeys modifers);
    }

    public class VstEventCollection : List<VstEvent>
    {
        public VstEventCollection(IEnumerable<VstEvent> events) : base(events) { }
    }

    /// <summary>Creates the program collection on first use; the first program is the active one.</summary>
    public abstract class VstPluginProgramsBase : IVstPluginPrograms
    {
        private VstProgramCollection programs;
        private VstProgram activeProgram;

        protected abstract VstProgramCollection CreateProgramCollection();

        public VstProgramCollection Programs
        {
            get
            {
                if (programs == null)
                    programs = CreateProgramCollection();
                return programs;
            }
        }

        public VstProgram ActiveProgram
        {
            get { return activeProgram ?? (activeProgram = Programs.Count > 0 ? Programs[0] : null); }
            set { activeProgram = value; }
        }
    }
}
