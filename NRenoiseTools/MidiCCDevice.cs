namespace NRenoiseTools
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MidiCCDevice {
        private bool isActiveField;
        
        private bool isSelectedField;
        
        private string selectedPresetNameField;
        
        private bool selectedPresetIsModifiedField;
        
        private FilterDevicePreset runTimePresetAField;
        
        private FilterDevicePreset runTimePresetBField;
        
        private bool isMaximizedField;
        
        private FilterDeviceParameter controllerValue0Field;
        
        private int controllerNumber0Field;
        
        private string controllerName0Field;
        
        private FilterDeviceParameter controllerValue1Field;
        
        private int controllerNumber1Field;
        
        private string controllerName1Field;
        
        private FilterDeviceParameter controllerValue2Field;
        
        private int controllerNumber2Field;
        
        private string controllerName2Field;
        
        private FilterDeviceParameter controllerValue3Field;
        
        private int controllerNumber3Field;
        
        private string controllerName3Field;
        
        private FilterDeviceParameter controllerValue4Field;
        
        private int controllerNumber4Field;
        
        private string controllerName4Field;
        
        private FilterDeviceParameter controllerValue5Field;
        
        private int controllerNumber5Field;
        
        private string controllerName5Field;
        
        private FilterDeviceParameter controllerValue6Field;
        
        private int controllerNumber6Field;
        
        private string controllerName6Field;
        
        private FilterDeviceParameter controllerValue7Field;
        
        private int controllerNumber7Field;
        
        private string controllerName7Field;
        
        private FilterDeviceParameter controllerValue8Field;
        
        private int controllerNumber8Field;
        
        private string controllerName8Field;
        
        private FilterDeviceParameter controllerValue9Field;
        
        private int controllerNumber9Field;
        
        private string controllerName9Field;
        
        private FilterDeviceParameter controllerValue10Field;
        
        private int controllerNumber10Field;
        
        private string controllerName10Field;
        
        private FilterDeviceParameter controllerValue11Field;
        
        private int controllerNumber11Field;
        
        private string controllerName11Field;
        
        private FilterDeviceParameter controllerValue12Field;
        
        private int controllerNumber12Field;
        
        private string controllerName12Field;
        
        private FilterDeviceParameter controllerValue13Field;
        
        private int controllerNumber13Field;
        
        private string controllerName13Field;
        
        private int linkedInstrumentField;
        
        private int visiblePagesField;
        
        private string typeField;
        
        public MidiCCDevice() {
            this.isActiveField = true;
            this.isSelectedField = false;
            this.selectedPresetNameField = "Init";
            this.selectedPresetIsModifiedField = true;
            this.isMaximizedField = true;
            this.controllerNumber0Field = -1;
            this.controllerName0Field = "Untitled";
            this.controllerNumber1Field = -1;
            this.controllerName1Field = "Untitled";
            this.controllerNumber2Field = -1;
            this.controllerName2Field = "Untitled";
            this.controllerNumber3Field = -1;
            this.controllerName3Field = "Untitled";
            this.controllerNumber4Field = -1;
            this.controllerName4Field = "Untitled";
            this.controllerNumber5Field = -1;
            this.controllerName5Field = "Untitled";
            this.controllerNumber6Field = -1;
            this.controllerName6Field = "Untitled";
            this.controllerNumber7Field = -1;
            this.controllerName7Field = "Untitled";
            this.controllerNumber8Field = -1;
            this.controllerName8Field = "Untitled";
            this.controllerNumber9Field = -1;
            this.controllerName9Field = "Untitled";
            this.controllerNumber10Field = -1;
            this.controllerName10Field = "Untitled";
            this.controllerNumber11Field = -1;
            this.controllerName11Field = "Untitled";
            this.controllerNumber12Field = -1;
            this.controllerName12Field = "Untitled";
            this.controllerNumber13Field = -1;
            this.controllerName13Field = "Untitled";
            this.linkedInstrumentField = 0;
            this.visiblePagesField = 1;
            this.typeField = "MidiCCDevice";
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsSelected {
            get {
                return this.isSelectedField;
            }
            set {
                this.isSelectedField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Init")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SelectedPresetName {
            get {
                return this.selectedPresetNameField;
            }
            set {
                this.selectedPresetNameField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SelectedPresetIsModified {
            get {
                return this.selectedPresetIsModifiedField;
            }
            set {
                this.selectedPresetIsModifiedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDevicePreset RunTimePresetA {
            get {
                return this.runTimePresetAField;
            }
            set {
                this.runTimePresetAField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDevicePreset RunTimePresetB {
            get {
                return this.runTimePresetBField;
            }
            set {
                this.runTimePresetBField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(true)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsMaximized {
            get {
                return this.isMaximizedField;
            }
            set {
                this.isMaximizedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue0 {
            get {
                return this.controllerValue0Field;
            }
            set {
                this.controllerValue0Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber0 {
            get {
                return this.controllerNumber0Field;
            }
            set {
                this.controllerNumber0Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName0 {
            get {
                return this.controllerName0Field;
            }
            set {
                this.controllerName0Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue1 {
            get {
                return this.controllerValue1Field;
            }
            set {
                this.controllerValue1Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber1 {
            get {
                return this.controllerNumber1Field;
            }
            set {
                this.controllerNumber1Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName1 {
            get {
                return this.controllerName1Field;
            }
            set {
                this.controllerName1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue2 {
            get {
                return this.controllerValue2Field;
            }
            set {
                this.controllerValue2Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber2 {
            get {
                return this.controllerNumber2Field;
            }
            set {
                this.controllerNumber2Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName2 {
            get {
                return this.controllerName2Field;
            }
            set {
                this.controllerName2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue3 {
            get {
                return this.controllerValue3Field;
            }
            set {
                this.controllerValue3Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber3 {
            get {
                return this.controllerNumber3Field;
            }
            set {
                this.controllerNumber3Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName3 {
            get {
                return this.controllerName3Field;
            }
            set {
                this.controllerName3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue4 {
            get {
                return this.controllerValue4Field;
            }
            set {
                this.controllerValue4Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber4 {
            get {
                return this.controllerNumber4Field;
            }
            set {
                this.controllerNumber4Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName4 {
            get {
                return this.controllerName4Field;
            }
            set {
                this.controllerName4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue5 {
            get {
                return this.controllerValue5Field;
            }
            set {
                this.controllerValue5Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber5 {
            get {
                return this.controllerNumber5Field;
            }
            set {
                this.controllerNumber5Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName5 {
            get {
                return this.controllerName5Field;
            }
            set {
                this.controllerName5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue6 {
            get {
                return this.controllerValue6Field;
            }
            set {
                this.controllerValue6Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber6 {
            get {
                return this.controllerNumber6Field;
            }
            set {
                this.controllerNumber6Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName6 {
            get {
                return this.controllerName6Field;
            }
            set {
                this.controllerName6Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue7 {
            get {
                return this.controllerValue7Field;
            }
            set {
                this.controllerValue7Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber7 {
            get {
                return this.controllerNumber7Field;
            }
            set {
                this.controllerNumber7Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName7 {
            get {
                return this.controllerName7Field;
            }
            set {
                this.controllerName7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue8 {
            get {
                return this.controllerValue8Field;
            }
            set {
                this.controllerValue8Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber8 {
            get {
                return this.controllerNumber8Field;
            }
            set {
                this.controllerNumber8Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName8 {
            get {
                return this.controllerName8Field;
            }
            set {
                this.controllerName8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue9 {
            get {
                return this.controllerValue9Field;
            }
            set {
                this.controllerValue9Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber9 {
            get {
                return this.controllerNumber9Field;
            }
            set {
                this.controllerNumber9Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName9 {
            get {
                return this.controllerName9Field;
            }
            set {
                this.controllerName9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue10 {
            get {
                return this.controllerValue10Field;
            }
            set {
                this.controllerValue10Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber10 {
            get {
                return this.controllerNumber10Field;
            }
            set {
                this.controllerNumber10Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName10 {
            get {
                return this.controllerName10Field;
            }
            set {
                this.controllerName10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue11 {
            get {
                return this.controllerValue11Field;
            }
            set {
                this.controllerValue11Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber11 {
            get {
                return this.controllerNumber11Field;
            }
            set {
                this.controllerNumber11Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName11 {
            get {
                return this.controllerName11Field;
            }
            set {
                this.controllerName11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue12 {
            get {
                return this.controllerValue12Field;
            }
            set {
                this.controllerValue12Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber12 {
            get {
                return this.controllerNumber12Field;
            }
            set {
                this.controllerNumber12Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName12 {
            get {
                return this.controllerName12Field;
            }
            set {
                this.controllerName12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter ControllerValue13 {
            get {
                return this.controllerValue13Field;
            }
            set {
                this.controllerValue13Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(-1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int ControllerNumber13 {
            get {
                return this.controllerNumber13Field;
            }
            set {
                this.controllerNumber13Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute("Untitled")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ControllerName13 {
            get {
                return this.controllerName13Field;
            }
            set {
                this.controllerName13Field = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int LinkedInstrument {
            get {
                return this.linkedInstrumentField;
            }
            set {
                this.linkedInstrumentField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VisiblePages {
            get {
                return this.visiblePagesField;
            }
            set {
                this.visiblePagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
