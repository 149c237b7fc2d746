/*
 * Checks the managed side of the sound renderer: how channels, compressors and reverbs are packed
 * into byte blocks, that the renderer builds handles back from those blocks, the decibel helpers,
 * and that a rendered note has the right pitch and falls silent after release. SinePatch gives a
 * patch whose output is a single plain tone that is easy to measure. Serialize runs
 * SerializeInstruments into memory so a test can inspect the exact bytes before passing them to
 * CreateInstruments.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using KSDManager;
using TinyFM8;
using Xunit;

public class RendererTests
{
    /// <summary>A patch read from a test preset, with only operator 0 (a sine) sounding.</summary>
    public static PatchData SinePatch()
    {
        PatchData patch = FM8Instrument.LoadFM8(new MemoryStream(PresetFiles.LzfContainer(PresetFiles.PresetBlock("Sine"), ""))).ToPatchData();
        // Turning operator 1 off and zeroing every FM_Matrix row leaves operator 0 with no
        // modulation, which the pitch test relies on.
        patch.OP_Active[1] = 0;
        foreach (byte[] row in patch.FM_Matrix)
            Array.Clear(row, 0, row.Length);
        return patch;
    }

    static byte[] Serialize(params ChannelData[] channels)
    {
        MemoryStream ms = new MemoryStream();
        SoundRenderInterface.SerializeInstruments(channels.ToList(), new BinaryWriter(ms));
        return ms.ToArray();
    }

    [Fact]
    public void InstrumentBlockInterleavesHeadersAndRendererReadsItBack()
    {
        byte[] block = Serialize(
            new ChannelData { Gain = 0.5f, TrackIndex = 3, patch = SinePatch() },
            new ChannelData { Gain = 2f, TrackIndex = 5, patch = FM8Instrument.LoadFM8(new MemoryStream(PresetFiles.LzfContainer(PresetFiles.PresetBlock("Two"), ""))).ToPatchData() });

        Assert.Equal(2, block[0]);
        // Header fields are interleaved byte by byte across channels: byte 1 is channel 0's first
        // gain byte and byte 2 is channel 1's. Channel 0's gain therefore sits at bytes 1, 3, 5
        // and 7, and the two track indices follow at bytes 9 and 10.
        Assert.Equal(0.5f, BitConverter.ToSingle(new[] { block[1], block[3], block[5], block[7] }, 0));
        Assert.Equal(3, block[1 + 4 * 2]);
        Assert.Equal(5, block[1 + 4 * 2 + 1]);
        // Tables: one key-scaling entry (1 + 1 + 4 bytes) an active operator, three envelope points
        // (3 x 4 bytes in each of three tables) for each active operator and the pitch envelope.
        Assert.Equal(1 + 2 * 250 + (6 + 3 * 24) + (12 + 3 * 36), block.Length);

        IntPtr[] handles = new IntPtr[256];
        Assert.Equal(2, SoundRenderInterface.CreateInstruments(block, handles));
        Assert.Equal(3, SoundRenderInterface.GetTrackIndex(handles[0]));
        // A duplicated handle keeps the track index of the instrument it was copied from.
        Assert.Equal(5, SoundRenderInterface.GetTrackIndex(SoundRenderInterface.DuplicateInstrument(handles[1])));
        Assert.Equal(6, SoundRenderInterface.GetVoices(handles[1]));
    }

    [Fact]
    public void InactiveOperatorsAreZeroedBeforeSerializing()
    {
        PatchData patch = SinePatch();
        patch.OP_Ratio[1] = 3;
        Serialize(new ChannelData { patch = patch });
        // Serializing writes back into the caller's patch: the inactive operator's ratio is reset
        // to 0 and its envelope emptied, while the active operator keeps its three points.
        Assert.Equal(0f, patch.OP_Ratio[1]);
        Assert.Empty(patch.OP_Env_Level[1]);
        Assert.Equal(3, patch.OP_Env_Level[0].Length);
    }

    [Fact]
    public void EffectBlocksHoldOneEntryEachAndRendererCreatesTheirHandles()
    {
        MemoryStream comp = new MemoryStream();
        SoundRenderInterface.SerializeCompressor(new List<CompressorData> { new CompressorData(), new CompressorData() }, new BinaryWriter(comp));
        // One count byte, then five bytes per compressor, interleaved like the instrument headers.
        // Byte 5 is therefore the third field of the first compressor.
        Assert.Equal(1 + 5 * 2, comp.Length);
        Assert.Equal(unchecked((byte)-60), comp.ToArray()[1 + 2 * 2]);
        Assert.Equal(2, SoundRenderInterface.CreateCompressors(comp.ToArray(), new IntPtr[2]));

        MemoryStream rev = new MemoryStream();
        SoundRenderInterface.SerializeReverb(new List<ReverbData> { new ReverbData() }, new BinaryWriter(rev));
        // One count byte plus six bytes for the single reverb.
        Assert.Equal(1 + 6, rev.Length);
        IntPtr[] handles = new IntPtr[1];
        Assert.Equal(1, SoundRenderInterface.CreateReverbs(rev.ToArray(), handles));
        Assert.NotEqual(IntPtr.Zero, handles[0]);
    }

    [Fact]
    public void DecibelConversions()
    {
        // 20 × log10(0.5) ≈ -6.02; the last argument is the number of decimal places compared.
        Assert.Equal(-6.02f, SoundRenderInterface.lin2dB(0.5f), 2);
        Assert.Equal(1f, SoundRenderInterface.dB2lin(0f), 5);
        Assert.Equal(0.5f, SoundRenderInterface.dB2lin(-6.0206f), 3);
    }

    static int ZeroCrossings(float[] stereo)
    {
        int n = 0;
        // Reads the first channel only, the even indices of the interleaved buffer. A sample
        // exactly at zero is not counted, but the next nonzero sample differs in sign from it and
        // counts once.
        for (int i = 2; i < stereo.Length; i += 2)
            if (Math.Sign(stereo[i]) != Math.Sign(stereo[i - 2]) && stereo[i] != 0)
                n++;
        return n;
    }

    [Fact]
    public void PlayedNoteSoundsAtItsPitchAndFallsSilentAfterOff()
    {
        IntPtr[] handles = new IntPtr[1];
        SoundRenderInterface.CreateInstruments(Serialize(new ChannelData { patch = SinePatch() }), handles);
        IntPtr voice = handles[0];
        Assert.Equal(-1, SoundRenderInterface.GetNote(voice));

        SoundRenderInterface.SetVelocity(voice, 1f);
        SoundRenderInterface.PlayNote(voice, 69, 0);
        float[] second = new float[44100 * 2];
        // The last argument counts frames: 44100 frames fill the 88200 interleaved floats, which
        // the crossing range below treats as one second.
        SoundRenderInterface.SynthRender(voice, second, 44100);
        Assert.Equal(69, SoundRenderInterface.GetNote(voice));
        // MIDI note 69 is 440 Hz, and a sine crosses zero twice per cycle, so one second gives
        // about 880 crossings.
        Assert.InRange(ZeroCrossings(second), 870, 890);
        // The peak is taken over the last 22050 frames only, both channels included.
        Assert.InRange(second.Skip(44100).Max(), 0.4f, 0.6f);

        SoundRenderInterface.OffNote(voice);
        float[] after = new float[4410 * 2];
        SoundRenderInterface.SynthRender(voice, after, 4410);
        Assert.Equal(-1, SoundRenderInterface.GetNote(voice));
        // Once the note is off, the first 1000 frames may still hold sound; from float 2000 on,
        // every sample must be exactly zero.
        Assert.All(after.Skip(2000), s => Assert.Equal(0f, s));
    }
}
