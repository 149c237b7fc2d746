namespace NRenoiseTools {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DelayDeviceRFeedbackVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DelayDeviceRSyncOffsetVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DelayDeviceRSyncTimeVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DelayDeviceRTapPanVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DelayDeviceTrackSendVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DestEffectVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DestParameterVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DeviceSlotRunTimePresetParameterChunkType {
        
        /// <remarks/>
        Chunk,
        
        /// <remarks/>
        ParameterBag,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DeviceSlotRunTimePresetPluginType {
        
        /// <remarks/>
        AU,
        
        /// <remarks/>
        VST,
        
        /// <remarks/>
        LADSAP,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Distortion2DeviceDriveVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Distortion2DeviceDryOutVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Distortion2DeviceToneVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Distortion2DeviceTypeVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Distortion2DeviceWetOutVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DistortionDeviceDryOutVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DistortionDeviceGateOrFilterVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DistortionDeviceLpOrClampVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DistortionDeviceThresholdVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DistortionDeviceTypeVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DistortionDeviceWetOutVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EnvelopeDataPlayMode {
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        Points,
        
        /// <remarks/>
        Curve,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EnvelopesCutoffInterpolationMode {
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        Curve,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EnvelopesCutoffLoopMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        Forward,
        
        /// <remarks/>
        Backward,
        
        /// <remarks/>
        PingPong,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EnvelopesPanInterpolationMode {
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        Curve,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EnvelopesPanLoopMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        Forward,
        
        /// <remarks/>
        Backward,
        
        /// <remarks/>
        PingPong,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EnvelopesResonanceInterpolationMode {
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        Curve,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EnvelopesResonanceLoopMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        Forward,
        
        /// <remarks/>
        Backward,
        
        /// <remarks/>
        PingPong,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EnvelopesVolumeInterpolationMode {
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        Curve,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum EnvelopesVolumeLoopMode {
        
        /// <remarks/>
        Off,
        
        /// <remarks/>
        Forward,
        
        /// <remarks/>
        Backward,
        
        /// <remarks/>
        PingPong,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Eq10DeviceDeviceSlotRunTimePresetInputMode {
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L-R")]
        LR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L+R")]
        LR1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Eq10DeviceEqDeviceInputMode {
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L-R")]
        LR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L+R")]
        LR1,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Eq10DeviceGainVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Eq5DeviceDeviceSlotRunTimePresetInputMode {
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L-R")]
        LR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L+R")]
        LR1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Eq5DeviceEqDeviceInputMode {
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        R,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L-R")]
        LR,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L+R")]
        LR1,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Eq5DeviceGainVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter1DeviceCutoffVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter1DeviceInnertiaVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter1DeviceResonanceVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter1DeviceTypeVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter2DeviceCutoffVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter2DeviceInnertiaVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter2DeviceResonanceVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter2DeviceTypeVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter3DeviceDeviceSlotRunTimePresetModel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24dB 4Pole")]
        Item24dB4Pole,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24dB Moog")]
        Item24dBMoog,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Butterworth 4n")]
        Butterworth4n,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Butterworth 8n")]
        Butterworth8n,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter3DeviceFilterDeviceModel {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24dB 4Pole")]
        Item24dB4Pole,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("24dB Moog")]
        Item24dBMoog,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Butterworth 4n")]
        Butterworth4n,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Butterworth 8n")]
        Butterworth8n,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter3DeviceFrequencyVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter3DeviceGainVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter3DeviceInertiaVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter3DeviceQVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum Filter3DeviceTypeVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FilterDistortionDeviceCutoffVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FilterDistortionDeviceDriveVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FilterDistortionDeviceFilterTypeVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FilterDistortionDeviceInertiaVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FilterDistortionDeviceResonanceVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FlangerDeviceAmountVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FlangerDeviceAmplitudeVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FlangerDeviceDelayVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FlangerDeviceDephaseVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FlangerDeviceFeedBackVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FlangerDeviceFilterFreqVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum FlangerDeviceFilterResonanceVisualization {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Dont Show")]
        DontShow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Device only")]
        Deviceonly,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Mixer and Device")]
        MixerandDevice,
    }
}
