/*
 * Defines five compressor controls for a VST plugin: attack, release, threshold, makeup gain and
 * ratio. The constructor calls CreateParam once per control. Each call builds the parameter info
 * along with its manager, and stores the resulting parameter and info in two parallel public lists
 * beside the per-control fields.
 */
using System.Collections.Generic;
using Jacobi.Vst.Framework;

public class CompressorData
{
	
	public VstParameterManager prmAttackTimeMgr,
		prmReleaseTimeMgr, prmThresholdMgr, prmMakeupGainMgr, prmRatioMgr;
	public VstParameterEx prmAttackTime,
		prmReleaseTime, prmThreshold, prmMakeupGain, prmRatio;
	
	/// <summary>
	/// Each call appends to both Parameters and ParameterInfos, so the two lists stay in the same
	/// order, with one entry per call.
	/// </summary>
	void CreateParam(string Name, string Label, string Formatter, string PostFix,
		float DefaultValue, float MinValue, float MaxValue, int TrackMin, int TrackMax,
		int nSteps,
		out VstParameterManager paramManager, out VstParameterEx param)
	{
		VstParameterInfoEx info = new VstParameterInfoEx(Name, Label, Formatter, PostFix,
			DefaultValue, MinValue, MaxValue, TrackMin, TrackMax, nSteps,
			out paramManager);
		param = new VstParameterEx(info);
		this.Parameters.Add(param);
		ParameterInfos.Add(info);
	}
	public CompressorData()
	{
		CreateParam("Attack", "Attack Time", "{0:0.000}", "ms", 10.0f, 0.001f,
			10.0f, 0, 100, 100,
			out prmAttackTimeMgr, out prmAttackTime);
		CreateParam("Release", "Release Time", "{0:0.000}", "ms", 100.0f,
			0.001f, 100.0f, 0, 100, 100,
			out prmReleaseTimeMgr, out prmReleaseTime);
		CreateParam("Thshld", "Threshold", "{0:0.00}", "dB", -60.0f,
			0.0f, -100f, 0, -100, 100,
			out prmThresholdMgr, out prmThreshold);
		CreateParam("Gain", "MakeupGain", "{0:0.00}", "dB", 0.0f,
			-50.0f, 50f, -50, 50, 100,
			out prmMakeupGainMgr, out prmMakeupGain);
		CreateParam("Ratio", "Ratio", "{0:0.0}:1", "", 2.0f,
			1f, 16.0f, 0, 100, 100,
			out prmRatioMgr, out prmRatio);
	}
	/// <summary>
	/// Field initializers run before the constructor body, so both collections already exist when
	/// CreateParam adds to them.
	/// </summary>
	public VstParameterInfoCollection ParameterInfos = new VstParameterInfoCollection();
	public List<VstParameterEx> Parameters = new List<VstParameterEx>();
}
