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
    public class Distortion2DeviceType
    {

        private float valueField;

        private Distortion2DeviceTypeVisualization visualizationField;

        private MidiMapping[] midiMappingsField;

        public Distortion2DeviceType()
        {
            this.valueField = 0f;
            this.visualizationField = Distortion2DeviceTypeVisualization.Deviceonly;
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

        [DefaultValue(Distortion2DeviceTypeVisualization.Deviceonly)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Distortion2DeviceTypeVisualization Visualization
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
