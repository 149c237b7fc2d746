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
    public class Distortion2DeviceDriveRunTimePreset
    {

        private float valueField;

        public Distortion2DeviceDriveRunTimePreset()
        {
            this.valueField = 0f;
        }

        [DefaultValue(typeof(float), "0")]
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
