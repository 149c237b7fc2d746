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
    public class DistortionDeviceDryOut
    {

        private float valueField;

        private DistortionDeviceDryOutVisualization visualizationField;

        private MidiMapping[] midiMappingsField;

        public DistortionDeviceDryOut()
        {
            this.valueField = 0f;
            this.visualizationField = DistortionDeviceDryOutVisualization.Deviceonly;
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

        [DefaultValue(DistortionDeviceDryOutVisualization.Deviceonly)]
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DistortionDeviceDryOutVisualization Visualization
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
