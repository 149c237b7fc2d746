/*
 * Tests the Renoise-to-renderer converter and its player. DemoSong and the inline songs are
 * written with SongFiles. Convert loads a song with RenoiseSong and runs ConvertToInternal, which
 * fills SongEvents, the instrument handles, the per-track effect chains and the generated C source
 * in Code. Session and PlayTo then drive a SoundRenderer with those results: set the positions,
 * call Setup, wait for buffering, Play, wait for a line, then Pause and Close. The last test works
 * through Xrns2MidiForm's private handlers by reflection, with message boxes closed by a timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NRenoiseTools;
using NRenoiseTools.Xrns2MidiApp;
using Xunit;

public class Xrns2MidiTests
{
    const string Info = "<?xml version=\"1.0\"?><r><info><commonAttr><DisplayName>Bell</DisplayName><Author>A</Author><Comment>C</Comment></commonAttr></info></r>";

    /// <summary>An FM8 bell instrument at the given master volume.</summary>
    static string Bell(float masterVolume)
    {
        // The chunk is the Base64 of a zlib FM8 container, so the converter sees a bell preset
        // with the given master volume.
        return SongFiles.Instrument("Bell", "FM8", System.Convert.ToBase64String(PresetFiles.ZlibContainer(PresetFiles.PresetBlock("Bell"), masterVolume, Info)));
    }

    /// <summary>
    /// Lead plays an FM8 bell (master volume 70; C-4 on line 0, OFF on line 8) through a compressor
    /// and a reverb; Bass plays a TinyFM8 instrument (A#2 on line 4); the master has a reverb. The
    /// 16-line pattern plays twice.
    /// </summary>
    public static string DemoSong()
    {
        return SongFiles.Write(SongFiles.SongXml(
            Bell(70) +
            SongFiles.Instrument("Keys", "TinyFM8", SongFiles.TinyFM8Chunk(PresetFiles.LzfContainer(PresetFiles.PresetBlock("Keys"), ""))),
            SongFiles.Track("Lead", SongFiles.EffectDevice("CompressorFX", ("Attack", 0.5f), ("Release", 0.5f), ("Thshld", 0.2f), ("Gain", 0.5f), ("Ratio", 0.3f)) +
                SongFiles.EffectDevice("ReverbFX", ("Difuse1", 0.7f), ("Difuse2", 0.6f), ("BandLmt", 0.9f), ("Time", 0.5f), ("Damping", 0.3f), ("OutGain", 0.5f))) +
            SongFiles.Track("Bass", ""),
            SongFiles.EffectDevice("ReverbFX", ("Difuse1", 0.7f), ("Difuse2", 0.6f), ("BandLmt", 0.9f), ("Time", 0.2f), ("Damping", 0.3f), ("OutGain", 0.5f)),
            16, new[] { new[] { SongFiles.Line(0, "C-4", "00", "40") + SongFiles.Line(8, "OFF", null), SongFiles.Line(4, "A#2", "01") } }, 0, 0));
    }

    static RenoiseMidiSong Convert(string path)
    {
        RenoiseSong song = new RenoiseSong();
        song.Load(path);
        // Conversion progress goes to Log, and TextWriter.Null discards it.
        RenoiseMidiSong midi = new RenoiseMidiSong(song) { Log = TextWriter.Null };
        midi.ConvertToInternal();
        return midi;
    }

    [Fact]
    public void ConversionGivesTheEventsTheInstrumentsAndTheCode()
    {
        string path = DemoSong();
        RenoiseMidiSong midi = Convert(path);
        File.Delete(path);

        Assert.Equal(new[] { "0 0 48 64", "4 1 34 128", "8 0 48 0", "16 0 48 64", "20 1 34 0", "20 1 34 128", "24 0 48 0" },
            midi.SongEvents.Select(e => string.Join(" ", e)));
        Assert.Equal(2, midi.InstrumentsHandles.Count);
        // The first instrument has nine handles; the second instrument's first handle reports
        // track 1, Bass.
        Assert.Equal(9, midi.InstrumentsHandles[0].Count);
        Assert.Equal(1, SoundRenderInterface.GetTrackIndex(midi.InstrumentsHandles[1][0]));
        // The track's own device becomes the "Channel" entry, ahead of the two plug-in effects.
        Assert.Equal(new[] { "Channel", "CompressorFX", "ReverbFX" }, midi.TracksEffectChain[0].Select(e => e.EffectName));
        // The one reverb holds two handles, matching the separate left and right reverb arrays
        // that the generated code uses.
        Assert.Equal(2, midi.TracksEffectChain[0][2].Handles.Length);

        string nl = Environment.NewLine;
        // Each data array begins with its entry count: one compressor, two reverbs (Lead's and the
        // master's) and two instruments.
        Assert.StartsWith("unsigned char CompData[] = {" + nl + "  0x01, ", midi.Code);
        Assert.Contains("unsigned char ReverbData[] = {" + nl + "  0x02, ", midi.Code);
        Assert.Contains("unsigned char InstData[] = {" + nl + "  0x02, ", midi.Code);
        // The bell's gain is its master volume's level once, times the track volume 0.5; headers are interleaved.
        string inst = midi.Code.Substring(midi.Code.IndexOf("InstData[] = {") + 14).Split('}')[0];
        byte[] data = inst.Split(',').Select(b => System.Convert.ToByte(b.Trim(), 16)).ToArray();
        // Traced: 0.000156 × 4900 ≈ 0.764, times 0.5 ≈ 0.382, compared to four decimal places.
        Assert.Equal(0.000156f * 70 * 70 * 0.5f, BitConverter.ToSingle(new[] { data[1], data[3], data[5], data[7] }, 0), 4);
        // 120 beats per minute at 4 lines per beat is 8 lines a second, and 44100 / 8 = 5512.5,
        // truncated to 5512.
        Assert.Contains("#define SAMPLES_PER_LINE (5512)", midi.Code);
        Assert.Contains("#define SONG_EVENTS      (7)", midi.Code);
        Assert.Contains("unsigned short songEvent_Time[] = {" + nl + "  0x0000, 0x0004, 0x0008, 0x0010, 0x0014, 0x0014, 0x0018}", midi.Code);
        Assert.Contains("unsigned char songEvent_Velocity[] = {" + nl + "  0x40, 0x80, 0x00, 0x40, 0x00, 0x80, 0x00}", midi.Code);
        string tracks = midi.Code.Substring(midi.Code.IndexOf("#define TRACKS_FX_PROCESS"));
        // Only Lead gets a case; Bass has no effect beyond its channel device.
        Assert.Contains("        case 0:", tracks);
        Assert.DoesNotContain("case 1:", tracks);
        Assert.Contains("m_Compressors[0]->Render(LineWorkBuf, SAMPLES_PER_LINE);", tracks);
        Assert.Contains("FM8_ReverbRender(m_LReverbs[0], m_RReverbs[0], LineWorkBuf, SAMPLES_PER_LINE);", tracks);
        // The master reverb uses reverb slot 1, after Lead's slot 0. The macro name is padded to
        // 100 characters before the line-continuation backslash, and lines end in CRLF.
        Assert.EndsWith("#define MASTER_FX_PROCESS".PadRight(100) + "\\\r\n    FM8_ReverbRender(m_LReverbs[1], m_RReverbs[1], LineSumBuf, SAMPLES_PER_LINE);\r\n\r\n", midi.Code);
    }

    /// <summary>Runs action while a timer closes every window but keep that it opens, such as a message box.</summary>
    static void ClosingMessageBoxes(Action action, Form keep = null)
    {
        // A Windows Forms timer ticks only while messages are pumped, which a modal message box
        // does. Its tick can therefore close the box and let action return.
        using (System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true })
        {
            // ToList copies the open forms first, because closing a form changes
            // Application.OpenForms while it is being walked.
            closer.Tick += (s, e) => { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != keep).ToList()) box.Close(); };
            action();
        }
    }

    [Fact]
    public void InactiveTrackAndInstrumentsThatAreNoFM8AreLeftOut()
    {
        // Drums plays a sample instrument, whose plug-in device is inactive; Pads an unsupported plug-in.
        string path = SongFiles.Write(SongFiles.SongXml(
            Bell(80) + SongFiles.Instrument("Sample", "", "", false) + SongFiles.Instrument("Pad", "OtherSynth", "AAAA"),
            SongFiles.Track("Lead", "") + SongFiles.Track("Muted", "", "Active", "Mute") + SongFiles.Track("Drums", "") + SongFiles.Track("Pads", ""), "", 16,
            new[] { new[] { SongFiles.Line(0, "C-4"), SongFiles.Line(2, "D-4"), SongFiles.Line(0, "C-4", "01"), SongFiles.Line(2, "D-4", "02") } }, 0));
        RenoiseMidiSong midi = null;
        // Message boxes raised during conversion are closed by the wrapper, so Convert can return.
        ClosingMessageBoxes(() => midi = Convert(path));
        File.Delete(path);
        // Only Lead's C-4 remains, at velocity 128 since no volume is given.
        Assert.Equal(new[] { "0 0 48 128" }, midi.SongEvents.Select(e => string.Join(" ", e)));
        Assert.Single(midi.InstrumentsHandles);
    }

    /// <summary>A renderer session from line on, as the form starts it, buffered; wav null records nothing.</summary>
    static SoundRenderer Session(RenoiseMidiSong midi, int line, string wav)
    {
        SoundRenderer sr = new SoundRenderer
        {
            m_SamplesPerLine = 5512, m_Instruments = midi.InstrumentsHandles, m_TrackEffects = midi.TracksEffectChain,
            m_songEvents = midi.SongEvents, m_waveWriter = wav == null ? null : new WaveWriter(wav),
            m_QueuePos_Line = line, m_QueuePos_Samples = line * 5512, m_PlayPos_Line = line, m_PlayPos_Samples = line * 5512,
        };
        // After Setup the buffering state rises. The loop waits until it reaches 90 or until five
        // seconds pass.
        sr.Setup(new Control());
        Stopwatch wait = Stopwatch.StartNew();
        while (sr.m_BufferingState < 90 && wait.ElapsedMilliseconds < 5000)
            Thread.Sleep(10);
        return sr;
    }

    /// <summary>Plays until the play position reaches line, then ends the session.</summary>
    static void PlayTo(SoundRenderer sr, int line)
    {
        sr.Play();
        Stopwatch wait = Stopwatch.StartNew();
        // The wait gives up after five seconds; Pause is called before Close.
        while (sr.m_PlayPos_Line < line && wait.ElapsedMilliseconds < 5000)
            Thread.Sleep(10);
        sr.Pause();
        sr.Close();
    }

    [Fact]
    public void PlaybackRendersTheSongIntoTheWaveFile()
    {
        string path = DemoSong();
        RenoiseMidiSong midi = Convert(path);
        File.Delete(path);
        string wav = Path.GetTempFileName();
        List<int> notes = new List<int>();
        SoundRenderer sr = Session(midi, 0, wav);
        sr.OnNoteCommandSent += i => notes.Add(i);
        Stopwatch played = Stopwatch.StartNew();
        PlayTo(sr, 9);
        double seconds = played.Elapsed.TotalSeconds;

        Assert.Equal(new[] { 0, 1, 2 }, notes);
        byte[] file = File.ReadAllBytes(wav);
        File.Delete(wav);
        // A canonical 44-byte WAV header holds the data chunk size at byte 40 and the RIFF size,
        // the file length minus 8, at byte 4.
        int dataBytes = BitConverter.ToInt32(file, 40);
        Assert.Equal(file.Length - 44, dataBytes);
        Assert.Equal(file.Length - 8, BitConverter.ToInt32(file, 4));
        // At four bytes per frame (16-bit stereo) and 44100 frames a second, the recorded length
        // must match the wall-clock play time, within 0.1 s short or 0.05 s long.
        Assert.InRange(dataBytes / 4 / 44100.0, seconds - 0.1, seconds + 0.05);
        // At least one 16-bit sample must exceed 1000 in magnitude.
        Assert.Contains(Enumerable.Range(0, dataBytes / 2).Select(i => BitConverter.ToInt16(file, 44 + 2 * i)), s => Math.Abs((int)s) > 1000);
    }

    [Fact]
    public void ANoteHeldWhenASessionEndsIsSilentInTheNext()
    {
        string path = SongFiles.Write(SongFiles.SongXml(
            Bell(80),
            SongFiles.Track("Lead", ""), "", 16, new[] { new[] { SongFiles.Line(0, "C-4") } }, 0));
        RenoiseMidiSong midi = Convert(path);
        File.Delete(path);
        // The first session renders the whole song, whose note is never released, at once.
        Session(midi, 0, null).Close();

        string wav = Path.GetTempFileName();
        PlayTo(Session(midi, 5, wav), 7);
        byte[] file = File.ReadAllBytes(wav);
        File.Delete(wav);
        // More than 4000 bytes shows that audio was recorded; every byte after the header must
        // still be zero.
        Assert.True(file.Length > 4000);
        Assert.All(file.Skip(44), b => Assert.Equal(0, b));
    }

    static void Call(Form form, string handler)
    {
        // The handlers are private instance methods taking a sender and event args, and both are
        // passed as null.
        typeof(Xrns2MidiForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
    }

    /// <summary>Runs the form's timers until done holds or three seconds pass.</summary>
    static void Pump(Func<bool> done)
    {
        Stopwatch wait = Stopwatch.StartNew();
        while (!done() && wait.ElapsedMilliseconds < 3000)
        {
            // DoEvents runs the form's pending messages, including its timer ticks. The loop ends
            // after three seconds even if done never holds.
            Application.DoEvents();
            Thread.Sleep(5);
        }
    }

    [Fact]
    public void TheFormResumesAfterASeekOnlyWhenPlayingAndDisablesPlayAfterAFailedLoad()
    {
        string path = DemoSong();
        using (Xrns2MidiForm form = new Xrns2MidiForm())
        {
            form.Show();
            Button play = (Button)form.Controls.Find("btnPlay", true).Single();
            Button export = (Button)form.Controls.Find("btnExport", true).Single();
            TrackBar time = (TrackBar)form.Controls.Find("trackTime", true).Single();
            ProgressBar buffering = (ProgressBar)form.Controls.Find("progressBuffering", true).Single();
            // A seek before any song is loaded starts nothing; the song then buffers from line 5.
            Call(form, "trackTime_MouseDown");
            time.Value = 5;
            Call(form, "trackTime_MouseUp");
            FieldInfo file = typeof(Xrns2MidiForm).GetField("m_RenoiseFilename", BindingFlags.NonPublic | BindingFlags.Instance);
            file.SetValue(form, path);
            // The file name is set on the private field, and reload then reads the song from it.
            Call(form, "btnReload_Click");
            Pump(() => buffering.Value > 90);
            Call(form, "btnPlay_Click");

            Call(form, "trackTime_MouseDown");
            time.Value = 12;
            Call(form, "trackTime_MouseUp");
            // While playing, a seek to 12 resumes playback: the position moves past 13 and the
            // button still reads Pause.
            Pump(() => time.Value > 13);
            Assert.Equal("Pause", play.Text);
            Assert.InRange(time.Value, 14, 20);

            // Pressing play again pauses. A seek to 2 then buffers but does not resume, so the
            // button reads Play and the position stays at 2.
            Call(form, "btnPlay_Click");
            Call(form, "trackTime_MouseDown");
            time.Value = 2;
            Call(form, "trackTime_MouseUp");
            Pump(() => buffering.Value > 90);
            Pump(() => time.Value > 2);
            Assert.Equal("Play", play.Text);
            Assert.Equal(2, time.Value);

            File.Delete(path);
            path = SongFiles.Write(SongFiles.SongXml(SongFiles.Instrument("Pad", "OtherSynth", "AAAA"), SongFiles.Track("Lead", ""), "", 16,
                new[] { new[] { SongFiles.Line(0, "C-4") } }, 0));
            file.SetValue(form, path);
            // A song whose only instrument is an unsupported plug-in fails to load. Its message
            // box is closed while the form itself stays open.
            ClosingMessageBoxes(() => Call(form, "btnReload_Click"), form);
            Pump(() => !play.Enabled);
            Assert.False(play.Enabled);
            Assert.False(export.Enabled);
        }
        File.Delete(path);
    }
}
