namespace NRenoiseTools {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HydraDevice {
        
        private bool isActiveField;
        
        private bool isSelectedField;
        
        private string selectedPresetNameField;
        
        private bool selectedPresetIsModifiedField;
        
        private FilterDevicePreset runTimePresetAField;
        
        private FilterDevicePreset runTimePresetBField;
        
        private bool isMaximizedField;
        
        private int visiblePagesField;
        
        private FilterDeviceParameter inputValueField;
        
        private FilterDeviceParameter out1DestTrackField;
        
        private FilterDeviceParameter out1DestEffectField;
        
        private FilterDeviceParameter out1DestParameterField;
        
        private FilterDeviceParameter out1MinField;
        
        private FilterDeviceParameter out1MaxField;
        
        private HydraDeviceOut1Scaling out1ScalingField;
        
        private FilterDeviceParameter out2DestTrackField;
        
        private FilterDeviceParameter out2DestEffectField;
        
        private FilterDeviceParameter out2DestParameterField;
        
        private FilterDeviceParameter out2MinField;
        
        private FilterDeviceParameter out2MaxField;
        
        private HydraDeviceOut2Scaling out2ScalingField;
        
        private FilterDeviceParameter out3DestTrackField;
        
        private FilterDeviceParameter out3DestEffectField;
        
        private FilterDeviceParameter out3DestParameterField;
        
        private FilterDeviceParameter out3MinField;
        
        private FilterDeviceParameter out3MaxField;
        
        private HydraDeviceOut3Scaling out3ScalingField;
        
        private FilterDeviceParameter out4DestTrackField;
        
        private FilterDeviceParameter out4DestEffectField;
        
        private FilterDeviceParameter out4DestParameterField;
        
        private FilterDeviceParameter out4MinField;
        
        private FilterDeviceParameter out4MaxField;
        
        private HydraDeviceOut4Scaling out4ScalingField;
        
        private FilterDeviceParameter out5DestTrackField;
        
        private FilterDeviceParameter out5DestEffectField;
        
        private FilterDeviceParameter out5DestParameterField;
        
        private FilterDeviceParameter out5MinField;
        
        private FilterDeviceParameter out5MaxField;
        
        private HydraDeviceOut5Scaling out5ScalingField;
        
        private FilterDeviceParameter out6DestTrackField;
        
        private FilterDeviceParameter out6DestEffectField;
        
        private FilterDeviceParameter out6DestParameterField;
        
        private FilterDeviceParameter out6MinField;
        
        private FilterDeviceParameter out6MaxField;
        
        private HydraDeviceOut6Scaling out6ScalingField;
        
        private FilterDeviceParameter out7DestTrackField;
        
        private FilterDeviceParameter out7DestEffectField;
        
        private FilterDeviceParameter out7DestParameterField;
        
        private FilterDeviceParameter out7MinField;
        
        private FilterDeviceParameter out7MaxField;
        
        private HydraDeviceOut7Scaling out7ScalingField;
        
        private FilterDeviceParameter out8DestTrackField;
        
        private FilterDeviceParameter out8DestEffectField;
        
        private FilterDeviceParameter out8DestParameterField;
        
        private FilterDeviceParameter out8MinField;
        
        private FilterDeviceParameter out8MaxField;
        
        private HydraDeviceOut8Scaling out8ScalingField;
        
        private FilterDeviceParameter out9DestTrackField;
        
        private FilterDeviceParameter out9DestEffectField;
        
        private FilterDeviceParameter out9DestParameterField;
        
        private FilterDeviceParameter out9MinField;
        
        private FilterDeviceParameter out9MaxField;
        
        private HydraDeviceOut9Scaling out9ScalingField;
        
        private string typeField;
        
