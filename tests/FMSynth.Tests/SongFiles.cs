/*
 * Builds Renoise song files for the tests out of strings. Track, Instrument and Line return XML
 * fragments, and SongXml nests them into a full Song.xml with a fixed tempo and a pattern
 * sequence. Write then zips the result into a temporary .xrns file and returns its path.
 * EffectDevice and TinyFM8Chunk produce the plug-in parameter chunks that go into device and
 * instrument elements, encoded with BinaryWriter and Base64. All fragment text is inserted as
 * given, without escaping.
 */
using System.IO;
using System.IO.Compression;
using System.Text;

/// <summary>Writes small .xrns files: a zip holding Song.xml in the format's element names.</summary>
static class SongFiles
{
    public static string Track(string name, string devices, string state = "Active", string column = "Active")
    {
        // Every track starts with its own SequencerTrackDevice (volume 0.5, panning 0, post volume
        // 1, post panning 0). The devices markup is appended after it, so a track given "" still
        // has one device.
        return "<SequencerTrack><Name>" + name + "</Name><State>" + state + "</State><NoteColumnStates><NoteColumnState>" + column +
            "</NoteColumnState></NoteColumnStates><FilterDevices><Devices>" +
            "<SequencerTrackDevice><IsActive>true</IsActive><Volume><Value>0.5</Value></Volume><Panning><Value>0</Value></Panning>" +
            "<PostVolume><Value>1</Value></PostVolume><PostPanning><Value>0</Value></PostPanning></SequencerTrackDevice>" +
            devices + "</Devices></FilterDevices></SequencerTrack>";
    }

    public static string Instrument(string name, string plugin, string chunk, bool active = true)
    {
        // BaseNote is fixed at 48, and chunk is placed as plain text, so callers pass Base64 or
        // any placeholder text.
        return "<Instrument><Name>" + name + "</Name><PluginProperties><BaseNote>48</BaseNote><Volume>0</Volume><PluginDevice>" +
            "<IsActive>" + (active ? "true" : "false") + "</IsActive><PluginIdentifier>" + plugin + "</PluginIdentifier><ParameterChunk>" + chunk +
            "</ParameterChunk></PluginDevice></PluginProperties></Instrument>";
    }

    /// <summary>A line with one note column; note null leaves the note empty.</summary>
    public static string Line(int index, string note, string instrument = "00", string volume = null)
    {
        // Note, instrument and volume are each left out when null; instrument defaults to "00".
        return "<Line index=\"" + index + "\"><NoteColumns><NoteColumn>" + (note == null ? "" : "<Note>" + note + "</Note>") +
            (instrument == null ? "" : "<Instrument>" + instrument + "</Instrument>") +
            (volume == null ? "" : "<Volume>" + volume + "</Volume>") + "</NoteColumn></NoteColumns></Line>";
    }

    /// <summary>patterns: per pattern, its lines per track; sequence: pattern indices.</summary>
    public static string SongXml(string instruments, string tracks, string masterDevices, int lines, string[][] patterns, params int[] sequence)
    {
        // Tempo is fixed at 120 beats per minute, 4 lines per beat and 12 ticks per line. The
        // master track always gets a device with post volume 0.8, placed ahead of masterDevices.
        StringBuilder s = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><RenoiseSong doc_version=\"14\">" +
            "<GlobalSongData><BeatsPerMin>120</BeatsPerMin><LinesPerBeat>4</LinesPerBeat><TicksPerLine>12</TicksPerLine></GlobalSongData>" +
            "<Instruments>" + instruments + "</Instruments><Tracks>" + tracks +
            "<SequencerMasterTrack><Name>Master</Name><FilterDevices><Devices><SequencerMasterTrackDevice><IsActive>true</IsActive>" +
            "<PostVolume><Value>0.8</Value></PostVolume></SequencerMasterTrackDevice>" + masterDevices +
            "</Devices></FilterDevices></SequencerMasterTrack></Tracks><PatternPool><Patterns>");
        foreach (string[] pattern in patterns)
        {
            s.Append("<Pattern><NumberOfLines>" + lines + "</NumberOfLines><Tracks>");
            // One PatternTrack per string, in order, so each pattern needs one entry per sequencer
            // track. The master's pattern track is appended last with no lines.
            foreach (string trackLines in pattern)
                s.Append("<PatternTrack><Lines>" + trackLines + "</Lines></PatternTrack>");
            s.Append("<PatternMasterTrack><Lines/></PatternMasterTrack></Tracks></Pattern>");
        }
        s.Append("</Patterns></PatternPool><PatternSequence><SequenceEntries>");
        // Example: patterns { { a, b } } with sequence 0, 0 plays the single two-track pattern
        // twice.
        foreach (int p in sequence)
            s.Append("<SequenceEntry><Pattern>" + p + "</Pattern></SequenceEntry>");
        s.Append("</SequenceEntries></PatternSequence></RenoiseSong>");
        return s.ToString();
    }

    /// <summary>An effect plug-in's chunk as the converter reads it: header, then the named parameters.</summary>
    public static string EffectDevice(string plugin, params (string name, float value)[] parameters)
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        // BinaryWriter prefixes each string with its length. The int 0 and the empty string sit
        // between the program name and the parameter count.
        w.Write(plugin);
        w.Write(0);
        w.Write("Fx Program 1");
        w.Write("");
        w.Write(parameters.Length);
        foreach (var p in parameters)
        {
            w.Write(p.name);
            w.Write(p.value);
        }
        // The Base64 padding is trimmed, so this chunk carries no trailing '='.
        return "<AudioPluginDevice><IsActive>true</IsActive><PluginIdentifier>" + plugin + "</PluginIdentifier><ParameterChunk>" +
            System.Convert.ToBase64String(ms.ToArray()).TrimEnd('=') + "</ParameterChunk></AudioPluginDevice>";
    }

    /// <summary>A TinyFM8 chunk: one program with one parameter, then the FM8 preset.</summary>
    public static string TinyFM8Chunk(byte[] preset)
    {
        MemoryStream ms = new MemoryStream();
        BinaryWriter w = new BinaryWriter(ms);
        w.Write("TinyFM8");
        w.Write(1);
        w.Write("Program 1");
        w.Write("");
        w.Write(1);
        w.Write("Volume");
        w.Write(1f);
        // Write(byte[]) adds no length prefix, so the preset bytes run to the end of the chunk.
        // Unlike EffectDevice, the Base64 padding is kept here.
        w.Write(preset);
        return System.Convert.ToBase64String(ms.ToArray());
    }

    public static string Write(string songXml)
    {
        // The name is random, so repeated calls get separate files; callers delete the file when
        // done.
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xrns");
        // Both usings close the entry writer and then the archive before the path is returned, so
        // the zip is complete on disk when the caller opens it.
        using (ZipArchive zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
        using (StreamWriter w = new StreamWriter(zip.CreateEntry("Song.xml").Open()))
            w.Write(songXml);
        return path;
    }
}
