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
    public class DistortionDeviceWetOut
    {

        private float valueField;

        private DistortionDeviceWetOutVisualization visualizationField;

        private MidiMapping[] midiMappingsField;

        public DistortionDeviceWetOut()
        {
            this.valueField = 13f;
            this.visualizationField = DistortionDeviceWetOutVisualization.Deviceonly;
        }

        [DefaultValue(typeof(float), "13")]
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

        [DefaultValue(DistortionDeviceWetOutVisualization.Deviceonly)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DistortionDeviceWetOutVisualization Visualization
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
