/*
 * Loads the song, walks it once with SongIterator to collect note lines per track, then prints
 * each track by index with its notes. The note callback reads the iterator's current position and
 * note column at the moment of each call.
 */
using System;
using System.Collections.Generic;
using NRenoiseTools;

/// <summary>Loads the .xrns given on the command line and prints each track with its notes.</summary>
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: SongInfo.exe song.xrns");
            // Exit code 2 signals wrong usage; 0 is returned after printing.
            return 2;
        }
        RenoiseSong song = new RenoiseSong();
        song.Load(args[0]);
        SongIterator it = new SongIterator(song);
        var notes = new Dictionary<int, List<string>>();
        it.Iterate(new SongIteratorEvent
        {
            OnNote = () =>
            {
                if (!notes.ContainsKey(it.TrackIndex))
                    notes[it.TrackIndex] = new List<string>();
                // Empty note fields are printed as dashes or dots, so columns line up.
                notes[it.TrackIndex].Add(string.Format("line {0,4}: {1} {2} {3}", it.LineIndexInSong, it.NoteColumn.Note ?? "---", it.NoteColumn.Instrument ?? "..", it.NoteColumn.Volume ?? ".."));
            }
        });
        // Tempo is read after the iteration, so it shows the value the iterator holds at the end.
        Console.WriteLine("{0} BPM, {1} lines per beat", it.Tempo.Bpm, it.Tempo.Lpb);
        for (int t = 0; t < song.Tracks.SequencerTrack.Length; t++)
        {
            Console.WriteLine("Track {0}: {1}", t, song.Tracks.SequencerTrack[t].Name);
            // Tracks without notes print only their name.
            if (notes.ContainsKey(t))
                foreach (string n in notes[t])
                    Console.WriteLine("  " + n);
        }
        return 0;
    }
}
