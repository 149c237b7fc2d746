/*
 * Runs audio through the sound renderer's reverb inside a VST host. CreateReverb serializes Param
 * into a block and builds a left and a right reverb handle from it, once in the constructor and
 * again on each param_PropertyChanged call. Process interleaves the input, renders it through the
 * current pair of handles and splits the result back into the output channels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Jacobi.Vst.Core;
using Jacobi.Vst.Framework;

namespace ReverbFX
{
    /// <summary>Hands a plugin's parameters to a program.</summary>
    public class ParameterFactory
    {
        public VstParameterCategoryCollection Categories { get; } = new VstParameterCategoryCollection();

        public void CreateParameters(VstParameterCollection programParameters, List<VstParameterEx> pluginParameters)
        {
            programParameters.AddRange(pluginParameters);
        }
    }

    /// <summary>
    /// The reverb effect: audio runs through the renderer's reverb, one handle for each channel,
    /// both made from the serialized settings; a changed parameter makes the reverb anew.
    /// </summary>
    public class Plugin : IVstPlugin, IVstPluginAudioProcessor
    {
        private readonly object reverbLock = new object();
        private IntPtr left, right;
        private PluginPrograms programs;
        private PluginEditor editor;

        public VSTUserControl control;

        public Plugin(PluginCommandStub stub)
        {
            ParameterFactory = new ParameterFactory();
            Param = new ReverbData();
            CreateReverb();
        }

        public ParameterFactory ParameterFactory { get; private set; }
        public ReverbData Param { get; private set; }

        public T GetInstance<T>() where T : class
        {
            // The programs and editor objects are made on the first request, and that same object
            // is returned afterwards; any other T gets the plugin itself, or null if the plugin is
            // not a T.
            if (typeof(T) == typeof(IVstPluginPrograms))
                return (programs ?? (programs = new PluginPrograms(this))) as T;
            if (typeof(T) == typeof(IVstPluginEditor))
                return (editor ?? (editor = new PluginEditor(this))) as T;
            return this as T;
        }

        public void param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            CreateReverb();
        }

        private void CreateReverb()
        {
            // Only Param is serialized, so the block describes a single reverb; the same bytes
            // build both handles, each call filling the one slot of its array.
            MemoryStream block = new MemoryStream();
            SoundRenderInterface.SerializeReverb(new List<ReverbData> { Param }, new BinaryWriter(block));
            IntPtr[] l = new IntPtr[1], r = new IntPtr[1];
            SoundRenderInterface.CreateReverbs(block.ToArray(), l);
            SoundRenderInterface.CreateReverbs(block.ToArray(), r);
            // Both handles are swapped under the lock that Process renders under, so a render
            // never pairs a handle from one rebuild with one from another.
            lock (reverbLock)
            {
                left = l[0];
                right = r[0];
            }
        }

        public void Process(VstAudioBuffer[] inChannels, VstAudioBuffer[] outChannels)
        {
            int n = inChannels[0].SampleCount;
            float[] buffer = new float[n * 2];
            // Sample i of the first channel goes to 2i and sample i of the last channel to 2i+1;
            // with a single input channel, both come from it.
            for (int i = 0; i < n; i++)
            {
                buffer[2 * i] = inChannels[0][i];
                buffer[2 * i + 1] = inChannels[inChannels.Length - 1][i];
            }
            lock (reverbLock)
                SoundRenderInterface.ReverbRender(left, right, buffer, n);
            for (int i = 0; i < n; i++)
            {
                outChannels[0][i] = buffer[2 * i];
                outChannels[outChannels.Length - 1][i] = buffer[2 * i + 1];
            }
        }
    }
}
