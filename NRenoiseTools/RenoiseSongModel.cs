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
    public class FilterDeviceParameter
    {
        private float valueField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public float Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class FilterDevicePreset
    {
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class MidiMapping
    {
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Lfo
    {
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class CustomEnvelope
    {
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class EnvelopesCutoff
    {
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class EnvelopesResonance
    {
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [XmlType(AnonymousType = true)]
    public enum SequencerTrackState
    {
        Active,
        Off,
        Mute,
    }

    /// <summary>The format writes an active column as "Active"; the converter reads it as On.</summary>
    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [XmlType(AnonymousType = true)]
    public enum NoteColumnState
    {
        [XmlEnum("Active")]
        On,
        Off,
        Mute,
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SequencerTrackDevice
    {
        private bool isActiveField;
        private FilterDeviceParameter volumeField;
        private FilterDeviceParameter panningField;
        private FilterDeviceParameter postVolumeField;
        private FilterDeviceParameter postPanningField;

        public SequencerTrackDevice()
        {
            isActiveField = true;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(true)]
        public bool IsActive
        {
            get { return isActiveField; }
            set { isActiveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Volume
        {
            get { return volumeField; }
            set { volumeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Panning
        {
            get { return panningField; }
            set { panningField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter PostVolume
        {
            get { return postVolumeField; }
            set { postVolumeField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter PostPanning
        {
            get { return postPanningField; }
            set { postPanningField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SequencerMasterTrackDevice
    {
        private bool isActiveField;
        private FilterDeviceParameter postVolumeField;

        public SequencerMasterTrackDevice()
        {
            isActiveField = true;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(true)]
        public bool IsActive
        {
            get { return isActiveField; }
            set { isActiveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter PostVolume
        {
            get { return postVolumeField; }
            set { postVolumeField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class AudioPluginDevice
    {
        private bool isActiveField;
        private string pluginIdentifierField;
        private string parameterChunkField;

        public AudioPluginDevice()
        {
            isActiveField = true;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(true)]
        public bool IsActive
        {
            get { return isActiveField; }
            set { isActiveField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string PluginIdentifier
        {
            get { return pluginIdentifierField; }
            set { pluginIdentifierField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ParameterChunk
        {
            get { return parameterChunkField; }
            set { parameterChunkField = value; }
        }
    }

    /// <summary>The devices of a chain, one XML element name per device class.</summary>
    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class RenoiseDeviceChainDevices
    {
        private object[] itemsField;

        [XmlElement("SequencerTrackDevice", typeof(SequencerTrackDevice), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("SequencerMasterTrackDevice", typeof(SequencerMasterTrackDevice), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("AudioPluginDevice", typeof(AudioPluginDevice), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("HydraDevice", typeof(HydraDevice), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("MidiCCDevice", typeof(MidiCCDevice), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("ShaperDevice", typeof(ShaperDevice), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("SignalFollowerDevice", typeof(SignalFollowerDevice), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("StereoExpanderDevice", typeof(StereoExpanderDevice), Form = XmlSchemaForm.Unqualified)]
        [XmlElement("StutterDevice", typeof(StutterDevice), Form = XmlSchemaForm.Unqualified)]
        public object[] Items
        {
            get { return itemsField; }
            set { itemsField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SequencerTrack
    {
        private string nameField;
        private SequencerTrackState stateField;
        private NoteColumnState[] noteColumnStatesField;
        private RenoiseDeviceChain filterDevicesField;

        public SequencerTrack()
        {
            stateField = SequencerTrackState.Active;
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [DefaultValue(SequencerTrackState.Active)]
        public SequencerTrackState State
        {
            get { return stateField; }
            set { stateField = value; }
        }

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem("NoteColumnState", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        public NoteColumnState[] NoteColumnStates
        {
            get { return noteColumnStatesField; }
            set { noteColumnStatesField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public RenoiseDeviceChain FilterDevices
        {
            get { return filterDevicesField; }
            set { filterDevicesField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SequencerMasterTrack : SequencerTrack
    {
    }

    [Serializable]
    [GeneratedCode("XsdRenoiseParser", "1.0.1.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class SequencerSendTrack : SequencerTrack
    {
    }
}
