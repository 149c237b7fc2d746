/*
 * Maps part of a Renoise Song.xml onto classes for XmlSerializer, and Load fills a RenoiseSong
 * from the Song.xml entry of a .xrns zip. Notes sit under PatternPool.Patterns, then each
 * pattern's Tracks, their Lines and their NoteColumns. PatternSequence lists pool indices in play
 * order, and GlobalSongData holds the tempo. XmlSerializer skips elements that no field maps, and
 * an element missing from the file leaves its field at the initializer value, or null for
 * references.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace NRenoiseTools
{
    /// <summary>The song of a .xrns file: the Song.xml inside its zip.</summary>
    [Serializable]
    [DesignerCategory("code")]
    [XmlRoot("RenoiseSong", Namespace = "", IsNullable = false)]
    public class RenoiseSong
    {
        /// <summary>
        /// The song format's version, read from an attribute of the root element rather than from a
        /// child element.
        /// </summary>
        [XmlAttribute]
        public int doc_version;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GlobalSongData GlobalSongData;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public RenoiseSongInstruments Instruments;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public SongBaseTracks Tracks;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PatternPool PatternPool;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PatternSequence PatternSequence;

        /// <summary>Reads Song.xml from the .xrns zip at path into this song.</summary>
        public void Load(string path)
        {
            // Deserialized into a separate object because an instance method cannot replace this;
            // its fields are copied over below.
            RenoiseSong song;
            // Disposing the ZipArchive also closes the file stream it was given, since leaveOpen
            // is not set, so the file is released even when Song.xml is missing or the XML throws.
            using (ZipArchive zip = new ZipArchive(File.OpenRead(path), ZipArchiveMode.Read))
            {
                ZipArchiveEntry entry = zip.GetEntry("Song.xml");
                // A .xrns without this entry gets an InvalidDataException naming the path; XML
                // that does not fit these classes makes Deserialize throw
                // InvalidOperationException instead.
                if (entry == null)
                    throw new InvalidDataException(path + " holds no Song.xml");
                using (Stream xml = entry.Open())
                    song = (RenoiseSong)new XmlSerializer(typeof(RenoiseSong)).Deserialize(xml);
            }
            // Each field is replaced as a whole, so objects from an earlier Load are dropped
            // rather than merged.
            doc_version = song.doc_version;
            GlobalSongData = song.GlobalSongData;
            Instruments = song.Instruments;
            Tracks = song.Tracks;
            PatternPool = song.PatternPool;
            PatternSequence = song.PatternSequence;
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    public class GlobalSongData
    {
        /// <summary>
        /// DefaultValue converts the string "125" to float. With it, a BeatsPerMin of exactly 125
        /// is left out when serializing, and a file without the element reads as 125 through the
        /// initializer.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(typeof(float), "125")]
        public float BeatsPerMin = 125;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(4)]
        public int LinesPerBeat = 4;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(12)]
        public int TicksPerLine = 12;
    }

    [Serializable]
    [DesignerCategory("code")]
    public class RenoiseSongInstruments
    {
        [XmlElement("Instrument", Form = XmlSchemaForm.Unqualified)]
        public RenoiseInstrument[] Instrument;
    }

    [Serializable]
    [DesignerCategory("code")]
    public class RenoiseInstrument
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PluginProperties PluginProperties;
    }

    [Serializable]
    [DesignerCategory("code")]
    public class PluginProperties
    {
        /// <summary>
        /// 48 when the file has no BaseNote element.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(48)]
        public int BaseNote = 48;

        /// <summary>In dB.</summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public float Volume;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public AudioPluginDevice PluginDevice;
    }

    [Serializable]
    [DesignerCategory("code")]
    public class PatternPool
    {
        /// <summary>
        /// The Patterns element wraps one Pattern element for each pool entry;
        /// SequenceEntry.Pattern indexes this array.
        /// </summary>
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Pattern", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public Pattern[] Patterns;
    }

    [Serializable]
    [DesignerCategory("code")]
    public class Pattern
    {
        /// <summary>
        /// A pattern has 64 lines unless the file says otherwise.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(64)]
        public int NumberOfLines = 64;

        /// <summary>One track a song track, in the song's order: sequencer, master, send tracks.</summary>
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("PatternTrack", typeof(PatternTrack), Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        [XmlArrayItem("PatternMasterTrack", typeof(PatternMasterTrack), Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        [XmlArrayItem("PatternSendTrack", typeof(PatternSendTrack), Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public PatternTrack[] Tracks;
    }

    /// <summary>
    /// Base of the three track kinds. Pattern.Tracks picks the subclass from the element name, so a
    /// caller can tell master and send tracks apart by type.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    public class PatternTrack
    {
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Line", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public PatternLine[] Lines;
    }

    /// <summary>
    /// Adds no members: its type alone marks a PatternMasterTrack element.
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    public class PatternMasterTrack : PatternTrack
    {
    }

    [Serializable]
    [DesignerCategory("code")]
    public class PatternSendTrack : PatternTrack
    {
    }

    [Serializable]
    [DesignerCategory("code")]
    public class PatternLine
    {
        /// <summary>
        /// Line number within the pattern, taken from the Line element's index attribute.
        /// </summary>
        [XmlAttribute]
        public int index;

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("NoteColumn", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public NoteColumn[] NoteColumns;
    }

    /// <summary>Note ("C-4", "C#4", "OFF"), instrument and volume (both hex), each null when empty.</summary>
    [Serializable]
    [DesignerCategory("code")]
    public class NoteColumn
    {
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Note;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Instrument;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Volume;
    }

    [Serializable]
    [DesignerCategory("code")]
    public class PatternSequence
    {
        /// <summary>
        /// Play order of the song: entry i names the pattern played i-th.
        /// </summary>
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("SequenceEntry", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public SequenceEntry[] SequenceEntries;
    }

    [Serializable]
    [DesignerCategory("code")]
    public class SequenceEntry
    {
        /// <summary>Index of the pattern in the pattern pool.</summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Pattern;
    }
}
