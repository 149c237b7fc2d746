/*
 * Loads the presets that PresetFiles builds through both loaders, FM8Instrument and the older
 * KSDData, and checks the values they derive: envelope times in seconds, a gain from the master
 * volume, the matrix layout, the XML and tag info, and the conversion to TinyFM8 patch data. Two
 * cases check that malformed input fails with "Incorrect file format", and the last checks that
 * compressor and reverb parameters turn normalized values into track values.
 */
using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using KSDManager;
using Xunit;

public class PresetReaderTests
{
    const string Info = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><root><info><commonAttr>" +
        "<DisplayName>Bell</DisplayName><Author>Ann</Author><Comment>Soft</Comment></commonAttr></info></root>";

    [Fact]
    public void ZlibContainerLoadsThePatch()
    {
        // Load takes a path, so the bytes go through a temporary file, which is deleted before any
        // assert runs.
        string file = Path.GetTempFileName();
        File.WriteAllBytes(file, PresetFiles.ZlibContainer(PresetFiles.PresetBlock("Plain"), 40, Info));
        FM8Instrument inst = FM8Instrument.Load(file);
        File.Delete(file);

        // The 10, 20 and 5 ms that PresetBlock wrote come back in seconds; the absolute time at
        // index 3 is their sum, 0.035.
        Assert.Equal(new[] { 0.01f, 0.02f, 0.005f }, inst.OP_Env_RelTime[3]);
        Assert.Equal(0.035f, inst.OP_Env_AbsTime[3][3], 5);
        // A master volume of 40 gives 0.000156 * 1600 = 0.2496.
        Assert.Equal(0.000156f * 40 * 40, inst.Gain, 5);
        // PresetBlock puts i * 10 + op at row i of column op, so row 5 of column 2 holds 52.
        Assert.Equal(52, inst.FM_Matrix[5, 2]);

        TinyFM8.PatchData patch = inst.ToPatchData();
        Assert.Equal("Bell", patch.DisplayName);
        Assert.Equal("Ann", patch.AuthorName);
        Assert.Equal("Soft", patch.Comment);
        Assert.Equal(52, patch.FM_Matrix[5][2]);
        Assert.Equal(6, patch.Master_Polyphony_Voices);
        Assert.Equal(2f, patch.OP_Ratio[1]);
        Assert.Equal(100, patch.OP_OutVol[0]);
        Assert.Equal(1, patch.OP_Active[1]);
    }

    [Fact]
    public void LzfContainerLoadsThePatchAndItsInfoSection()
    {
        FM8Instrument inst = FM8Instrument.LoadFM8(new MemoryStream(PresetFiles.LzfContainer(PresetFiles.PresetBlock("Lzf"), "Keys")));

        // The name is the one given to PresetBlock, kept in its fourth length-prefixed block.
        Assert.Equal("Lzf", inst.Name);
        Assert.Equal(0.035f, inst.OP_Env_AbsTime[0][3], 5);
        Assert.Equal(71, inst.FM_Matrix[7, 1]);
        Stream info = inst.Chunks["info"];
        // The chunk stream is rewound before reading, so the check does not depend on where
        // loading left its position.
        info.Position = 0;
        Assert.Contains("FM8-Tag-1=Keys", new StreamReader(info).ReadToEnd());
    }

    [Fact]
    public void OlderReaderReadsTheSameData()
    {
        // The volume here is 80; only the matrix and the envelope times, which do not depend on
        // it, are checked.
        KSDData data = KSDData.LoadFM8(new MemoryStream(PresetFiles.ZlibContainer(PresetFiles.PresetBlock("Old"), 80, Info)));
        TinyFM8.PatchData patch = data.ToPatchData();
        Assert.Equal(52, patch.FM_Matrix[5][2]);
        // Every operator got the same envelope, so operator 8 also sums to 0.035.
        Assert.Equal(0.035f, data.OP_Env_AbsTime[8][3], 5);

        data = KSDData.LoadFM8(new MemoryStream(PresetFiles.LzfContainer(PresetFiles.PresetBlock("Old"), "Keys")));
        Stream info = data.Chunks["info"];
        info.Position = 0;
        Assert.Contains("FM8-Tag-1=Keys", new StreamReader(info).ReadToEnd());
    }

    [Fact]
    public void RecordWithoutDataTagOrTextWithoutSectionMarkerIsRejected()
    {
        // The same layout, but with the records tagged "dat?" instead of "data".
        byte[] file = PresetFiles.ZlibContainer(PresetFiles.PresetBlock("Bad"), 80, Info, "dat?");
        Exception e = Assert.Throws<Exception>(() => FM8Instrument.LoadFM8(new MemoryStream(file)));
        Assert.Equal("Incorrect file format", e.Message);

        // A text file is no "-in-" container and holds no section marker.
        Task text = Task.Run(() => KSDData.LoadFM8(new MemoryStream(Encoding.ASCII.GetBytes("Hello, this is no preset at all."))));
        // The text is read on another task so that Wait(5000) bounds it: a reader that never
        // returns makes Wait return false, so Assert.Throws fails instead of the test hanging, and
        // a thrown exception arrives wrapped in an AggregateException.
        e = Assert.Throws<AggregateException>(() => text.Wait(5000)).InnerException;
        Assert.Equal("Incorrect file format", e.Message);
    }

    [Fact]
    public void ParameterTrackValueFollowsTheNormalizedValue()
    {
        CompressorData comp = new CompressorData();
        // The threshold tracks -60 before any change, and a normalized 0.25 then tracks -25, so
        // TrackValue follows NormalizedValue without a separate update call.
        Assert.Equal(-60, comp.prmThreshold.TrackValue);
        comp.prmThreshold.NormalizedValue = 0.25f;
        Assert.Equal(-25, comp.prmThreshold.TrackValue);
        comp.prmMakeupGain.NormalizedValue = 0f;
        Assert.Equal(-50, comp.prmMakeupGain.TrackValue);

        ReverbData reverb = new ReverbData();
        reverb.prmTime.NormalizedValue = 0.4f;
        Assert.Equal(40, reverb.prmTime.TrackValue);
    }
}
