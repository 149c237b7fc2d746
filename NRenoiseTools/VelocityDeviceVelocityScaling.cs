namespace NRenoiseTools
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum VelocityDeviceVelocityScaling {
        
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
}
