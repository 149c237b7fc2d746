// Stand-in for VST.NET's plug-in command stub (no registry serves VST.NET): creates the plug-in and
// hands the host's calls (programs, parameters, audio, MIDI, editor) to the plug-in's interfaces.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jacobi.Vst.Core;

namespace Jacobi.Vst.Framework.Plugin
{
    public abstract class StdPluginDeprecatedCommandStub
    {
        private delegate void SetParentHandler(IntPtr child, IntPtr newParent);
        private static readonly SetParentHandler reparent = Reparent;

        // The user32 stand-in forwards SetParent here, where Mono's Windows Forms can reparent.
        [DllImport("user32.dll")]
        private static extern void RegisterSetParent(SetParentHandler handler);

        static StdPluginDeprecatedCommandStub()
        {
            try
            {
                RegisterSetParent(reparent);
            }
            catch (DllNotFoundException)
            {
                // On Windows user32 does the reparenting itself.
            }
            catch (EntryPointNotFoundException)
            {
            }
        }

        private static void Reparent(IntPtr child, IntPtr newParent)
        {
            Control.FromHandle(child).Parent = Control.FromHandle(newParent);
        }

        public IVstPlugin PluginInstance { get; private set; }

        protected abstract IVstPlugin CreatePluginInstance();

        /// <summary>The host's first call: the plug-in is created.</summary>
        public void Open()
        {
            PluginInstance = CreatePluginInstance();
        }

        public virtual VstCanDoResult CanDo(string cando)
        {
            if (cando == "receiveVstMidiEvent")
                return PluginInstance.GetInstance<IVstMidiProcessor>() != null ? VstCanDoResult.Yes : VstCanDoResult.No;
            return VstCanDoResult.Unknown;
        }

        private IVstPluginPrograms Programs { get { return PluginInstance.GetInstance<IVstPluginPrograms>(); } }

        public int GetProgramCount()
        {
            return Programs == null ? 0 : Programs.Programs.Count;
        }

        public string GetProgramName()
        {
            return Programs == null ? "" : Programs.ActiveProgram.Name;
        }

        public int GetParameterCount()
        {
            return Programs == null ? 0 : Programs.ActiveProgram.Parameters.Count;
        }

        public string GetParameterName(int index)
        {
            return Programs.ActiveProgram.Parameters[index].Info.Name;
        }

        public float GetParameter(int index)
        {
            return Programs.ActiveProgram.Parameters[index].NormalizedValue;
        }

        public void SetParameter(int index, float value)
        {
            Programs.ActiveProgram.Parameters[index].NormalizedValue = value;
        }

        public void ProcessEvents(VstEvent[] events)
        {
            IVstMidiProcessor midi = PluginInstance.GetInstance<IVstMidiProcessor>();
            if (midi != null)
                midi.Process(new VstEventCollection(events));
        }

        public void ProcessReplacing(VstAudioBuffer[] inputs, VstAudioBuffer[] outputs)
        {
            PluginInstance.GetInstance<IVstPluginAudioProcessor>().Process(inputs, outputs);
        }

        private IVstPluginEditor Editor { get { return PluginInstance.GetInstance<IVstPluginEditor>(); } }

        public bool EditorGetRect(out Rectangle rect)
        {
            rect = Editor == null ? Rectangle.Empty : Editor.Bounds;
            return Editor != null;
        }

        public bool EditorOpen(IntPtr hWnd)
        {
            if (Editor == null)
                return false;
            Editor.Open(hWnd);
            return true;
        }

        public void EditorClose()
        {
            Editor.Close();
        }

        public void EditorIdle()
        {
            Editor.ProcessIdle();
        }
    }
}
