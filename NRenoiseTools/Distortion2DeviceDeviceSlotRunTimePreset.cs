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
    public class Distortion2DeviceDeviceSlotRunTimePreset
    {

        private Distortion2DeviceTypeRunTimePreset typeField;

        private Distortion2DeviceDriveRunTimePreset driveField;

        private Distortion2DeviceToneRunTimePreset toneField;

        private Distortion2DeviceWetOutRunTimePreset wetOutField;

        private Distortion2DeviceDryOutRunTimePreset dryOutField;

        private string typeField1;

        public Distortion2DeviceDeviceSlotRunTimePreset()
        {
            this.typeField1 = "Distortion2Device";
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Distortion2DeviceTypeRunTimePreset Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Distortion2DeviceDriveRunTimePreset Drive
        {
            get
            {
                return this.driveField;
            }
            set
            {
                this.driveField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Distortion2DeviceToneRunTimePreset Tone
        {
            get
            {
                return this.toneField;
            }
            set
            {
                this.toneField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Distortion2DeviceWetOutRunTimePreset WetOut
        {
            get
            {
                return this.wetOutField;
            }
            set
            {
                this.wetOutField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Distortion2DeviceDryOutRunTimePreset DryOut
        {
            get
            {
                return this.dryOutField;
            }
            set
            {
                this.dryOutField = value;
            }
        }

        [XmlAttribute()]
        public string type
        {
            get
            {
                return this.typeField1;
            }
            set
            {
                this.typeField1 = value;
            }
        }
    }
}
