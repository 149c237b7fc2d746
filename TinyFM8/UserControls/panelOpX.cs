/*
 * Edits five settings (saturator limit and gain, plus noise amplitude, cut-off and resonance)
 * through knobs ranging 0 to 100. LoadFromData copies pd's fields into the knobs, and SaveToData
 * copies the knob values back as bytes. A knob change raises UIChanged unless it happens during
 * loading. pd must be assigned before either call.
 */
using System;
using System.Windows.Forms;
using Jacobi.Vst.Core;
using Jacobi.Vst.Framework.Plugin;
using Jacobi.Vst.Framework;

namespace TinyFM8.UserControls
{
    public class panelOpX : UserControl
    {
        public panelOpX()
        {
            InitializeComponent();
        }


        private void ValueChanged(object sender, EventArgs e)
        {
            // Knob events fired while LoadFromData sets values are ignored, so loading never
            // reports a user change.
            if (InternalValueChange) return;
            // The event args passed are always null, so handlers must not read them.
            if (UIChanged != null) UIChanged(this, null);
        }

        public void LoadFromData()
        {            
            InternalValueChange = true;
            
            knobNoiseAmp.Value = pd.OPX_NoiseAmp;
            knobNoiseCutoff.Value = pd.OPX_NoiseCutOff;
            knobNoiseReso.Value = pd.OPX_NoiseReso;
            knobSatGain.Value = pd.OPX_SatGain;
            knobSatLimit.Value = pd.OPX_SatLimit;

            InternalValueChange = false;
        }