        public HydraDevice() {
            this.isActiveField = true;
            this.isSelectedField = false;
            this.selectedPresetNameField = "Init";
            this.selectedPresetIsModifiedField = false;
            this.isMaximizedField = true;
            this.visiblePagesField = 1;
            this.out1ScalingField = HydraDeviceOut1Scaling.Linear;
            this.out2ScalingField = HydraDeviceOut2Scaling.Linear;
            this.out3ScalingField = HydraDeviceOut3Scaling.Linear;
            this.out4ScalingField = HydraDeviceOut4Scaling.Linear;
            this.out5ScalingField = HydraDeviceOut5Scaling.Linear;
            this.out6ScalingField = HydraDeviceOut6Scaling.Linear;
            this.out7ScalingField = HydraDeviceOut7Scaling.Linear;
            this.out8ScalingField = HydraDeviceOut8Scaling.Linear;
            this.out9ScalingField = HydraDeviceOut9Scaling.Linear;
            this.typeField = "HydraDevice";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool IsSelected {
            get {
                return this.isSelectedField;
            }
            set {
                this.isSelectedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute("Init")]
        public string SelectedPresetName {
            get {
                return this.selectedPresetNameField;
            }
            set {
                this.selectedPresetNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(false)]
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public bool IsMaximized {
            get {
                return this.isMaximizedField;
            }
            set {
                this.isMaximizedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(1)]
        public int VisiblePages {
            get {
                return this.visiblePagesField;
            }
            set {
                this.visiblePagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter InputValue {
            get {
                return this.inputValueField;
            }
            set {
                this.inputValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out1DestTrack {
            get {
                return this.out1DestTrackField;
            }
            set {
                this.out1DestTrackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out1DestEffect {
            get {
                return this.out1DestEffectField;
            }
            set {
                this.out1DestEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out1DestParameter {
            get {
                return this.out1DestParameterField;
            }
            set {
                this.out1DestParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out1Min {
            get {
                return this.out1MinField;
            }
            set {
                this.out1MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out1Max {
            get {
                return this.out1MaxField;
            }
            set {
                this.out1MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(HydraDeviceOut1Scaling.Linear)]
        public HydraDeviceOut1Scaling Out1Scaling {
            get {
                return this.out1ScalingField;
            }
            set {
                this.out1ScalingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out2DestTrack {
            get {
                return this.out2DestTrackField;
            }
            set {
                this.out2DestTrackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out2DestEffect {
            get {
                return this.out2DestEffectField;
            }
            set {
                this.out2DestEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out2DestParameter {
            get {
                return this.out2DestParameterField;
            }
            set {
                this.out2DestParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out2Min {
            get {
                return this.out2MinField;
            }
            set {
                this.out2MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out2Max {
            get {
                return this.out2MaxField;
            }
            set {
                this.out2MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(HydraDeviceOut2Scaling.Linear)]
        public HydraDeviceOut2Scaling Out2Scaling {
            get {
                return this.out2ScalingField;
            }
            set {
                this.out2ScalingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out3DestTrack {
            get {
                return this.out3DestTrackField;
            }
            set {
                this.out3DestTrackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out3DestEffect {
            get {
                return this.out3DestEffectField;
            }
            set {
                this.out3DestEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out3DestParameter {
            get {
                return this.out3DestParameterField;
            }
            set {
                this.out3DestParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out3Min {
            get {
                return this.out3MinField;
            }
            set {
                this.out3MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out3Max {
            get {
                return this.out3MaxField;
            }
            set {
                this.out3MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(HydraDeviceOut3Scaling.Linear)]
        public HydraDeviceOut3Scaling Out3Scaling {
            get {
                return this.out3ScalingField;
            }
            set {
                this.out3ScalingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out4DestTrack {
            get {
                return this.out4DestTrackField;
            }
            set {
                this.out4DestTrackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out4DestEffect {
            get {
                return this.out4DestEffectField;
            }
            set {
                this.out4DestEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out4DestParameter {
            get {
                return this.out4DestParameterField;
            }
            set {
                this.out4DestParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out4Min {
            get {
                return this.out4MinField;
            }
            set {
                this.out4MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out4Max {
            get {
                return this.out4MaxField;
            }
            set {
                this.out4MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(HydraDeviceOut4Scaling.Linear)]
        public HydraDeviceOut4Scaling Out4Scaling {
            get {
                return this.out4ScalingField;
            }
            set {
                this.out4ScalingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out5DestTrack {
            get {
                return this.out5DestTrackField;
            }
            set {
                this.out5DestTrackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out5DestEffect {
            get {
                return this.out5DestEffectField;
            }
            set {
                this.out5DestEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out5DestParameter {
            get {
                return this.out5DestParameterField;
            }
            set {
                this.out5DestParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out5Min {
            get {
                return this.out5MinField;
            }
            set {
                this.out5MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out5Max {
            get {
                return this.out5MaxField;
            }
            set {
                this.out5MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(HydraDeviceOut5Scaling.Linear)]
        public HydraDeviceOut5Scaling Out5Scaling {
            get {
                return this.out5ScalingField;
            }
            set {
                this.out5ScalingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out6DestTrack {
            get {
                return this.out6DestTrackField;
            }
            set {
                this.out6DestTrackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out6DestEffect {
            get {
                return this.out6DestEffectField;
            }
            set {
                this.out6DestEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out6DestParameter {
            get {
                return this.out6DestParameterField;
            }
            set {
                this.out6DestParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out6Min {
            get {
                return this.out6MinField;
            }
            set {
                this.out6MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out6Max {
            get {
                return this.out6MaxField;
            }
            set {
                this.out6MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(HydraDeviceOut6Scaling.Linear)]
        public HydraDeviceOut6Scaling Out6Scaling {
            get {
                return this.out6ScalingField;
            }
            set {
                this.out6ScalingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out7DestTrack {
            get {
                return this.out7DestTrackField;
            }
            set {
                this.out7DestTrackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out7DestEffect {
            get {
                return this.out7DestEffectField;
            }
            set {
                this.out7DestEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out7DestParameter {
            get {
                return this.out7DestParameterField;
            }
            set {
                this.out7DestParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out7Min {
            get {
                return this.out7MinField;
            }
            set {
                this.out7MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out7Max {
            get {
                return this.out7MaxField;
            }
            set {
                this.out7MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(HydraDeviceOut7Scaling.Linear)]
        public HydraDeviceOut7Scaling Out7Scaling {
            get {
                return this.out7ScalingField;
            }
            set {
                this.out7ScalingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out8DestTrack {
            get {
                return this.out8DestTrackField;
            }
            set {
                this.out8DestTrackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out8DestEffect {
            get {
                return this.out8DestEffectField;
            }
            set {
                this.out8DestEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out8DestParameter {
            get {
                return this.out8DestParameterField;
            }
            set {
                this.out8DestParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out8Min {
            get {
                return this.out8MinField;
            }
            set {
                this.out8MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out8Max {
            get {
                return this.out8MaxField;
            }
            set {
                this.out8MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(HydraDeviceOut8Scaling.Linear)]
        public HydraDeviceOut8Scaling Out8Scaling {
            get {
                return this.out8ScalingField;
            }
            set {
                this.out8ScalingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out9DestTrack {
            get {
                return this.out9DestTrackField;
            }
            set {
                this.out9DestTrackField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out9DestEffect {
            get {
                return this.out9DestEffectField;
            }
            set {
                this.out9DestEffectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out9DestParameter {
            get {
                return this.out9DestParameterField;
            }
            set {
                this.out9DestParameterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out9Min {
            get {
                return this.out9MinField;
            }
            set {
                this.out9MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FilterDeviceParameter Out9Max {
            get {
                return this.out9MaxField;
            }
            set {
                this.out9MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ComponentModel.DefaultValueAttribute(HydraDeviceOut9Scaling.Linear)]
        public HydraDeviceOut9Scaling Out9Scaling {
            get {
                return this.out9ScalingField;
            }
            set {
                this.out9ScalingField = value;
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
