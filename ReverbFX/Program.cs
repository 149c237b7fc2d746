/*
 * Connects a VST plug-in to its program list and its WinForms editor. PluginPrograms builds one
 * program whose parameters come from the plug-in's parameter set and hooks the plug-in's change
 * handler to each entry of Param.Parameters. PluginEditor creates the plug-in's VSTUserControl and
 * moves it into the host window when the host opens the editor.
 */
using System;
using System.Drawing;
using Jacobi.Vst.Core;
using System.Windows.Forms;
using Jacobi.Vst.Framework.Plugin;
using Jacobi.Vst.Framework;
using KSDManager;
using System.Runtime.InteropServices;

namespace ReverbFX
{
    #region VstPluginPrograms

    public class PluginPrograms : VstPluginProgramsBase
    {
        Plugin _plugin;

        public PluginPrograms(Plugin plugin) : base()
        {
            this._plugin = plugin;
        }

        protected override VstProgramCollection CreateProgramCollection()
        {

            VstProgramCollection collection = new VstProgramCollection();
            VstProgram program = new VstProgram(this._plugin.ParameterFactory.Categories);

            program.Name = "Fx Program 1";
            this._plugin.ParameterFactory.CreateParameters(program.Parameters, this._plugin.Param.Parameters);
            collection.Add(program);

            foreach (VstParameterEx param in _plugin.Param.Parameters)
            {
                param.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_plugin.param_PropertyChanged);
            }

            return collection;
        }
    }
    #endregion

    #region VstPluginEditor

    public class PluginEditor : IVstPluginEditor
    {
        Plugin _plugin;
        VstKnobMode knobMode;

        /// <summary>
        /// Creating the editor replaces plugin.control with a new control and links both back to
        /// the plug-in, so Bounds, Open and Close all act on that control.
        /// </summary>
        public PluginEditor(Plugin plugin)
        {
            plugin.control = new VSTUserControl();
            plugin.control._plugin = this._plugin = plugin;
        }

        [DllImport("user32.dll", EntryPoint = "SetParent")]
        public static extern IntPtr SetParent(IntPtr child, IntPtr newParent);
            
        public Rectangle Bounds
        {
            get { return this._plugin.control.Bounds; }
        }


        public void Close()
        {
            this._plugin.control.Hide();
        }

        public void KeyDown(byte ascii, VstVirtualKey virtualKey, VstModifierKeys modifers)
        {
        }

        public void KeyUp(byte ascii, VstVirtualKey virtualKey, VstModifierKeys modifers)
        {
        }


        public VstKnobMode KnobMode { get => knobMode; set => knobMode = value; }

        public void Open(IntPtr hWnd)
        {
            // SetParent makes the host's window the control's parent; Close only hides it, so a
            // later Open reuses the same control.
            SetParent(this._plugin.control.Handle, hWnd);
            this._plugin.control.Show();
        }

        public void ProcessIdle()
        {
        }
    }
    #endregion
}
