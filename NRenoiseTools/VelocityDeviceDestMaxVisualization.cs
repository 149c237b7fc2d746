namespace NRenoiseTools
{
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum VelocityDeviceDestMaxVisualization {
        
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
