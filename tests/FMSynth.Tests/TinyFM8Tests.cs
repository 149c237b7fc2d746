/*
 * Exercises the TinyFM8 instrument plug-in end to end: playing MIDI through the command stub,
 * importing FM8 preset folders into the instrument library, loading and editing a preset in the
 * editor, and drawing waveform pictures. Each test points XDG_CONFIG_HOME at a path that does not
 * exist yet, and Dispose deletes it only if something was saved there. PresetFolder supplies
 * preset files alongside files that must be ignored. OpenEditorWithBell saves a library through a
 * separate InstrumentLibrary before opening the editor. Play sends its events and then renders a
 * buffer, so one call both delivers MIDI and returns sound.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TinyFM8.Controls;
using Jacobi.Vst.Core;
using TinyFM8;
using Xunit;

/// <summary>The library lives in a fresh application-data folder for each test.</summary>
public class TinyFM8Tests : IDisposable
{
    readonly string config = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public TinyFM8Tests()
    {
        // Set in the constructor, before a test creates any library object, so every load and save
        // in the test uses this folder.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
    }

    public void Dispose()
    {
        // The folder exists only if the test saved a library.
        if (Directory.Exists(config))
            Directory.Delete(config, true);
    }

    static string PresetFolder(bool withPresets)
    {
        string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(folder);
        // notes.txt is always present and is not a preset, so an import must skip it.
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "no preset");
        if (withPresets)
        {
            // Bell uses the zlib container with master volume 80 and metadata holding its display
            // name, author and comment. Keys uses the LZF container with no metadata. Broken.fm8
            // is three bytes and must not show up in the library.
            File.WriteAllBytes(Path.Combine(folder, "Bell.fm8"), PresetFiles.ZlibContainer(PresetFiles.PresetBlock("Bell"), 80,
                "<?xml version=\"1.0\"?><r><info><commonAttr><DisplayName>Bell</DisplayName><Author>Ann</Author><Comment>Soft</Comment></commonAttr></info></r>"));
            File.WriteAllBytes(Path.Combine(folder, "Keys.nfm8"), PresetFiles.LzfContainer(PresetFiles.PresetBlock("Keys"), ""));
            File.WriteAllBytes(Path.Combine(folder, "Broken.fm8"), new byte[] { 1, 2, 3 });
        }
        return folder;
    }

    static float[] Play(PluginCommandStub stub, int samples, params VstEvent[] events)
    {
        stub.ProcessEvents(events);
        VstAudioBuffer[] outputs = { new VstAudioBuffer(samples), new VstAudioBuffer(samples) };
        // No inputs are passed; the instrument writes to the two outputs, and the first one is
        // returned. With samples at 0, the call only delivers the events.
        stub.ProcessReplacing(new VstAudioBuffer[0], outputs);
        return Enumerable.Range(0, samples).Select(i => outputs[0][i]).ToArray();
    }

    static VstMidiEvent Midi(byte status, byte note, byte velocity)
    {
        // Status 0x90 is a MIDI note-on and 0x80 a note-off on channel 1; each is followed by the
        // note number and the velocity.
        return new VstMidiEvent(new[] { status, note, velocity });
    }

    static T Find<T>(Control parent, string name) where T : Control
    {
        // Searches all descendants by name; Single throws when the name matches no control or more
        // than one.
        return (T)parent.Controls.Find(name, true).Single();
    }

    [Fact]
    public void MidiNotesSoundAndNoteOffSilencesTheVoice()
    {
        PluginCommandStub stub = new PluginCommandStub();
        stub.Open();
        Plugin plugin = (Plugin)stub.PluginInstance;
        Assert.Equal(VstCanDoResult.Yes, stub.CanDo("receiveVstMidiEvent"));

        Assert.Contains(Play(stub, 4410, Midi(0x90, 69, 127)), s => Math.Abs(s) > 0.5f);
        // One held note occupies exactly one voice.
        Assert.Single(plugin.AudioProcessor.ActiveVoices);

        float[] after = Play(stub, 44100, Midi(0x80, 69, 0));
        Assert.Empty(plugin.AudioProcessor.ActiveVoices);
        // The voice list is empty as soon as this buffer is done. The release may still sound
        // early in the buffer, but from sample 30000 on the output must be exactly zero.
        Assert.All(after.Skip(30000), s => Assert.Equal(0f, s));
    }

    [Fact]
    public void ImportAddsTheFoldersPresetsToTheSavedLibraryAndTheList()
    {
        MainUserInterface ui = new MainUserInterface();
        ui.InstLib.ParentControl = ui;
        ui.InstLib.Settings.FM8Folder = PresetFolder(false);
        ui.InstLib.CheckForFM8(false);
        // A folder with no presets leaves the list empty.
        Assert.Empty(ui.InstLib.Settings.InstrumentList);

        ui.InstLib.Settings.FM8Folder = PresetFolder(true);
        ui.InstLib.CheckForFM8(false);
        // Only Bell and Keys appear; notes.txt and Broken.fm8 are skipped.
        Assert.Equal(new[] { "Bell", "Keys" }, Find<ListView>(ui, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text));

        InstrumentLibrary saved = new InstrumentLibrary();
        // A second library loading from the config folder sees the same list, which shows that the
        // import was saved.
        saved.LoadLibrary();
        Assert.Equal(new[] { "Bell", "Keys" }, saved.Settings.InstrumentList.Select(i => i.Name));
        Assert.EndsWith("Bell.fm8", saved.Settings.InstrumentList[0].File.Filename);
    }

    /// <summary>Opens the editor in a host window with the library holding Bell and Keys, and picks Bell.</summary>
    static MainUserInterface OpenEditorWithBell(Form window, out PluginCommandStub stub)
    {
        InstrumentLibrary library = new InstrumentLibrary();
        library.Settings.FM8Folder = PresetFolder(true);
        // This library only saves the imported list. The editor opened below reads that list back
        // from the config folder, which is why Bell is its first item.
        library.CheckForFM8(false);

        stub = new PluginCommandStub();
        stub.Open();
        Rectangle bounds;
        stub.EditorGetRect(out bounds);
        window.ClientSize = bounds.Size;
        window.Show();
        stub.EditorOpen(window.Handle);
        // The editor places its user interface as the first child of the host window.
        MainUserInterface ui = (MainUserInterface)window.Controls[0];
        // Selecting the first list item loads Bell into the plug-in.
        Find<ListView>(ui, "listView1").Items[0].Selected = true;
        return ui;
    }

    [Fact]
    public void SelectingAPresetInTheEditorLoadsIt()
    {
        using (Form window = new Form())
        {
            PluginCommandStub stub;
            MainUserInterface ui = OpenEditorWithBell(window, out stub);
            Plugin plugin = (Plugin)stub.PluginInstance;
            Assert.Same(plugin, ui._plugin);

            Assert.Equal("Bell", Find<TextBox>(ui, "txtName").Text);
            Assert.Equal("Ann", Find<TextBox>(ui, "txtAuthor").Text);
            // After Bell loads, the voice count box and the plug-in's OffVoices list both show 6.
            Assert.Equal(6, Find<NumericUpDown>(ui, "updwnNrOfVoices").Value);
            Assert.Equal(6, plugin.AudioProcessor.OffVoices.Count);
            FMMatrixControl matrix = Find<FMMatrixControl>(ui, "fmMatrixControl1");
            Assert.Equal(10, matrix.Matrix[0, 1]);
            Assert.Equal(100, matrix.Matrix[0, 8]);
            Assert.True(matrix.OpActive[1]);
            Assert.Equal(1m, Find<NumericUpDown>(ui, "updwnRatio").Value);
            Assert.Contains("    0.01   1.00   0.500", Find<TextBox>(ui, "textOscEnv").Text);
            Assert.NotEqual(IntPtr.Zero, ui.Voice);
        }
    }

    [Fact]
    public void EditingChangesThePatchAndTheNextNote()
    {
        using (Form window = new Form())
        {
            PluginCommandStub stub;
            MainUserInterface ui = OpenEditorWithBell(window, out stub);
            Plugin plugin = (Plugin)stub.PluginInstance;
            Func<float[]> note = () =>
            {
                // Plays note 60 at velocity 100 for 2000 samples, then delivers the note-off with
                // a zero-sample render, so the next call starts after the earlier note has been
                // released.
                float[] sound = Play(stub, 2000, Midi(0x90, 60, 100));
                Play(stub, 0, Midi(0x80, 60, 0));
                return sound;
            };
            float[] before = note();

            Find<TextBox>(ui, "txtName").Text = "Square bell";
            Find<CheckBox>(ui, "chkWaveform4").Checked = true;
            // The fourth waveform box stores waveform index 3 for operator 0.
            Assert.Equal(3, plugin.ChannelData.patch.OP_Waveform[0]);
            Assert.Equal("Square bell", plugin.ChannelData.patch.DisplayName);
            // The next note is rendered from the edited patch, so its samples differ from the
            // first note's.
            Assert.NotEqual(before, note());

            Find<KnobControl>(ui, "knobVelocity").Value = 40;
            Assert.Equal(40, plugin.ChannelData.patch.OP_Velocity[0]);

            Find<TabControl>(ui, "tabMain").SelectedIndex = 1;
            FMMatrixControl matrix = Find<FMMatrixControl>(ui, "fmMatrixControl1");
            // Selecting operator 7 on the second tab replaces the oscillator panel with the Z
            // panel.
            matrix.SelectedOP = 7;
            // Z is inactive in the preset; its envelope still draws.
            EnvelopeEditor envelope = Find<EnvelopeEditor>(ui, "envelopeOscEnv");
            envelope.DrawToBitmap(new Bitmap(envelope.Width, envelope.Height), envelope.ClientRectangle);
            Assert.True(Find<Control>(ui, "panelOpZ1").Visible);
            Assert.False(Find<Control>(ui, "panelOpOsc1").Visible);
            Find<KnobControl>(ui, "knobCutOff").Value = 30;
            // The cutoff knob writes straight to the patch's OPZ_CutOff.
            Assert.Equal(30, plugin.ChannelData.patch.OPZ_CutOff);
        }
    }

    [Fact]
    public void WaveformPicturesComeFromTheRenderersWaveforms()
    {
        TinyFM8.UserControls.panelOpOsc panel = new TinyFM8.UserControls.panelOpOsc();
        Bitmap sine = (Bitmap)panel.Waveforms[0].Image, square = (Bitmap)panel.Waveforms[3].Image;
        int h = sine.Height;
        // The sine crosses the middle row gradually; the square jumps from top to bottom.
        Func<Bitmap, int> darkInMiddleColumn = b => Enumerable.Range(0, h).Count(y => b.GetPixel(b.Width / 4, y).A > 0);
        Assert.NotEqual(darkInMiddleColumn(sine), darkInMiddleColumn(square));
    }
}
