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
    public class Distortion2DeviceRunTimePreset
    {
        private Distortion2DeviceDeviceSlotRunTimePreset deviceSlotField;
        private string typeField;

        public Distortion2DeviceRunTimePreset()
        {
            this.typeField = "FilterDevicePreset";
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Distortion2DeviceDeviceSlotRunTimePreset DeviceSlot
        {
            get
            {
                return this.deviceSlotField;
            }
            set
            {
                this.deviceSlotField = value;
            }
        }

        [XmlAttribute()]
        public string type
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
    }
}