        private bool InternalValueChange = false;
        public PatchData pd;
        public EventHandler UIChanged;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void SaveToData()
        {
            // The byte cast truncates the double value, so a knob at 42.7 stores 42; the 0 to 100
            // knob range fits in a byte.
            pd.OPX_NoiseAmp = (byte)knobNoiseAmp.Value;
            pd.OPX_NoiseCutOff = (byte)knobNoiseCutoff.Value;
            pd.OPX_NoiseReso = (byte)knobNoiseReso.Value;
            pd.OPX_SatGain = (byte)knobSatGain.Value;
            pd.OPX_SatLimit = (byte)knobSatLimit.Value;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All five knobs share the ValueChanged handler; the labels and group boxes only lay them
        /// out.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(panelOpX));
            this.knobSatLimit = new TinyFM8.Controls.KnobControl();
            this.lblsVelocity = new System.Windows.Forms.Label();
            this.grpSaturator = new System.Windows.Forms.GroupBox();
            this.knobSatGain = new TinyFM8.Controls.KnobControl();
            this.label1 = new System.Windows.Forms.Label();
            this.grpNoiseGenerator = new System.Windows.Forms.GroupBox();
            this.knobNoiseReso = new TinyFM8.Controls.KnobControl();
            this.label4 = new System.Windows.Forms.Label();
            this.knobNoiseCutoff = new TinyFM8.Controls.KnobControl();
            this.knobNoiseAmp = new TinyFM8.Controls.KnobControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpSaturator.SuspendLayout();
            this.grpNoiseGenerator.SuspendLayout();
            this.SuspendLayout();
            // 
            // knobSatLimit
            // 
            this.knobSatLimit.ImagesInStrip = 100;
            this.knobSatLimit.Location = new System.Drawing.Point(29, 42);
            this.knobSatLimit.MaxValue = 100D;
            this.knobSatLimit.MinValue = 0D;
            this.knobSatLimit.Name = "knobSatLimit";
            this.knobSatLimit.Size = new System.Drawing.Size(40, 40);
            this.knobSatLimit.StripImage = ((System.Drawing.Image)(resources.GetObject("knobSatLimit.StripImage")));
            this.knobSatLimit.TabIndex = 28;
            this.knobSatLimit.Value = 0D;
            this.knobSatLimit.ValueInt = 0;
            this.knobSatLimit.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblsVelocity
            // 
            this.lblsVelocity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsVelocity.Location = new System.Drawing.Point(14, 28);
            this.lblsVelocity.Name = "lblsVelocity";
            this.lblsVelocity.Size = new System.Drawing.Size(70, 14);
            this.lblsVelocity.TabIndex = 29;
            this.lblsVelocity.Text = "Limit";
            this.lblsVelocity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpSaturator
            // 
            this.grpSaturator.Controls.Add(this.knobSatLimit);
            this.grpSaturator.Controls.Add(this.knobSatGain);
            this.grpSaturator.Controls.Add(this.lblsVelocity);
            this.grpSaturator.Controls.Add(this.label1);
            this.grpSaturator.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpSaturator.Location = new System.Drawing.Point(3, 3);
            this.grpSaturator.Name = "grpSaturator";
            this.grpSaturator.Size = new System.Drawing.Size(314, 105);
            this.grpSaturator.TabIndex = 43;
            this.grpSaturator.TabStop = false;
            this.grpSaturator.Text = "Saturator";
            // 
            // knobSatGain
            // 
            this.knobSatGain.ImagesInStrip = 100;
            this.knobSatGain.Location = new System.Drawing.Point(133, 42);
            this.knobSatGain.MaxValue = 100D;
            this.knobSatGain.MinValue = 0D;
            this.knobSatGain.Name = "knobSatGain";
            this.knobSatGain.Size = new System.Drawing.Size(40, 40);
            this.knobSatGain.StripImage = ((System.Drawing.Image)(resources.GetObject("knobSatGain.StripImage")));
            this.knobSatGain.TabIndex = 30;
            this.knobSatGain.Value = 0D;
            this.knobSatGain.ValueInt = 0;
            this.knobSatGain.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(118, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "Gain";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpNoiseGenerator
            // 
            this.grpNoiseGenerator.Controls.Add(this.knobNoiseReso);
            this.grpNoiseGenerator.Controls.Add(this.label4);
            this.grpNoiseGenerator.Controls.Add(this.knobNoiseCutoff);
            this.grpNoiseGenerator.Controls.Add(this.knobNoiseAmp);
            this.grpNoiseGenerator.Controls.Add(this.label2);
            this.grpNoiseGenerator.Controls.Add(this.label3);
            this.grpNoiseGenerator.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpNoiseGenerator.Location = new System.Drawing.Point(3, 108);
            this.grpNoiseGenerator.Name = "grpNoiseGenerator";
            this.grpNoiseGenerator.Size = new System.Drawing.Size(314, 105);
            this.grpNoiseGenerator.TabIndex = 44;
            this.grpNoiseGenerator.TabStop = false;
            this.grpNoiseGenerator.Text = "Noise Generator";
            // 
            // knobNoiseReso
            // 
            this.knobNoiseReso.ImagesInStrip = 100;
            this.knobNoiseReso.Location = new System.Drawing.Point(237, 42);
            this.knobNoiseReso.MaxValue = 100D;
            this.knobNoiseReso.MinValue = 0D;
            this.knobNoiseReso.Name = "knobNoiseReso";
            this.knobNoiseReso.Size = new System.Drawing.Size(40, 40);
            this.knobNoiseReso.StripImage = ((System.Drawing.Image)(resources.GetObject("knobNoiseReso.StripImage")));
            this.knobNoiseReso.TabIndex = 32;
            this.knobNoiseReso.Value = 0D;
            this.knobNoiseReso.ValueInt = 0;
            this.knobNoiseReso.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(225, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.TabIndex = 33;
            this.label4.Text = "LPF Reso.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobNoiseCutoff
            // 
            this.knobNoiseCutoff.ImagesInStrip = 100;
            this.knobNoiseCutoff.Location = new System.Drawing.Point(133, 42);
            this.knobNoiseCutoff.MaxValue = 100D;
            this.knobNoiseCutoff.MinValue = 0D;
            this.knobNoiseCutoff.Name = "knobNoiseCutoff";
            this.knobNoiseCutoff.Size = new System.Drawing.Size(40, 40);
            this.knobNoiseCutoff.StripImage = ((System.Drawing.Image)(resources.GetObject("knobNoiseCutoff.StripImage")));
            this.knobNoiseCutoff.TabIndex = 30;
            this.knobNoiseCutoff.Value = 0D;
            this.knobNoiseCutoff.ValueInt = 0;
            this.knobNoiseCutoff.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // knobNoiseAmp
            // 
            this.knobNoiseAmp.ImagesInStrip = 100;
            this.knobNoiseAmp.Location = new System.Drawing.Point(29, 42);
            this.knobNoiseAmp.MaxValue = 100D;
            this.knobNoiseAmp.MinValue = 0D;
            this.knobNoiseAmp.Name = "knobNoiseAmp";
            this.knobNoiseAmp.Size = new System.Drawing.Size(40, 40);
            this.knobNoiseAmp.StripImage = ((System.Drawing.Image)(resources.GetObject("knobNoiseAmp.StripImage")));
            this.knobNoiseAmp.TabIndex = 28;
            this.knobNoiseAmp.Value = 0D;
            this.knobNoiseAmp.ValueInt = 0;
            this.knobNoiseAmp.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(118, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 31;
            this.label2.Text = "LPF Cut-off";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(14, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 14);
            this.label3.TabIndex = 29;
            this.label3.Text = "Amplitude";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelOpX
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpNoiseGenerator);
            this.Controls.Add(this.grpSaturator);
            this.Name = "panelOpX";
            this.Size = new System.Drawing.Size(320, 320);
            this.grpSaturator.ResumeLayout(false);
            this.grpNoiseGenerator.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TinyFM8.Controls.KnobControl knobSatLimit;
        private System.Windows.Forms.Label lblsVelocity;
        private System.Windows.Forms.GroupBox grpSaturator;
        private TinyFM8.Controls.KnobControl knobSatGain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpNoiseGenerator;
        private TinyFM8.Controls.KnobControl knobNoiseReso;
        private System.Windows.Forms.Label label4;
        private TinyFM8.Controls.KnobControl knobNoiseCutoff;
        private TinyFM8.Controls.KnobControl knobNoiseAmp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

    }
}
