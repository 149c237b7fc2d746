using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jacobi.Vst.Core;
using Jacobi.Vst.Framework.Plugin;
using NRenoiseTools.Xrns2MidiApp;

/// <summary>
/// The example host: creates the plug-in named on the command line through its command stub,
/// opens its editor inside the host's window, sends two seconds of MIDI notes (an instrument) or a
/// short tone (an effect) through it and writes what comes out to a WAV file.
/// </summary>
static class Program
{
    const int BlockSize = 512;

    [STAThread]
    static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: VstHost.exe ReverbFX|TinyFM8 out.wav");
            return 2;
        }
        Type stubType = Assembly.Load(args[0]).GetTypes().First(t => typeof(StdPluginDeprecatedCommandStub).IsAssignableFrom(t));
        StdPluginDeprecatedCommandStub stub = (StdPluginDeprecatedCommandStub)Activator.CreateInstance(stubType);
        stub.Open();
        Console.WriteLine("Program: {0}", stub.GetProgramName());
        for (int i = 0; i < stub.GetParameterCount(); i++)
            Console.WriteLine("  {0} = {1}", stub.GetParameterName(i), stub.GetParameter(i));

        Form window = new Form { Text = "VstHost: " + args[0] };
        Rectangle bounds;
        stub.EditorGetRect(out bounds);
        window.ClientSize = bounds.Size;
        window.Show();
        stub.EditorOpen(window.Handle);
        window.FormClosing += (s, e) => stub.EditorClose();

        bool instrument = stub.CanDo("receiveVstMidiEvent") == VstCanDoResult.Yes;
        VstAudioBuffer[] inputs = { new VstAudioBuffer(BlockSize), new VstAudioBuffer(BlockSize) };
        VstAudioBuffer[] outputs = { new VstAudioBuffer(BlockSize), new VstAudioBuffer(BlockSize) };
        float[] stereo = new float[BlockSize * 2];
        using (WaveWriter wave = new WaveWriter(args[1]))
        {
            for (int block = 0, sample = 0; sample < 2 * 44100; block++, sample += BlockSize)
            {
                if (instrument)
                {
                    // C-4 and E-4 start at once and end after a second; G-4 sounds in between.
                    if (block == 0)
                        stub.ProcessEvents(new VstEvent[] { Midi(0x90, 60, 100), Midi(0x90, 64, 100) });
                    if (block == 40)
                        stub.ProcessEvents(new VstEvent[] { Midi(0x90, 67, 80) });
                    if (block == 60)
                        stub.ProcessEvents(new VstEvent[] { Midi(0x80, 67, 0) });
                    if (block == 86)
                        stub.ProcessEvents(new VstEvent[] { Midi(0x80, 60, 0), Midi(0x80, 64, 0) });
                }
                else
                {
                    // A tenth of a second of a 440 Hz tone, then silence for the effect's tail.
                    for (int i = 0; i < BlockSize; i++)
                        inputs[0][i] = inputs[1][i] = sample + i < 4410 ? 0.5f * (float)Math.Sin(2 * Math.PI * 440 * (sample + i) / 44100) : 0;
                }
                stub.ProcessReplacing(inputs, outputs);
                for (int i = 0; i < BlockSize; i++)
                {
                    stereo[2 * i] = outputs[0][i];
                    stereo[2 * i + 1] = outputs[1][i];
                }
                wave.Write(stereo, BlockSize);
            }
        }
        Console.WriteLine("Wrote {0}; close the window to end.", args[1]);
        Application.Run(window);
        return 0;
    }

    static VstMidiEvent Midi(byte status, byte note, byte velocity)
    {
        return new VstMidiEvent(new[] { status, note, velocity });
    }
}
