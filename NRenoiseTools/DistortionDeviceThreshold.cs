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
    public class DistortionDeviceThreshold
    {

        private float valueField;

        private DistortionDeviceThresholdVisualization visualizationField;

        private MidiMapping[] midiMappingsField;

        public DistortionDeviceThreshold()
        {
            this.valueField = 5000f;
            this.visualizationField = DistortionDeviceThresholdVisualization.Deviceonly;
        }

        [DefaultValue(typeof(float), "5000")]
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

        [DefaultValue(DistortionDeviceThresholdVisualization.Deviceonly)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DistortionDeviceThresholdVisualization Visualization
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
