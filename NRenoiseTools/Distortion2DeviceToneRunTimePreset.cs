using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace NRenoiseTools
{
    [GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class Distortion2DeviceToneRunTimePreset
    {

        private float valueField;

        public Distortion2DeviceToneRunTimePreset()
        {
            this.valueField = 0.5F;
        }

        [DefaultValue(typeof(float), "0.5")]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
