/*
 * Checks the song library against files built by SongFiles. Load writes a temporary .xrns, reads
 * it with RenoiseSong and deletes it again. The tests then inspect the loaded object model, walk
 * the song through SongIterator's callbacks, and convert note names to numbers and back.
 * TwoTrackSong is the shared input: a single pattern played twice.
 */
using System.Collections.Generic;
using System.IO;
using NRenoiseTools;
using Xunit;

public class SongLibraryTests
{
    static RenoiseSong Load(string xml)
    {
        string path = SongFiles.Write(xml);
        RenoiseSong song = new RenoiseSong();
        // The file is deleted right after this call, so Load must already have read everything it
        // needs.
        song.Load(path);
        File.Delete(path);
        return song;
    }

    static string TwoTrackSong()
    {
        return SongFiles.SongXml(SongFiles.Instrument("Bell", "FM8", "AAAA"),
            SongFiles.Track("Lead", "<AudioPluginDevice><IsActive>true</IsActive><PluginIdentifier>ReverbFX</PluginIdentifier></AudioPluginDevice>" +
                "<UnknownFutureDevice><Amount><Value>3</Value></Amount></UnknownFutureDevice>") +
            SongFiles.Track("Bass", "", "Off", "Mute"), "", 16,
            new[] { new[] { SongFiles.Line(0, "C-4", "00", "40") + SongFiles.Line(8, "OFF", null), SongFiles.Line(4, "A#2", "01") } },
            0, 0);
    }

    [Fact]
    public void LoadReadsTempoInstrumentsTracksDevicesAndPatterns()
    {
        RenoiseSong song = Load(TwoTrackSong());

        Assert.Equal(120f, song.GlobalSongData.BeatsPerMin);
        Assert.Equal(4, song.GlobalSongData.LinesPerBeat);
        Assert.Equal("Bell", song.Instruments.Instrument[0].Name);
        Assert.Equal("FM8", song.Instruments.Instrument[0].PluginProperties.PluginDevice.PluginIdentifier);
        Assert.Equal(48, song.Instruments.Instrument[0].PluginProperties.BaseNote);

        SequencerTrack lead = song.Tracks.SequencerTrack[0];
        Assert.Equal("Lead", lead.Name);
        // The file's "Active" column state loads as NoteColumnState.On.
        Assert.Equal(NoteColumnState.On, lead.NoteColumnStates[0]);
        Assert.Equal(SequencerTrackState.Off, song.Tracks.SequencerTrack[1].State);
        Assert.Equal(NoteColumnState.Mute, song.Tracks.SequencerTrack[1].NoteColumnStates[0]);
        // The unknown device is skipped; the known ones load in order.
        Assert.Equal(2, lead.FilterDevices.Devices.Items.Length);
        // Item 0 is the track device that every SongFiles track gets, holding volume 0.5.
        Assert.Equal(0.5f, ((SequencerTrackDevice)lead.FilterDevices.Devices.Items[0]).Volume.Value);
        Assert.Equal("ReverbFX", ((AudioPluginDevice)lead.FilterDevices.Devices.Items[1]).PluginIdentifier);
        Assert.Equal(0.8f, ((SequencerMasterTrackDevice)song.Tracks.SequencerMasterTrack[0].FilterDevices.Devices.Items[0]).PostVolume.Value);

        Assert.Equal(16, song.PatternPool.Patterns[0].NumberOfLines);
        // Pattern tracks follow the song's track order, so index 2, after Lead and Bass, is the
        // master.
        Assert.IsType<PatternMasterTrack>(song.PatternPool.Patterns[0].Tracks[2]);
    }

    [Fact]
    public void IterationFollowsThePatternSequence()
    {
        SongIterator it = new SongIterator(Load(TwoTrackSong()));
        List<string> notes = new List<string>();
        int patterns = 0, ends = 0;
        it.Iterate(new SongIteratorEvent
        {
            OnBeginPattern = () => patterns++,
            OnNote = () => notes.Add(it.TrackIndex + ":" + it.ColumnIndex + ":" + it.LineIndexInSong + ":" + it.NoteColumn.Note),
            OnEndSong = () => ends++,
        });

        // Entries read track:column:line in song:note. Within a pattern, track 0's notes come
        // before track 1's, and the second pass adds 16 lines: C-4 appears at 0 and again at 16.
        Assert.Equal(new[] { "0:0:0:C-4", "0:0:8:OFF", "1:0:4:A#2", "0:0:16:C-4", "0:0:24:OFF", "1:0:20:A#2" }, notes);
        // There is one pattern begin per sequence entry but a single song end.
        Assert.Equal(2, patterns);
        Assert.Equal(1, ends);
        Assert.Equal(120f, it.Tempo.Bpm);
        Assert.Equal(4, it.Tempo.Lpb);
    }

    [Fact]
    public void NoteNamesConvertBothWays()
    {
        // Octave times 12 plus the semitone: C-4 = 4 × 12 = 48 and A#2 = 2 × 12 + 10 = 34. OFF has
        // no number and gives -1.
        Assert.Equal(48, NoteHelper.ConvertToNumber("C-4"));
        Assert.Equal(0, NoteHelper.ConvertToNumber("C-0"));
        Assert.Equal(34, NoteHelper.ConvertToNumber("A#2"));
        Assert.Equal(-1, NoteHelper.ConvertToNumber("OFF"));
        Assert.Equal("A#2", NoteHelper.ConvertToString(34));
        Assert.Equal("C-4", NoteHelper.ConvertToString(48));
    }
}
