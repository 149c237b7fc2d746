/*
 * Maps one fixed-size binary block onto named fields so it can be marshaled between a raw byte
 * buffer and a managed value in one step. Sequential layout with Pack = 1 lays the fields end to
 * end with no padding, so each field's byte offset is the sum of the sizes declared before it, and
 * the whole struct marshals to 1505 bytes. Floats and Int32 take 4 bytes, each ByValArray takes
 * SizeConst elements of its element type, and the Unknown byte arrays fill the stretches between
 * named fields. Reordering, removing or resizing any field shifts every offset after it.
 */
using System;
using System.Runtime.InteropServices;

namespace KSDManager
{
    /// <summary>
    /// Pack = 1 drops alignment padding; without it the floats that follow odd-sized arrays, such
    /// as OP_Ratio at offset 1163, would be moved up to a multiple of 4 and every later offset
    /// would drift.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct KSDBlock1
    {
        /// <summary>
        /// Occupies offsets 0 to 11, so Master_Polyphony_Voices starts at offset 12 and
        /// Pitch_Transp at 36.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public byte[] Unknown_BaseHeader;

        public float Master_Polyphony_Voices;
        public float Master_Unison_Voices;
        public float Master_Unison_Detune;
        public float Master_Pitch_Tune;
        public float Master_Polyphony_Mono;
        public float Pitch_PBMode;
        public float Pitch_Transp;

        /// <summary>
        /// Fills offsets 40 to 43, between Pitch_Transp and Pitch_Time at 44.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Unknown1C;

        public float Pitch_Time;
        public float Pitch_ToggleAuto;
        public float Pitch_ToggleOn;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] Unknown1D;

        public float Pitch_Envelope;

        /// <summary>
        /// Eight bytes at offsets 64 to 71; the LFO1 group starts right after at 72 and the LFO2
        /// group at 104, each being eight 4-byte values.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Unknown1E;

        public float LFO1_ToggleOn;
        /// <summary>
        /// Read as a 4-byte signed integer rather than a float; the width is the same, so
        /// neighbouring offsets do not move, but the same bits are interpreted differently.
        /// </summary>
        public Int32 LFO1_Waveform;
        public float LFO1_Rate;
        public float LFO1_Delay;
        public float LFO1_ToggleSync;
        public float LFO1_ToggleKeySync;
        public float LFO1_KeyScale;
        public float LFO1_VelScale;

        public float LFO2_ToggleOn;
        public Int32 LFO2_Waveform;
        public float LFO2_Rate;
        public float LFO2_Delay;
        public float LFO2_ToggleSync;
        public float LFO2_ToggleKeySync;
        public float LFO2_KeyScale;
        public float LFO2_VelScale;

        /// <summary>
        /// The effect groups run back to back from offset 136 to 483; for example, reverb occupies
        /// 376 to 395 as five floats.
        /// </summary>
        public float Eff_Overdrive_ToggleOn;
        public float Eff_Overdrive_Drive;
        public float Eff_Overdrive_Tone;
        public float Eff_Overdrive_Bass;
        public float Eff_Overdrive_Volume;

        public float Eff_TubeAmp_ToggleOn;
        public float Eff_TubeAmp_Drive;
        public float Eff_TubeAmp_Volume;

        public float Eff_Cabinet_ToggleOn;
        public float Eff_Cabinet_Type;
        public float Eff_Cabinet_Size;
        public float Eff_Cabinet_Air;
        public float Eff_Cabinet_Bass;
        public float Eff_Cabinet_Treble;

        public float Eff_ShelvingEQ_ToggleOn;
        public float Eff_ShelvingEQ_EQ1;
        public float Eff_ShelvingEQ_EQ2;
        public float Eff_ShelvingEQ_EQ3;
        public float Eff_ShelvingEQ_EQ4;
        public float Eff_ShelvingEQ_Volume;

        public float Eff_PeakEQ_ToggleOn;
        public float Eff_PeakEQ_EQ1;
        public float Eff_PeakEQ_EQ2;
        public float Eff_PeakEQ_Q1;
        public float Eff_PeakEQ_EQ3;
        public float Eff_PeakEQ_EQ4;
        public float Eff_PeakEQ_Q2;
        public float Eff_PeakEQ_Volume;

        public float Eff_TalkWah_ToggleOn;
        public float Eff_TalkWah_Mouth;
        public float Eff_TalkWah_ModWheel;
        public float Eff_TalkWah_Size;
        public float Eff_TalkWah_Bright;

        public float Eff_Phaser_ToggleOn;
        public float Eff_Phaser_Rate;
        public float Eff_Phaser_Color;
        public float Eff_Phaser_Rotate;
        public float Eff_Phaser_SweepMin;
        public float Eff_Phaser_SweepMax;
        public float Eff_Phaser_Sync;
        public float Eff_Phaser_DryWet;
        public float Eff_Phaser_Inv;
        public float Eff_Phaser_Notches;

        public float Eff_Flanger_ToggleOn;
        public float Eff_Flanger_Rate;
        public float Eff_Flanger_Static;
        public float Eff_Flanger_Depth;
        public float Eff_Flanger_Color;
        public float Eff_Flanger_Rotate;
        public float Eff_Flanger_Sync;
        public float Eff_Flanger_Inv;
        public float Eff_Flanger_DryWet;

