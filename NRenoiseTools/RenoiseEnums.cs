namespace NRenoiseTools {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum StutterDivisorDeviceParameterVisualization {
        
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
    public enum StutterBufferDeviceParameterVisualization {
        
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
    public enum SendDeviceSendAmountVisualization {
        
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
    public enum SendDeviceDestSendTrackVisualization {
        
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
    public enum PdcTestDelayDeviceReportLatencyVisualization {
        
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
    public enum PdcTestDelayDeviceDelayInMsVisualization {
        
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
    public enum ParameterValueVisualization {
        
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
    public enum SignalFollowerDeviceDestScaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum HydraDeviceOut1Scaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum HydraDeviceOut2Scaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum HydraDeviceOut3Scaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum HydraDeviceOut4Scaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum HydraDeviceOut5Scaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum HydraDeviceOut6Scaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum HydraDeviceOut7Scaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum HydraDeviceOut8Scaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum HydraDeviceOut9Scaling {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Fast")]
        LogFast,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Log Slow")]
        LogSlow,
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Slow")]
        ExpSlow,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Exp Fast")]
        ExpFast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum PitchNodesPlayMode {
        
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
    public enum PanNodesPlayMode {
        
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
    public enum PitchLoopMode {
        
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
    public enum PitchInterpolationMode {
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        Curve,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum StereoExpanderDeviceMonoMixMode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L+R")]
        LR,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        R,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum SignalFollowerDeviceInputMode {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("L+R")]
        LR,
        
        /// <remarks/>
        L,
        
        /// <remarks/>
        R,
    }
}
