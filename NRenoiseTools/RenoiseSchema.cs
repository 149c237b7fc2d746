using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace NRenoiseTools
{
    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class PitchNodes
    {
        private PitchNodesPlayMode playModeField;
        private int lengthField;
        private float valueQuantumField;
        private string[] pointsField;

        public PitchNodes()
        {
            playModeField = PitchNodesPlayMode.Curve;
            lengthField = 72;
            valueQuantumField = 0f;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(PitchNodesPlayMode.Curve)]
        public PitchNodesPlayMode PlayMode
        {
            get { return playModeField; }
            set { playModeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(72)]
        public int Length
        {
            get { return lengthField; }
            set { lengthField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(typeof(float), "0")]
        public float ValueQuantum
        {
            get { return valueQuantumField; }
            set { valueQuantumField = value; }
        }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Point", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] Points
        {
            get { return pointsField; }
            set { pointsField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Pitch
    {
        private bool isActiveField;
        private PitchInterpolationMode interpolationModeField;
        private bool sustainIsActiveField;
        private int sustainPosField;
        private int loopStartField;
        private int loopEndField;
        private PitchLoopMode loopModeField;
        private int decayField;
        private PitchNodes nodesField;
        private Lfo lfo1Field;
        private Lfo lfo2Field;

        public Pitch()
        {
            isActiveField = false;
            interpolationModeField = PitchInterpolationMode.Curve;
            sustainIsActiveField = false;
            sustainPosField = 0;
            loopStartField = 0;
            loopEndField = 71;
            loopModeField = PitchLoopMode.Off;
            decayField = 128;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(false)]
        public bool IsActive
        {
            get { return isActiveField; }
            set { isActiveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(PitchInterpolationMode.Curve)]
        public PitchInterpolationMode InterpolationMode
        {
            get { return interpolationModeField; }
            set { interpolationModeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(false)]
        public bool SustainIsActive
        {
            get { return sustainIsActiveField; }
            set { sustainIsActiveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(0)]
        public int SustainPos
        {
            get { return sustainPosField; }
            set { sustainPosField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(0)]
        public int LoopStart
        {
            get { return loopStartField; }
            set { loopStartField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(71)]
        public int LoopEnd
        {
            get { return loopEndField; }
            set { loopEndField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(PitchLoopMode.Off)]
        public PitchLoopMode LoopMode
        {
            get { return loopModeField; }
            set { loopModeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(128)]
        public int Decay
        {
            get { return decayField; }
            set { decayField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PitchNodes Nodes
        {
            get { return nodesField; }
            set { nodesField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Lfo Lfo1
        {
            get { return lfo1Field; }
            set { lfo1Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Lfo Lfo2
        {
            get { return lfo2Field; }
            set { lfo2Field = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class PanNodes
    {
        private PanNodesPlayMode playModeField;
        private int lengthField;
        private float valueQuantumField;
        private string[] pointsField;

        public PanNodes()
        {
            playModeField = PanNodesPlayMode.Curve;
            lengthField = 72;
            valueQuantumField = 0f;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(PanNodesPlayMode.Curve)]
        public PanNodesPlayMode PlayMode
        {
            get { return playModeField; }
            set { playModeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(72)]
        public int Length
        {
            get { return lengthField; }
            set { lengthField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(typeof(float), "0")]
        public float ValueQuantum
        {
            get { return valueQuantumField; }
            set { valueQuantumField = value; }
        }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Point", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] Points
        {
            get { return pointsField; }
            set { pointsField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class EnvelopesPan
    {
        private bool isActiveField;
        private EnvelopesPanInterpolationMode interpolationModeField;
        private bool sustainIsActiveField;
        private int sustainPosField;
        private int loopStartField;
        private int loopEndField;
        private EnvelopesPanLoopMode loopModeField;
        private int decayField;
        private PanNodes nodesField;
        private Lfo lfo1Field;
        private Lfo lfo2Field;

        public EnvelopesPan()
        {
            isActiveField = false;
            interpolationModeField = EnvelopesPanInterpolationMode.Curve;
            sustainIsActiveField = false;
            sustainPosField = 0;
            loopStartField = 0;
            loopEndField = 71;
            loopModeField = EnvelopesPanLoopMode.Off;
            decayField = 128;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(false)]
        public bool IsActive
        {
            get { return isActiveField; }
            set { isActiveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(EnvelopesPanInterpolationMode.Curve)]
        public EnvelopesPanInterpolationMode InterpolationMode
        {
            get { return interpolationModeField; }
            set { interpolationModeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(false)]
        public bool SustainIsActive
        {
            get { return sustainIsActiveField; }
            set { sustainIsActiveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(0)]
        public int SustainPos
        {
            get { return sustainPosField; }
            set { sustainPosField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(0)]
        public int LoopStart
        {
            get { return loopStartField; }
            set { loopStartField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(71)]
        public int LoopEnd
        {
            get { return loopEndField; }
            set { loopEndField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(EnvelopesPanLoopMode.Off)]
        public EnvelopesPanLoopMode LoopMode
        {
            get { return loopModeField; }
            set { loopModeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(128)]
        public int Decay
        {
            get { return decayField; }
            set { decayField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public PanNodes Nodes
        {
            get { return nodesField; }
            set { nodesField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Lfo Lfo1
        {
            get { return lfo1Field; }
            set { lfo1Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Lfo Lfo2
        {
            get { return lfo2Field; }
            set { lfo2Field = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class VolumeNodes
    {
        private VolumeNodesPlayMode playModeField;
        private int lengthField;
        private float valueQuantumField;
        private string[] pointsField;

        public VolumeNodes()
        {
            playModeField = VolumeNodesPlayMode.Curve;
            lengthField = 72;
            valueQuantumField = 0f;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(VolumeNodesPlayMode.Curve)]
        public VolumeNodesPlayMode PlayMode
        {
            get { return playModeField; }
            set { playModeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(72)]
        public int Length
        {
            get { return lengthField; }
            set { lengthField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(typeof(float), "0")]
        public float ValueQuantum
        {
            get { return valueQuantumField; }
            set { valueQuantumField = value; }
        }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Point", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] Points
        {
            get { return pointsField; }
            set { pointsField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class EnvelopesVolume
    {
        private bool isActiveField;
        private EnvelopesVolumeInterpolationMode interpolationModeField;
        private bool sustainIsActiveField;
        private int sustainPosField;
        private int loopStartField;
        private int loopEndField;
        private EnvelopesVolumeLoopMode loopModeField;
        private int decayField;
        private VolumeNodes nodesField;
        private Lfo lfo1Field;
        private Lfo lfo2Field;

        public EnvelopesVolume()
        {
            isActiveField = false;
            interpolationModeField = EnvelopesVolumeInterpolationMode.Curve;
            sustainIsActiveField = false;
            sustainPosField = 0;
            loopStartField = 0;
            loopEndField = 71;
            loopModeField = EnvelopesVolumeLoopMode.Off;
            decayField = 128;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(false)]
        public bool IsActive
        {
            get { return isActiveField; }
            set { isActiveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(EnvelopesVolumeInterpolationMode.Curve)]
        public EnvelopesVolumeInterpolationMode InterpolationMode
        {
            get { return interpolationModeField; }
            set { interpolationModeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(false)]
        public bool SustainIsActive
        {
            get { return sustainIsActiveField; }
            set { sustainIsActiveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(0)]
        public int SustainPos
        {
            get { return sustainPosField; }
            set { sustainPosField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(0)]
        public int LoopStart
        {
            get { return loopStartField; }
            set { loopStartField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(71)]
        public int LoopEnd
        {
            get { return loopEndField; }
            set { loopEndField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(EnvelopesVolumeLoopMode.Off)]
        public EnvelopesVolumeLoopMode LoopMode
        {
            get { return loopModeField; }
            set { loopModeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(128)]
        public int Decay
        {
            get { return decayField; }
            set { decayField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public VolumeNodes Nodes
        {
            get { return nodesField; }
            set { nodesField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Lfo Lfo1
        {
            get { return lfo1Field; }
            set { lfo1Field = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Lfo Lfo2
        {
            get { return lfo2Field; }
            set { lfo2Field = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Envelopes
    {
        private EnvelopesVolume volumeField;
        private EnvelopesPan panField;
        private Pitch pitchField;
        private int filterTypeField;
        private EnvelopesCutoff cutoffField;
        private EnvelopesResonance resonanceField;

        public Envelopes()
        {
            filterTypeField = 3;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public EnvelopesVolume Volume
        {
            get { return volumeField; }
            set { volumeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public EnvelopesPan Pan
        {
            get { return panField; }
            set { panField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public Pitch Pitch
        {
            get { return pitchField; }
            set { pitchField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(3)]
        public int FilterType
        {
            get { return filterTypeField; }
            set { filterTypeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public EnvelopesCutoff Cutoff
        {
            get { return cutoffField; }
            set { cutoffField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public EnvelopesResonance Resonance
        {
            get { return resonanceField; }
            set { resonanceField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class SongBaseTracks
    {
        private SequencerTrack[] sequencerTrackField;
        private SequencerMasterTrack[] sequencerMasterTrackField;
        private SequencerSendTrack[] sequencerSendTrackField;

        public SongBaseTracks()
        {
        }

        [XmlElement("SequencerTrack", Form = XmlSchemaForm.Unqualified)]
        public SequencerTrack[] SequencerTrack
        {
            get { return sequencerTrackField; }
            set { sequencerTrackField = value; }
        }

        [XmlElement("SequencerMasterTrack", Form = XmlSchemaForm.Unqualified)]
        public SequencerMasterTrack[] SequencerMasterTrack
        {
            get { return sequencerMasterTrackField; }
            set { sequencerMasterTrackField = value; }
        }

        [XmlElement("SequencerSendTrack", Form = XmlSchemaForm.Unqualified)]
        public SequencerSendTrack[] SequencerSendTrack
        {
            get { return sequencerSendTrackField; }
            set { sequencerSendTrackField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class RenoiseDeviceChain
    {
        private RenoiseDeviceChainDevices devicesField;
        private int doc_versionField;

        public RenoiseDeviceChain()
        {
            doc_versionField = 7;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public RenoiseDeviceChainDevices Devices
        {
            get { return devicesField; }
            set { devicesField = value; }
        }

        [XmlAttribute]
        public int doc_version
        {
            get { return doc_versionField; }
            set { doc_versionField = value; }
        }
    }
}