        public float Eff_Tremolo_ToggleOn;
        public float Eff_Tremolo_Rate;
        public float Eff_Tremolo_Intensity;
        public float Eff_Tremolo_Sync;
        public float Eff_Tremolo_Stereo;
        public float Eff_Tremolo_Width;
        public float Eff_Tremolo_Attach;
        public float Eff_Tremolo_Decay;

        public float Eff_Reverb_ToggleOn;
        public float Eff_Reverb_DryWet;
        public float Eff_Reverb_Bright;
        public float Eff_Reverb_Time;
        public float Eff_Reverb_Treble;

        public float Eff_PsycheDelay_ToggleOn;
        public float Eff_PsycheDelay_DryWet;
        public float Eff_PsycheDelay_Time;
        public float Eff_PsycheDelay_Reverse;
        public float Eff_PsycheDelay_Detune;
        public float Eff_PsycheDelay_Feedback;
        public float Eff_PsycheDelay_Tap;
        public float Eff_PsycheDelay_Pitch;
        public float Eff_PsycheDelay_Sync;
        public float Eff_PsycheDelay_Stereo;

        /// <summary>
        /// Unlike the other effect groups, this group's ToggleOn is its eighth value, not its
        /// first, so it sits at 436 + 7 × 4 = 464.
        /// </summary>
        public float Eff_Chorus_Time;
        public float Eff_Chorus_Diffuse;
        public float Eff_Chorus_ModDepth;
        public float Eff_Chorus_Feedback;
        public float Eff_Chorus_HiCut;
        public float Eff_Chorus_LoCut;
        public float Eff_Chorus_Invert;
        public float Eff_Chorus_ToggleOn;
        public float Eff_Chorus_DryWet;
        public float Eff_Chorus_ModRate;
        public float Eff_Chorus_Sync;
        public float Eff_Chorus_SyncDelay;

        /// <summary>
        /// Covers offsets 484 to 503, so LFO1_ToggleInvert starts at 504.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] Unknown_EffectsData;

        public float LFO1_ToggleInvert;
        public float LFO2_ToggleInvert;
        public float Master_Unison_Pan;
        public float Master_Unison_Dynamic;

        /// <summary>
        /// Covers offsets 520 to 547, placing OPZ_Routing at 548 and OPX_NoiseCutOff at 584.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 28)]
        public byte[] Unknown3;

        public float OPZ_Routing;

        public float OPZ_Mix;

        public float OPZ_Mode1;

        public float OPZ_Mode2;

        public float OPZ_CutOff;

        public float OPZ_Spread;

        public float OPZ_EnvAmt;

        public float OPZ_Reso1;

        public float OPZ_Reso2;

        public float OPX_NoiseCutOff;

        public float OPX_NoiseReso;

        public float OPX_NoiseAmp;

        public float OPX_SatGain;

        public float OPX_SatLimit;

        public float OPX_SatAsym;

        /// <summary>
        /// Master_Quality_Analog is at 608, and Effects_Amount at 616 ends the float area at 620.
        /// </summary>
        public float Master_Quality_Analog;

        public float Master_Quality_Digital;

        public float Effects_Amount;

        /// <summary>
        /// Unknown4B and Unknown5 together span 228 bytes, offsets 620 to 847, before the
        /// per-operator arrays start at 848.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 44)]
        public byte[] Unknown4B;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 184)]
        public byte[] Unknown5;

        /// <summary>
        /// From here most arrays hold nine one-byte entries, so OP_TempoSync spans 848 to 856, the
        /// next array starts at 857, and entry i of an array is at its start plus i.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_TempoSync;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_Env_SustainLoopEnd;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_Env_SustainLoopStart;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] Unknown6;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_KeySync;

        /// <summary>
        /// Eight signed entries at 893 to 900; Pitch_Velocity takes the single byte at 901, so
        /// OP_KeyScaling still starts at 902.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public sbyte[] OP_Velocity;

        public byte Pitch_Velocity;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_KeyScaling;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_VelScaling;

        /// <summary>
        /// Twenty-one rows of nine signed bytes (-128 to 127) run back to back from 920 to 1108;
        /// row k starts at 920 + 9k, so Mod_LFO1 (k = 8) is at 992 and Unknown_Mod_Row at 1100.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_PB_Up;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_PB_Dn;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_Modulation;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_AfterTouch;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_Breath;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_Ctrl1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_Ctrl2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_In_Envelope;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO1_Modulation;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO1_AfterTouch;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO1_Breath;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO1_Ctrl1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO1_Ctrl2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO2_Modulation;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO2_AfterTouch;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO2_Breath;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO2_Ctrl1;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Mod_LFO2_Ctrl2;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public sbyte[] Unknown_Mod_Row;

        /// <summary>
        /// OP_Invert through OP_Waveform are six unsigned 9-byte arrays spanning 1109 to 1162.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_Invert;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_PitchEnv;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_Sustain;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_Release;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_Active;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public byte[] OP_Waveform;

        /// <summary>
        /// Nine floats (36 bytes) from offset 1163, with OP_Offset following at 1199; neither start
        /// is a multiple of 4, which Pack = 1 permits.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] OP_Ratio;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public float[] OP_Offset;

        /// <summary>
        /// The trailing 270 bytes, 1235 to 1504, bring the marshaled size to 1505.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 270)]
        public byte[] Unknown9;
    }
}
