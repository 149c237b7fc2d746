using System;
using Jacobi.Vst.Framework;

/// <summary>
/// A parameter's description: its value runs from MinValue to MaxValue (shown with Formatter and
/// PostFix), and the renderer takes it as a whole number from TrackMin to TrackMax.
/// </summary>
public class VstParameterInfoEx : VstParameterInfo
{
    public string Formatter;
    public string PostFix;
    public float MinValue, MaxValue;
    public int TrackMin, TrackMax;
    public int Steps;

    public VstParameterInfoEx(string Name, string Label, string Formatter, string PostFix,
        float DefaultValue, float MinValue, float MaxValue, int TrackMin, int TrackMax,
        int nSteps, out VstParameterManager paramManager)
    {
        this.Name = Name;
        this.Label = Label;
        this.ShortLabel = PostFix;
        this.Formatter = Formatter;
        this.PostFix = PostFix;
        this.DefaultValue = DefaultValue;
        this.MinValue = MinValue;
        this.MaxValue = MaxValue;
        this.TrackMin = TrackMin;
        this.TrackMax = TrackMax;
        this.Steps = nSteps;
        paramManager = new VstParameterManager(this);
    }
}

/// <summary>
/// A parameter that starts at its default; TrackValue is the normalized value mapped onto
/// TrackMin..TrackMax, as the serializers write it.
/// </summary>
public class VstParameterEx : VstParameter
{
    public VstParameterInfoEx InfoEx { get; private set; }

    public VstParameterEx(VstParameterInfoEx info) : base(info)
    {
        InfoEx = info;
        NormalizedValue = (info.DefaultValue - info.MinValue) / (info.MaxValue - info.MinValue);
    }

    public float Value
    {
        get { return InfoEx.MinValue + NormalizedValue * (InfoEx.MaxValue - InfoEx.MinValue); }
    }

    public int TrackValue
    {
        get { return (int)Math.Round(InfoEx.TrackMin + NormalizedValue * (InfoEx.TrackMax - InfoEx.TrackMin)); }
    }

    public string Display
    {
        get { return string.Format(InfoEx.Formatter, Value) + " " + InfoEx.PostFix; }
    }
}
