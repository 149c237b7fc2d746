/*
 * Holds one patch as plain public fields and arrays, the form that XmlSerializer copies and saves
 * and that is handed to the renderer's serializer. Array lengths follow the operator layout: 8
 * where every operator has a value, 6 for the oscillators only, and 9 where the pitch envelope
 * slot is included.
 */
using System.Linq;

namespace TinyFM8
{
    /// <summary>
    /// The patch that the renderer plays and the editor edits. Operators 0-5 are oscillators, 6 is
    /// the noise/saturator operator X, 7 the filter operator Z; envelope slot 8 is the pitch
    /// envelope. FM_Matrix is 8 rows of 8 modulation amounts.
    /// </summary>
    public class PatchData
    {
        public string DisplayName;
        public string AuthorName;
        public string Comment;

        public byte Master_Polyphony_Voices;
        public byte Master_Unison_Voices;
        public byte Master_Unison_Detune;
        public byte Master_Unison_Pan;

        public byte OPX_NoiseCutOff;
        public byte OPX_NoiseReso;
        public byte OPX_NoiseAmp;
        public byte OPX_SatGain;
        public byte OPX_SatLimit;

        public byte OPZ_CutOff;
        public byte OPZ_Spread;
        public byte OPZ_Reso1;
        public byte OPZ_Reso2;
        public byte OPZ_Mode1;
        public byte OPZ_Mode2;
        public byte OPZ_Routing;
        public byte OPZ_Mix;

        public byte Pitch_Envelope;
        public sbyte Pitch_Transp;

        /// <summary>
        /// Each of the 8 rows is its own byte[8], so setting one modulation amount touches only
        /// that row; a single shared row would make all rows change together.
        /// </summary>
        public byte[][] FM_Matrix = Enumerable.Range(0, 8).Select(i => new byte[8]).ToArray();

        public byte[] OP_Active = new byte[8];
        public byte[] OP_Waveform = new byte[6];
        public sbyte[] OP_Velocity = new sbyte[8];
        public byte[] OP_KeySync = new byte[6];
        public byte[] OP_OutVol = new byte[8];
        public sbyte[] OP_OutPan = new sbyte[8];
        public byte[] OP_KeyScale = new byte[9];
        public sbyte[] OP_Env_SustainLoopStart = new sbyte[9];
        public sbyte[] OP_Env_SustainLoopEnd = new sbyte[9];
        public float[] OP_Ratio = new float[6];
        public float[] OP_Offset = new float[6];

        /// <summary>
        /// Only the outer arrays exist here; each of the 9 slots stays null until it is filled, as
        /// InitialPatch does with three points per envelope.
        /// </summary>
        public float[][] OP_Env_RelTime = new float[9][];
        public float[][] OP_Env_Level = new float[9][];
        public float[][] OP_Env_Slope = new float[9][];

        /// <summary>
        /// One curve per operator, with no entry for the pitch slot; InitialPatch gives each a
        /// single point at note 60.
        /// </summary>
        public float[][] OP_KeySc_Note = new float[8][];
        public float[][] OP_KeySc_Level = new float[8][];
        public float[][] OP_KeySc_Slope = new float[8][];
    }
}
