using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace NRenoiseTools {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class StereoExpanderDeviceSurroundWidth {
        private float valueField;

        private StereoExpanderDeviceSurroundWidthVisualization visualizationField;

        private MidiMapping[] midiMappingsField;

        public StereoExpanderDeviceSurroundWidth() {
            this.valueField = 0F;
            this.visualizationField = StereoExpanderDeviceSurroundWidthVisualization.Deviceonly;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "0")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(StereoExpanderDeviceSurroundWidthVisualization.Deviceonly)]
        public StereoExpanderDeviceSurroundWidthVisualization Visualization {
            get { return this.visualizationField; }
            set { this.visualizationField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MidiMapping[] MidiMappings {
            get { return this.midiMappingsField; }
            set { this.midiMappingsField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class SendDeviceRunTimePreset {
        private SendDeviceDeviceSlotRunTimePreset deviceSlotField;
        
        private string typeField;

        public SendDeviceRunTimePreset() {
            this.typeField = "FilterDevicePreset";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SendDeviceDeviceSlotRunTimePreset DeviceSlot {
            get { return this.deviceSlotField; }
            set { this.deviceSlotField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class SendDeviceDeviceSlotRunTimePreset {
        private SendDeviceSendAmountRunTimePreset sendAmountField;
        
        private SendDeviceDestSendTrackRunTimePreset destSendTrackField;
        
        private bool muteSourceField;
        
        private string typeField;

        public SendDeviceDeviceSlotRunTimePreset() {
            this.muteSourceField = true;
            this.typeField = "SendDevice";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SendDeviceSendAmountRunTimePreset SendAmount {
            get { return this.sendAmountField; }
            set { this.sendAmountField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SendDeviceDestSendTrackRunTimePreset DestSendTrack {
            get { return this.destSendTrackField; }
            set { this.destSendTrackField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(true)]
        public bool MuteSource {
            get { return this.muteSourceField; }
            set { this.muteSourceField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class SendDeviceSendAmountRunTimePreset {
        private float valueField;

        public SendDeviceSendAmountRunTimePreset() {
            this.valueField = 1F;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "1")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class SendDeviceDestSendTrackRunTimePreset {
        private float valueField;

        public SendDeviceDestSendTrackRunTimePreset() {
            this.valueField = 0F;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "0")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class SendDeviceSendAmount {
        private float valueField;
        
        private SendDeviceSendAmountVisualization visualizationField;
        
        private MidiMapping[] midiMappingsField;

        public SendDeviceSendAmount() {
            this.valueField = 1F;
            this.visualizationField = SendDeviceSendAmountVisualization.MixerandDevice;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "1")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(SendDeviceSendAmountVisualization.MixerandDevice)]
        public SendDeviceSendAmountVisualization Visualization {
            get { return this.visualizationField; }
            set { this.visualizationField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MidiMapping[] MidiMappings {
            get { return this.midiMappingsField; }
            set { this.midiMappingsField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class SendDeviceDestSendTrack {
        private float valueField;
        
        private SendDeviceDestSendTrackVisualization visualizationField;
        
        private MidiMapping[] midiMappingsField;

        public SendDeviceDestSendTrack() {
            this.valueField = 0F;
            this.visualizationField = SendDeviceDestSendTrackVisualization.Deviceonly;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "0")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(SendDeviceDestSendTrackVisualization.Deviceonly)]
        public SendDeviceDestSendTrackVisualization Visualization {
            get { return this.visualizationField; }
            set { this.visualizationField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MidiMapping[] MidiMappings {
            get { return this.midiMappingsField; }
            set { this.midiMappingsField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class PdcTestDelayDeviceRunTimePreset {
        private PdcTestDelayDeviceDeviceSlotRunTimePreset deviceSlotField;
        
        private string typeField;

        public PdcTestDelayDeviceRunTimePreset() {
            this.typeField = "FilterDevicePreset";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdcTestDelayDeviceDeviceSlotRunTimePreset DeviceSlot {
            get { return this.deviceSlotField; }
            set { this.deviceSlotField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class PdcTestDelayDeviceDeviceSlotRunTimePreset {
        private PdcTestDelayDeviceDelayInMsRunTimePreset delayInMsField;
        
        private PdcTestDelayDeviceReportLatencyRunTimePreset reportLatencyField;
        
        private string typeField;

        public PdcTestDelayDeviceDeviceSlotRunTimePreset() {
            this.typeField = "PdcTestDelayDevice";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdcTestDelayDeviceDelayInMsRunTimePreset DelayInMs {
            get { return this.delayInMsField; }
            set { this.delayInMsField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdcTestDelayDeviceReportLatencyRunTimePreset ReportLatency {
            get { return this.reportLatencyField; }
            set { this.reportLatencyField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class PdcTestDelayDeviceDelayInMsRunTimePreset {
        private float valueField;

        public PdcTestDelayDeviceDelayInMsRunTimePreset() {
            this.valueField = 200F;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "200")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class PdcTestDelayDeviceReportLatencyRunTimePreset {
        private float valueField;

        public PdcTestDelayDeviceReportLatencyRunTimePreset() {
            this.valueField = 1F;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "1")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class PdcTestDelayDeviceDelayInMs {
        private float valueField;
        
        private PdcTestDelayDeviceDelayInMsVisualization visualizationField;
        
        private MidiMapping[] midiMappingsField;

        public PdcTestDelayDeviceDelayInMs() {
            this.valueField = 200F;
            this.visualizationField = PdcTestDelayDeviceDelayInMsVisualization.Deviceonly;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "200")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(PdcTestDelayDeviceDelayInMsVisualization.Deviceonly)]
        public PdcTestDelayDeviceDelayInMsVisualization Visualization {
            get { return this.visualizationField; }
            set { this.visualizationField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MidiMapping[] MidiMappings {
            get { return this.midiMappingsField; }
            set { this.midiMappingsField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class PdcTestDelayDeviceReportLatency {
        private float valueField;
        
        private PdcTestDelayDeviceReportLatencyVisualization visualizationField;
        
        private MidiMapping[] midiMappingsField;

        public PdcTestDelayDeviceReportLatency() {
            this.valueField = 1F;
            this.visualizationField = PdcTestDelayDeviceReportLatencyVisualization.Deviceonly;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "1")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(PdcTestDelayDeviceReportLatencyVisualization.Deviceonly)]
        public PdcTestDelayDeviceReportLatencyVisualization Visualization {
            get { return this.visualizationField; }
            set { this.visualizationField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MidiMapping[] MidiMappings {
            get { return this.midiMappingsField; }
            set { this.midiMappingsField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class InstrumentAutomationDeviceRunTimePreset {
        private InstrumentAutomationDeviceDeviceSlotRunTimePreset deviceSlotField;
        
        private string typeField;

        public InstrumentAutomationDeviceRunTimePreset() {
            this.typeField = "FilterDevicePreset";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public InstrumentAutomationDeviceDeviceSlotRunTimePreset DeviceSlot {
            get { return this.deviceSlotField; }
            set { this.deviceSlotField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class InstrumentAutomationDeviceDeviceSlotRunTimePreset {
        private int parameterNumber0Field;
        
        private int parameterNumber1Field;
        
        private int parameterNumber2Field;
        
        private int parameterNumber3Field;
        
        private int parameterNumber4Field;
        
        private int parameterNumber5Field;
        
        private int parameterNumber6Field;
        
        private int parameterNumber7Field;
        
        private int parameterNumber8Field;
        
        private int parameterNumber9Field;
        
        private int parameterNumber10Field;
        
        private int parameterNumber11Field;
        
        private int parameterNumber12Field;
        
        private int parameterNumber13Field;
        
        private int visiblePagesField;
        
        private string typeField;

        public InstrumentAutomationDeviceDeviceSlotRunTimePreset() {
            this.parameterNumber0Field = 0;
            this.parameterNumber1Field = 1;
            this.parameterNumber2Field = 2;
            this.parameterNumber3Field = 3;
            this.parameterNumber4Field = 4;
            this.parameterNumber5Field = 5;
            this.parameterNumber6Field = 6;
            this.parameterNumber7Field = 7;
            this.parameterNumber8Field = 8;
            this.parameterNumber9Field = 9;
            this.parameterNumber10Field = 10;
            this.parameterNumber11Field = 11;
            this.parameterNumber12Field = 12;
            this.parameterNumber13Field = 13;
            this.visiblePagesField = 1;
            this.typeField = "InstrumentAutomationDevice";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(0)]
        public int ParameterNumber0 {
            get { return this.parameterNumber0Field; }
            set { this.parameterNumber0Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(1)]
        public int ParameterNumber1 {
            get { return this.parameterNumber1Field; }
            set { this.parameterNumber1Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(2)]
        public int ParameterNumber2 {
            get { return this.parameterNumber2Field; }
            set { this.parameterNumber2Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(3)]
        public int ParameterNumber3 {
            get { return this.parameterNumber3Field; }
            set { this.parameterNumber3Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(4)]
        public int ParameterNumber4 {
            get { return this.parameterNumber4Field; }
            set { this.parameterNumber4Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(5)]
        public int ParameterNumber5 {
            get { return this.parameterNumber5Field; }
            set { this.parameterNumber5Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(6)]
        public int ParameterNumber6 {
            get { return this.parameterNumber6Field; }
            set { this.parameterNumber6Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(7)]
        public int ParameterNumber7 {
            get { return this.parameterNumber7Field; }
            set { this.parameterNumber7Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(8)]
        public int ParameterNumber8 {
            get { return this.parameterNumber8Field; }
            set { this.parameterNumber8Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(9)]
        public int ParameterNumber9 {
            get { return this.parameterNumber9Field; }
            set { this.parameterNumber9Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(10)]
        public int ParameterNumber10 {
            get { return this.parameterNumber10Field; }
            set { this.parameterNumber10Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(11)]
        public int ParameterNumber11 {
            get { return this.parameterNumber11Field; }
            set { this.parameterNumber11Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(12)]
        public int ParameterNumber12 {
            get { return this.parameterNumber12Field; }
            set { this.parameterNumber12Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(13)]
        public int ParameterNumber13 {
            get { return this.parameterNumber13Field; }
            set { this.parameterNumber13Field = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(1)]
        public int VisiblePages {
            get { return this.visiblePagesField; }
            set { this.visiblePagesField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class ParameterValue {
        private float valueField;
        
        private ParameterValueVisualization visualizationField;
        
        private MidiMapping[] midiMappingsField;

        public ParameterValue() {
            this.valueField = 0F;
            this.visualizationField = ParameterValueVisualization.Deviceonly;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "0")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(ParameterValueVisualization.Deviceonly)]
        public ParameterValueVisualization Visualization {
            get { return this.visualizationField; }
            set { this.visualizationField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MidiMapping[] MidiMappings {
            get { return this.midiMappingsField; }
            set { this.midiMappingsField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class LfoDeviceRunTimePreset {
        private LfoDeviceDeviceSlotRunTimePreset deviceSlotField;
        
        private string typeField;

        public LfoDeviceRunTimePreset() {
            this.typeField = "FilterDevicePreset";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LfoDeviceDeviceSlotRunTimePreset DeviceSlot {
            get { return this.deviceSlotField; }
            set { this.deviceSlotField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class LfoDeviceDeviceSlotRunTimePreset {
        private LfoDeviceAmplitudeRunTimePreset amplitudeField;
        
        private LfoDeviceOffsetRunTimePreset offsetField;
        
        private LfoDeviceFrequencyRunTimePreset frequencyField;
        
        private LfoDeviceTypeRunTimePreset typeField;
        
        private CustomEnvelope customEnvelopeField;
        
        private bool customEnvelopeOneShotField;
        
        private string typeField1;

        public LfoDeviceDeviceSlotRunTimePreset() {
            this.customEnvelopeOneShotField = false;
            this.typeField1 = "LfoDevice";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LfoDeviceAmplitudeRunTimePreset Amplitude {
            get { return this.amplitudeField; }
            set { this.amplitudeField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LfoDeviceOffsetRunTimePreset Offset {
            get { return this.offsetField; }
            set { this.offsetField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LfoDeviceFrequencyRunTimePreset Frequency {
            get { return this.frequencyField; }
            set { this.frequencyField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LfoDeviceTypeRunTimePreset Type {
            get { return this.typeField; }
            set { this.typeField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CustomEnvelope CustomEnvelope {
            get { return this.customEnvelopeField; }
            set { this.customEnvelopeField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(false)]
        public bool CustomEnvelopeOneShot {
            get { return this.customEnvelopeOneShotField; }
            set { this.customEnvelopeOneShotField = value; }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get { return this.typeField1; }
            set { this.typeField1 = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class LfoDeviceAmplitudeRunTimePreset {
        private float valueField;

        public LfoDeviceAmplitudeRunTimePreset() {
            this.valueField = 0.5F;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "0.5")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class LfoDeviceOffsetRunTimePreset {
        private float valueField;

        public LfoDeviceOffsetRunTimePreset() {
            this.valueField = 0F;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "0")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class LfoDeviceFrequencyRunTimePreset {
        private float valueField;

        public LfoDeviceFrequencyRunTimePreset() {
            this.valueField = 0.9375F;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "0.9375")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("XsdRenoiseParser", "1.0.1.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    public class LfoDeviceTypeRunTimePreset {
        private float valueField;

        public LfoDeviceTypeRunTimePreset() {
            this.valueField = 0F;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [DefaultValueAttribute(typeof(float), "0")]
        public float Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

}
