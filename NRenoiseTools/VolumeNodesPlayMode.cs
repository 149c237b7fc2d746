namespace NRenoiseTools
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum VolumeNodesPlayMode {
        
        /// <remarks/>
        Linear,
        
        /// <remarks/>
        Points,
        
        /// <remarks/>
        Curve,
    }
}
