/*
 * Declares the native entry points of SoundRender.dll and turns instrument, reverb and compressor
 * settings into a compact binary block. Each serializer writes a one-byte count, builds the
 * fixed-size part of every record in its own memory stream, then interleaves those streams byte by
 * byte so that the same field of all records sits together. Instruments are then followed by six
 * variable-length tables whose entry counts come from their fixed part, and a position check holds
 * that part at 250 bytes per instrument. Two helpers convert between linear gain and decibels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.IO;
using TinyFM8;

class SoundRenderInterface
{
    /// <summary>
    /// Each import uses stdcall. Managed arrays are passed as pointers to their elements, and
    /// handles come back as IntPtr values that later calls take as their first argument.
    /// </summary>
    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern void BuildWaveforms();

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern int CreateInstruments(Byte[] pBlock,IntPtr[] pInstruments);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern int CreateCompressors(Byte[] pBlock, IntPtr[] pCompressors);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern int CreateReverbs(Byte[] pBlock, IntPtr[] pReverb);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern IntPtr DuplicateInstrument(IntPtr Handle);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern void SynthRender(IntPtr Handle,float[] Buffer, int nBufferSize);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern void CompressorRender(IntPtr Handle, float[] Buffer, int nBufferSize);
    
    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern void ReverbRender(IntPtr LeftHandle, IntPtr RightHandle, float[] Buffer, int nBufferSize);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern void PlayNote(IntPtr Handle, int NoteIndex, int VoiceIndex);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern void SetVelocity(IntPtr Handle, float Velocity);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern void OffNote(IntPtr Handle);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern int GetVoices(IntPtr Handle);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern int GetNote(IntPtr Handle);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern int GetTrackIndex(IntPtr Handle);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern void GetWaveform(int index, float[] data);

    [DllImport("SoundRender.dll", CallingConvention = CallingConvention.StdCall)]
    unsafe public static extern void RenderEnvelope(IntPtr voice, int op, float startX, float endX, int points, float[] result);

    /// <summary>
    /// Writes the count, then every instrument's 250-byte header interleaved with the others, then
    /// tables 1 to 6 with the key-scale and envelope points. The Length of each operator's
    /// key-scale and envelope arrays, written in the header, is the number of table entries that
    /// follow for it.
    /// </summary>
    public static void SerializeInstruments(List<ChannelData> Instruments, BinaryWriter sw)
    {
        // One writer per instrument, in list order. That order is the order in which bytes are
        // interleaved below.
        List<BinaryWriter> writers = new List<BinaryWriter>();

        sw.Write((byte)Instruments.Count);
        // With no instruments only the zero count byte is written. Returning here also keeps
        // writers[0] below from being read on an empty list.
        if (Instruments.Count == 0)
            return;

        foreach (ChannelData chnData in Instruments)
        {
            // Zero unused operator and waveform data here

            MemoryStream ms = new MemoryStream();
            BinaryWriter nsw = new BinaryWriter(ms);
            writers.Add(nsw);

            for (int i = 0; i < 6; i++)
            {
                // A disabled operator has its settings zeroed on the caller's patch objects, so
                // the change lasts after this method returns.
                if (chnData.patch.OP_Active[i] == 0)
                {
                    chnData.patch.OP_Waveform[i] = 0;
                    chnData.patch.OP_Velocity[i] = 0;
                    chnData.patch.OP_KeySync[i] = 0;
                    chnData.patch.OP_OutVol[i] = 0;
                    chnData.patch.OP_OutPan[i] = 0;
                    chnData.patch.OP_KeyScale[i] = 0;
                    // Empty arrays make the header count for this operator 0, so it adds no
                    // entries to any table.
                    chnData.patch.OP_KeySc_Level[i] = new float[0];
                    chnData.patch.OP_Env_Level[i] = new float[0];
                    chnData.patch.OP_Env_SustainLoopStart[i] = 0;
                    chnData.patch.OP_Env_SustainLoopEnd[i] = 0;
                    chnData.patch.OP_Ratio[i] = 0.0f;
                    chnData.patch.OP_Offset[i] = 0.0f;
                }
            }
            
            // Operators 6 and 7 clear only the fields the header writes for eight or nine slots.
            // Waveform, key sync, ratio and offset are written for operators 0 to 5 only.
            if (chnData.patch.OP_Active[6] == 0)
            {
                chnData.patch.OP_Velocity[6] = 0;
                chnData.patch.OP_OutVol[6] = 0;
                chnData.patch.OP_OutPan[6] = 0;
                chnData.patch.OP_KeyScale[6] = 0;
                chnData.patch.OP_KeySc_Level[6] = new float[0];
                chnData.patch.OP_Env_Level[6] = new float[0];
                chnData.patch.OP_Env_SustainLoopStart[6] = 0;
                chnData.patch.OP_Env_SustainLoopEnd[6] = 0;
            }

            if (chnData.patch.OP_Active[7] == 0)
            {
                chnData.patch.OP_Velocity[7] = 0;
                chnData.patch.OP_OutVol[7] = 0;
                chnData.patch.OP_OutPan[7] = 0;
                chnData.patch.OP_KeyScale[7] = 0;
                chnData.patch.OP_KeySc_Level[7] = new float[0];
                chnData.patch.OP_Env_Level[7] = new float[0];
                chnData.patch.OP_Env_SustainLoopStart[7] = 0;
                chnData.patch.OP_Env_SustainLoopEnd[7] = 0;
            }
            
            // Start of the fixed header. Everything written from here to the Flush must add up to
            // exactly 250 bytes, or the position check below throws.
            nsw.Write(chnData.Gain);
            nsw.Write((sbyte)chnData.TrackIndex);

            nsw.Write((sbyte)chnData.patch.Master_Polyphony_Voices);
            nsw.Write((sbyte)chnData.patch.Master_Unison_Voices);
            nsw.Write((sbyte)chnData.patch.Master_Unison_Detune);
            nsw.Write((sbyte)chnData.patch.Master_Unison_Pan);
            nsw.Write((sbyte)chnData.patch.OPX_NoiseCutOff);
            nsw.Write((sbyte)chnData.patch.OPX_NoiseReso);
            nsw.Write((sbyte)chnData.patch.OPX_NoiseAmp);
            nsw.Write((sbyte)chnData.patch.OPX_SatLimit);
            nsw.Write((sbyte)chnData.patch.OPX_SatGain);
            nsw.Write((sbyte)chnData.patch.OPZ_CutOff);
            nsw.Write((sbyte)chnData.patch.OPZ_Spread);
            nsw.Write((sbyte)chnData.patch.OPZ_Reso1);
            nsw.Write((sbyte)chnData.patch.OPZ_Reso2);
            nsw.Write((sbyte)chnData.patch.OPZ_Mode1);
            nsw.Write((sbyte)chnData.patch.OPZ_Mode2);
            nsw.Write((sbyte)chnData.patch.OPZ_Routing);
            nsw.Write((sbyte)chnData.patch.OPZ_Mix);
            nsw.Write((sbyte)chnData.patch.Pitch_Envelope);
            nsw.Write(chnData.patch.Pitch_Transp);

            // The 8 by 8 matrix is written row by row, 64 signed bytes.
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                {
                    nsw.Write((sbyte)chnData.patch.FM_Matrix[i][j]);
                }
            }

            // Zero bytes used as padding, so each per-operator group fills nine slots. For
            // example, 6 waveform bytes plus 3 padding bytes give 9.
            byte[] buf = new byte[12];

            for (int i = 0; i < 6; i++)
            {
                nsw.Write((sbyte)(chnData.patch.OP_Waveform[i]));
            }
            nsw.Write(buf, 0, 3);

            for (int i = 0; i < 8; i++)
            {
                nsw.Write((byte)(chnData.patch.OP_Velocity[i]));
            }
            nsw.Write(buf, 0, 1);

            for (int i = 0; i < 6; i++)
            {
                nsw.Write((sbyte)(chnData.patch.OP_KeySync[i]));
            }
            nsw.Write(buf, 0, 3);

            for (int i = 0; i < 8; i++)
            {
                nsw.Write((sbyte)(chnData.patch.OP_OutVol[i]));
            }
            nsw.Write(buf, 0, 1);

            for (int i = 0; i < 8; i++)
            {
                nsw.Write((byte)(chnData.patch.OP_OutPan[i]));
            }
            nsw.Write(buf, 0, 1);

            // Nine entries with no padding. Slot 8 lies past the eight operators and is never
            // cleared above.
            for (int i = 0; i < 9; i++)
            {
                nsw.Write((sbyte)(chnData.patch.OP_KeyScale[i]));
            }

            // These counts tell a reader how many entries each operator has in tables 1 to 3.
            for (int i = 0; i < 8; i++)
            {
                nsw.Write((sbyte)(chnData.patch.OP_KeySc_Level[i].Length));
            }
            nsw.Write(buf, 0, 1);

            for (int i = 0; i < 9; i++)
            {
                nsw.Write((sbyte)(chnData.patch.OP_Env_Level[i].Length));
            }

            for (int i = 0; i < 9; i++)
            {
                nsw.Write((byte)(chnData.patch.OP_Env_SustainLoopStart[i]));
            }

            for (int i = 0; i < 9; i++)
            {
                nsw.Write((byte)(chnData.patch.OP_Env_SustainLoopEnd[i]));
            }
            // Six floats take 24 bytes, and 12 zero bytes pad the group to 36, which is nine float
            // slots.
            for (int i = 0; i < 6; i++)
            {
                nsw.Write(chnData.patch.OP_Ratio[i]);
            }
            nsw.Write(buf, 0, 12);

            for (int i = 0; i < 6; i++)
            {
                nsw.Write(chnData.patch.OP_Offset[i]);
            }
            nsw.Write(buf, 0, 12);

            // Flush so the memory stream holds every header byte before it is read back.
            nsw.Flush();
        }

        // Dump all streams in agregated form
        foreach (BinaryWriter nsw in writers)
        {
            // Seek on the writer moves its underlying stream, so ReadByte below starts at byte 0.
            nsw.Seek(0, SeekOrigin.Begin);
        }

        // The loop takes its length from the first header and assumes every header has the same
        // length. With instruments A and B it writes A0 B0 A1 B1 and so on, for 500 bytes in all.
        for (int i = 0; i < writers[0].BaseStream.Length; i++)
        {
            foreach (BinaryWriter nsw in writers)
            {
                sw.Write((byte)nsw.BaseStream.ReadByte());
            }
        }

        foreach (ChannelData chnData in Instruments)
        {
            // When the second release time of envelope 8 is zero, that envelope gets default
            // values. This runs after the headers are written, so their counts don't change; only
            // the values written in tables 4 to 6 do.
            if (chnData.patch.OP_Env_RelTime[8][1] == 0.0f)
            {
                chnData.patch.OP_Env_RelTime[8][0] = 0.1f;
                chnData.patch.OP_Env_RelTime[8][1] = 1f;
                chnData.patch.OP_Env_RelTime[8][2] = 0.1f;
                chnData.patch.OP_Env_Slope[8][0] = 0.5f;
                chnData.patch.OP_Env_Slope[8][1] = 0.5f;
                chnData.patch.OP_Env_Slope[8][2] = 0.5f;
                chnData.patch.OP_Env_Level[8][0] = 0.5f;
                chnData.patch.OP_Env_Level[8][1] = 0.5f;
                chnData.patch.OP_Env_Level[8][2] = 0.5f;
            }
        }

        // Size control due structure changes in later versions
        if (sw.BaseStream.Position != 1 + Instruments.Count * 250)
            throw new Exception("Structure changed, please update reader");

        // dump Table 1
        foreach (ChannelData chnData in Instruments)
        {
            // Tables are grouped by table, then by instrument, then by operator. Tables 1 to 3
            // take their entry count from OP_KeySc_Level, so the note and slope arrays must be at
            // least that long.
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < chnData.patch.OP_KeySc_Level[i].Length; j++)
                {
                    sw.Write((sbyte)(chnData.patch.OP_KeySc_Note[i][j]));
                }
            }
        }

        // dump Table 2
        foreach (ChannelData chnData in Instruments)
        {
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < chnData.patch.OP_KeySc_Level[i].Length; j++)
                {
                    sw.Write((sbyte)(chnData.patch.OP_KeySc_Level[i][j]));
                }
            }
        }

        // dump Table 3
        foreach (ChannelData chnData in Instruments)
        {
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < chnData.patch.OP_KeySc_Level[i].Length; j++)
                {
                    // Slopes use the BinaryWriter overload for their element type, unlike the byte
                    // casts in tables 1 and 2.
                    sw.Write(chnData.patch.OP_KeySc_Slope[i][j]);
                }
            }
        }

        // dump Table 4
        foreach (ChannelData chnData in Instruments)
        {
            // Tables 4 to 6 cover nine envelopes and take their counts from OP_Env_Level. The
            // slope and release-time arrays must be at least that long.
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < chnData.patch.OP_Env_Level[i].Length; j++)
                {
                    sw.Write(chnData.patch.OP_Env_Level[i][j]);
                }
            }
        }

        // dump Table 5
        foreach (ChannelData chnData in Instruments)
        {
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < chnData.patch.OP_Env_Level[i].Length; j++)
                {
                    sw.Write(chnData.patch.OP_Env_Slope[i][j]);
                }
            }
        }

        // dump Table 6
        foreach (ChannelData chnData in Instruments)
        {
            for (int i = 0; i < 9; i++)
            {
                for (int j = 0; j < chnData.patch.OP_Env_Level[i].Length; j++)
                {
                    sw.Write(chnData.patch.OP_Env_RelTime[i][j]);
                }
            }
        }

        sw.Flush();
    }


    /// <summary>
    /// Uses the same count byte and interleaved layout as instruments, with six signed bytes per
    /// reverb and no trailing tables.
    /// </summary>
    public static void SerializeReverb(List<ReverbData> Reverbs, BinaryWriter sw)
    {
        List<BinaryWriter> writers = new List<BinaryWriter>();

        sw.Write((byte)Reverbs.Count);

        if (Reverbs.Count == 0)
            return;

        foreach (ReverbData reverb in Reverbs)
        {
            BinaryWriter nsw = new BinaryWriter(new MemoryStream());
            nsw.Write((sbyte)reverb.prmInputDiffuse1.TrackValue);
            nsw.Write((sbyte)reverb.prmInputDiffuse2.TrackValue);
            nsw.Write((sbyte)reverb.prmBandLimiter.TrackValue);
            nsw.Write((sbyte)reverb.prmTime.TrackValue);
            nsw.Write((sbyte)reverb.prmDamping.TrackValue);
            nsw.Write((sbyte)reverb.prmOutGain.TrackValue);

            writers.Add(nsw);
        }

        foreach (BinaryWriter nsw in writers)
        {
            nsw.Seek(0, SeekOrigin.Begin);
        }

        // With two reverbs this writes 12 bytes: the first parameter of both reverbs, then the
        // second of both, and so on.
        for (int i = 0; i < writers[0].BaseStream.Length; i++)
        {
            foreach (BinaryWriter nsw in writers)
            {
                sw.Write((byte)nsw.BaseStream.ReadByte());
            }
        }

        sw.Flush();
    }

    /// <summary>
    /// Uses the same layout as the reverb serializer, with five signed bytes per compressor.
    /// </summary>
    public static void SerializeCompressor(List<CompressorData> Compressors, BinaryWriter sw)
    {
        List<BinaryWriter> writers = new List<BinaryWriter>();

        sw.Write((byte)Compressors.Count);

        if (Compressors.Count == 0)
            return;

        foreach (CompressorData compressor in Compressors)
        {
            BinaryWriter nsw = new BinaryWriter(new MemoryStream());
            nsw.Write((sbyte)compressor.prmAttackTime.TrackValue);
            nsw.Write((sbyte)compressor.prmReleaseTime.TrackValue);
            nsw.Write((sbyte)compressor.prmThreshold.TrackValue);
            nsw.Write((sbyte)compressor.prmMakeupGain.TrackValue);
            nsw.Write((sbyte)compressor.prmRatio.TrackValue);

            writers.Add(nsw);
        }

        foreach (BinaryWriter nsw in writers)
        {
            nsw.Seek(0, SeekOrigin.Begin);
        }

        for (int i = 0; i < writers[0].BaseStream.Length; i++)
        {
            foreach (BinaryWriter nsw in writers)
            {
                sw.Write((byte)nsw.BaseStream.ReadByte());
            }
        }

        sw.Flush();
    }


    /// <summary>
    /// Returns log2(lin) times 6.0206, which equals 20·log10(lin). For example, 0.5 gives -6.02 dB,
    /// and 0 gives negative infinity.
    /// </summary>
    public static float lin2dB(float lin)
    {
        return (float)Math.Log(lin, 2.0) * 6.0206f;
    }

    /// <summary>
    /// Returns exp(dB times 0.115129255), which equals 10^(dB/20). For example, -6.0206 dB gives
    /// exp(-0.693), about 0.5.
    /// </summary>
    public static float dB2lin(float dB)
    {
        return (float)Math.Exp((float)(dB * 0.115129255f));
    }
}
