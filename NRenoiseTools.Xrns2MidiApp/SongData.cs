using System;
using System.Collections.Generic;

namespace NRenoiseTools.Xrns2MidiApp
{
    /// <summary>A device of a track's chain: its name ("Channel" for the track device, else the plug-in's), its parameters and its renderer handles.</summary>
    public class EffectInfo
    {
        public string EffectName;
        public Dictionary<string, float> Parameters = new Dictionary<string, float>();
        public IntPtr[] Handles;
    }

    /// <summary>A song instrument as the converter found it: its plug-in and the tracks that play it.</summary>
    public class InternalInstrument
    {
        public string name;
        public int shiftBaseNote;
        public float Volume;
        public string VST_Identifier;
        public byte[] VST_chunkData;
        public List<int> UsedByTracks = new List<int>();
    }

    /// <summary>The note sounding in a note column.</summary>
    public class NoteInfo
    {
        public int InstIndex;
        public int Note;
        public int Volume;

        public NoteInfo(int instIndex, int note, int volume)
        {
            InstIndex = instIndex;
            Note = note;
            Volume = volume;
        }
    }
}
