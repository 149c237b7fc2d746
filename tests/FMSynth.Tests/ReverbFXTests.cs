/*
 * Drives the reverb plug-in through its command stub the way a host would. One test checks the
 * program and parameter names it reports. Another sends a one-sample click through
 * ProcessReplacing and checks that the tail responds to the Time parameter. A third opens, closes
 * and reopens the editor inside a host window. Each test starts from a fresh stub on which Open
 * has been called, and reaches the plug-in object through PluginInstance.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Jacobi.Vst.Core;
using Xunit;

public class ReverbFXTests
{
    static ReverbFX.PluginCommandStub Open()
    {
        ReverbFX.PluginCommandStub stub = new ReverbFX.PluginCommandStub();
        stub.Open();
        return stub;
    }

    /// <summary>Sends a click and returns the right channel of what comes back.</summary>
    static float[] Click(ReverbFX.PluginCommandStub stub, int samples)
    {
        VstAudioBuffer[] inputs = { new VstAudioBuffer(samples), new VstAudioBuffer(samples) };
        VstAudioBuffer[] outputs = { new VstAudioBuffer(samples), new VstAudioBuffer(samples) };
        // The click is a single 1.0 at sample 0 on both inputs; every other sample stays 0.
        inputs[0][0] = inputs[1][0] = 1f;
        stub.ProcessReplacing(inputs, outputs);
        return Enumerable.Range(0, samples).Select(i => outputs[1][i]).ToArray();
    }

    [Fact]
    public void HostSeesOneProgramWithTheSixReverbParameters()
    {
        ReverbFX.PluginCommandStub stub = Open();
        Assert.Equal(1, stub.GetProgramCount());
        Assert.Equal("Fx Program 1", stub.GetProgramName());
        Assert.Equal(new[] { "Difuse1", "Difuse2", "BandLmt", "Time", "Damping", "OutGain" },
            Enumerable.Range(0, stub.GetParameterCount()).Select(stub.GetParameterName));
        Assert.Equal(VstCanDoResult.No, stub.CanDo("receiveVstMidiEvent"));
    }

    [Fact]
    public void ClickComesBackWithATailThatFollowsTheTimeParameter()
    {
        ReverbFX.PluginCommandStub stub = Open();
        // Only the second half of the 22050 samples is checked, so the direct click is left out
        // and only later output counts.
        float[] tail = Click(stub, 22050).Skip(11025).ToArray();
        Assert.Contains(tail, s => Math.Abs(s) > 1e-3f);

        // Index 3 is Time in the parameter list checked above. At 0, the later half of a new click
        // must stay below 1e-4.
        stub.SetParameter(3, 0f);
        Assert.Equal(0, ((ReverbFX.Plugin)stub.PluginInstance).Param.prmTime.TrackValue);
        Assert.All(Click(stub, 22050).Skip(11025), s => Assert.True(Math.Abs(s) < 1e-4f));
    }

    [Fact]
    public void EditorOpensInsideTheHostWindowAndReopensTheSameControl()
    {
        ReverbFX.PluginCommandStub stub = Open();
        using (Form window = new Form())
        {
            System.Drawing.Rectangle bounds;
            Assert.True(stub.EditorGetRect(out bounds));
            window.ClientSize = bounds.Size;
            window.Show();
            stub.EditorOpen(window.Handle);
            Control editor = ((ReverbFX.Plugin)stub.PluginInstance).control;
            Assert.Same(window, editor.Parent);
            Assert.True(editor.Visible);
            // One track bar per parameter.
            Assert.Equal(6, editor.Controls.OfType<TrackBar>().Count());

            stub.EditorClose();
            // Closing the editor hides the control rather than discarding it, and reopening shows
            // the same instance again.
            Assert.False(editor.Visible);
            stub.EditorOpen(window.Handle);
            Assert.Same(editor, ((ReverbFX.Plugin)stub.PluginInstance).control);
            Assert.True(editor.Visible);

            TrackBar time = editor.Controls.OfType<TrackBar>().ElementAt(3);
            time.Value = 20;
            // Moving the Time track bar sets parameter 3: a bar value of 20 reads back as 0.2.
            Assert.Equal(0.2f, stub.GetParameter(3), 3);
        }
    }
}
