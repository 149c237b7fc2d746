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
    public class DistortionDeviceLpOrClamp
    {

        private float valueField;

        private DistortionDeviceLpOrClampVisualization visualizationField;

        private MidiMapping[] midiMappingsField;

        public DistortionDeviceLpOrClamp()
        {
            this.valueField = 16000f;
            this.visualizationField = DistortionDeviceLpOrClampVisualization.Deviceonly;
        }

        [DefaultValue(typeof(float), "16000")]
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

        [DefaultValue(DistortionDeviceLpOrClampVisualization.Deviceonly)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DistortionDeviceLpOrClampVisualization Visualization
        {
            get
            {
                return this.visualizationField;
            }
            set
            {
                this.visualizationField = value;
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public MidiMapping[] MidiMappings
        {
            get
            {
                return this.midiMappingsField;
            }
            set
            {
                this.midiMappingsField = value;
            }
        }
    }
}
