using System;

namespace NRenoiseTools
{
    /// <summary>What a song iteration calls back; any of them may be left null.</summary>
    public class SongIteratorEvent
    {
        public Action OnBeginPattern;
        public Action OnNote;
        public Action OnEndSong;
    }

    public class SongTempo
    {
        public float Bpm;
        public int Lpb;
    }

    /// <summary>
    /// Walks a song in the order it plays: the pattern sequence, then each pattern's tracks, lines
    /// and note columns. While it runs, the properties tell where it stands.
    /// </summary>
    public class SongIterator
    {
        public SongIterator(RenoiseSong song)
        {
            Song = song;
        }

        public RenoiseSong Song { get; private set; }

        /// <summary>Index in the pattern pool of the pattern being walked.</summary>
        public int PatternIndex { get; private set; }
        public int TrackIndex { get; private set; }
        public int ColumnIndex { get; private set; }
        /// <summary>The line counted from the start of the song.</summary>
        public int LineIndexInSong { get; private set; }
        public NoteColumn NoteColumn { get; private set; }

        public SongTempo Tempo
        {
            get { return new SongTempo { Bpm = Song.GlobalSongData.BeatsPerMin, Lpb = Song.GlobalSongData.LinesPerBeat }; }
        }

        public void Iterate(SongIteratorEvent e)
        {
            int patternStart = 0;
            foreach (SequenceEntry entry in Song.PatternSequence.SequenceEntries ?? new SequenceEntry[0])
            {
                PatternIndex = entry.Pattern;
                Pattern pattern = Song.PatternPool.Patterns[entry.Pattern];
                if (e.OnBeginPattern != null)
                    e.OnBeginPattern();
                for (TrackIndex = 0; TrackIndex < (pattern.Tracks ?? new PatternTrack[0]).Length; TrackIndex++)
                {
                    foreach (PatternLine line in pattern.Tracks[TrackIndex].Lines ?? new PatternLine[0])
                    {
                        LineIndexInSong = patternStart + line.index;
                        NoteColumn[] columns = line.NoteColumns ?? new NoteColumn[0];
                        for (ColumnIndex = 0; ColumnIndex < columns.Length; ColumnIndex++)
                        {
                            NoteColumn = columns[ColumnIndex];
                            if ((NoteColumn.Note != null || NoteColumn.Instrument != null || NoteColumn.Volume != null) && e.OnNote != null)
                                e.OnNote();
                        }
                    }
                }
                patternStart += pattern.NumberOfLines;
            }
            if (e.OnEndSong != null)
                e.OnEndSong();
        }
    }

    /// <summary>Note names as the format writes them: C-0 is 0, C-4 is 48, sharps as C#4.</summary>
    public static class NoteHelper
    {
        static readonly string[] Names = { "C-", "C#", "D-", "D#", "E-", "F-", "F#", "G-", "G#", "A-", "A#", "B-" };

        /// <summary>The note number, or -1 for what is no note ("OFF", "---").</summary>
        public static int ConvertToNumber(string note)
        {
            int octave;
            if (note == null || note.Length != 3 || !int.TryParse(note.Substring(2), out octave))
                return -1;
            int index = Array.IndexOf(Names, note.Substring(0, 2).ToUpperInvariant());
            return index < 0 ? -1 : octave * 12 + index;
        }

        public static string ConvertToString(int note)
        {
            return Names[note % 12] + (note / 12);
        }
    }
}
