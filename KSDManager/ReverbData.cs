/*
 * Builds a reverb's six parameters. Each one gets a VstParameterInfoEx holding its range and a
 * VstParameterEx that starts at its default. Both are added, in creation order, to ParameterInfos
 * and Parameters, so the same index names the same parameter in either list. The public fields
 * keep each parameter and its manager by name.
 */
using System.Collections.Generic;
using Jacobi.Vst.Framework;

public class ReverbData
{
	public VstParameterManager prmInputDiffuse1Mgr, prmInputDiffuse2Mgr,
		prmBandLimiterMgr, prmTimeMgr, prmDampingMgr, prmOutGainMgr;
	public VstParameterEx prmInputDiffuse1, prmInputDiffuse2,
		prmBandLimiter, prmTime, prmDamping, prmOutGain;

	/// <summary>
	/// The manager comes out of the info's constructor, and adding to both lists here keeps them
	/// aligned.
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
	public ReverbData()
	{
		CreateParam("Difuse1", "Input Diffusion 1", "{0:0.00}", "", 0.75f, 0.0f,
			1.0f, 0, 100, 100,
			out prmInputDiffuse1Mgr, out prmInputDiffuse1);
		CreateParam("Difuse2", "Input Diffusion 2", "{0:0.00}", "", 0.625f, 0.0f,
			1.0f, 0, 100, 100,
			out prmInputDiffuse2Mgr, out prmInputDiffuse2);
		CreateParam("BandLmt", "Band Limiter", "{0:0.00}", "", 0.9f, 0.0f,
			1.0f, 0, 100, 100,
			out prmBandLimiterMgr, out prmBandLimiter);
		CreateParam("Time", "Decay Time", "{0:0.00}", "", 0.5f, 0.0f,
			1.0f, 0, 100, 100,
			out prmTimeMgr, out prmTime);
		CreateParam("Damping", "Damping", "{0:0.00}", "", 0.3f, 0.0f,
			1.0f, 0, 100, 100,
			out prmDampingMgr, out prmDamping);
		// The default of 0 in -50..50 normalizes to 0.5, which is a TrackValue of 0; Difuse1's
		// 0.75 in 0..1 gives a TrackValue of 75.
		CreateParam("OutGain", "Output Gain", "{0:0.00}", "dB", 0.0f,
			-50.0f, 50f, -50, 50, 100,
			out prmOutGainMgr, out prmOutGain);
	}
	/// <summary>
	/// Field initializers run before the constructor body, so these lists already exist when
	/// CreateParam adds to them.
	/// </summary>
	public VstParameterInfoCollection ParameterInfos = new VstParameterInfoCollection();
	public List<VstParameterEx> Parameters = new List<VstParameterEx>();
}
