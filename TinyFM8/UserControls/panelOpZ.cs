/*
 * Shows the Z operator's eight filter and routing values as knobs and copies them between the
 * knobs and a PatchData. LoadFromData fills the knobs from pd, and SaveToData writes them back as
 * bytes. Each knob change raises UIChanged unless the panel is itself loading values, so the owner
 * hears only user edits.
 */
using System;
using System.Windows.Forms;

namespace TinyFM8.UserControls
{
    /// <summary>The filter operator Z's settings, as panelOpX holds operator X's.</summary>
    public class panelOpZ : UserControl
    {
        public panelOpZ()
        {
            InitializeComponent();
        }

        private void ValueChanged(object sender, EventArgs e)
        {
            // Setting knobs in LoadFromData raises ValueChanged too; the flag keeps those changes
            // from being reported as edits.
            if (InternalValueChange) return;
            // UIChanged is raised with null event arguments, so handlers must not read them.
            if (UIChanged != null) UIChanged(this, null);
        }

        /// <summary>
        /// pd must be set before this or SaveToData is called.
        /// </summary>
        public void LoadFromData()
        {
            InternalValueChange = true;

            knobCutOff.Value = pd.OPZ_CutOff;
            knobReso1.Value = pd.OPZ_Reso1;
            knobMode1.Value = pd.OPZ_Mode1;
            knobSpread.Value = pd.OPZ_Spread;
            knobReso2.Value = pd.OPZ_Reso2;
            knobMode2.Value = pd.OPZ_Mode2;
            knobRouting.Value = pd.OPZ_Routing;
            knobMix.Value = pd.OPZ_Mix;

            InternalValueChange = false;
        }

        private bool InternalValueChange = false;
        public PatchData pd;
        /// <summary>
        /// A plain delegate field, not an event, so the owner can replace or invoke it directly.
        /// </summary>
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
            // Knob values are doubles in 0-100, so they fit a byte; the cast truncates, turning
            // 42.7 into 42.
            pd.OPZ_CutOff = (byte)knobCutOff.Value;
            pd.OPZ_Reso1 = (byte)knobReso1.Value;
            pd.OPZ_Mode1 = (byte)knobMode1.Value;
            pd.OPZ_Spread = (byte)knobSpread.Value;
            pd.OPZ_Reso2 = (byte)knobReso2.Value;
            pd.OPZ_Mode2 = (byte)knobMode2.Value;
            pd.OPZ_Routing = (byte)knobRouting.Value;
            pd.OPZ_Mix = (byte)knobMix.Value;
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(panelOpZ));
            this.grpFilter = new System.Windows.Forms.GroupBox();
            this.knobCutOff = new TinyFM8.Controls.KnobControl();
            this.lblCutOff = new System.Windows.Forms.Label();
            this.knobReso1 = new TinyFM8.Controls.KnobControl();
            this.lblReso1 = new System.Windows.Forms.Label();
            this.knobMode1 = new TinyFM8.Controls.KnobControl();
            this.lblMode1 = new System.Windows.Forms.Label();
            this.grpFilter2 = new System.Windows.Forms.GroupBox();
            this.knobSpread = new TinyFM8.Controls.KnobControl();
            this.lblSpread = new System.Windows.Forms.Label();
            this.knobReso2 = new TinyFM8.Controls.KnobControl();
            this.lblReso2 = new System.Windows.Forms.Label();
            this.knobMode2 = new TinyFM8.Controls.KnobControl();
            this.lblMode2 = new System.Windows.Forms.Label();
            this.grpRouting = new System.Windows.Forms.GroupBox();
            this.knobRouting = new TinyFM8.Controls.KnobControl();
            this.lblRouting = new System.Windows.Forms.Label();
            this.knobMix = new TinyFM8.Controls.KnobControl();
            this.lblMix = new System.Windows.Forms.Label();
            this.grpFilter.SuspendLayout();
            this.grpFilter2.SuspendLayout();
            this.grpRouting.SuspendLayout();
            this.SuspendLayout();
            // 
            // knobCutOff
            // 
            this.knobCutOff.ImagesInStrip = 100;
            this.knobCutOff.Location = new System.Drawing.Point(29, 42);
            this.knobCutOff.MaxValue = 100D;
            this.knobCutOff.MinValue = 0D;
            this.knobCutOff.Name = "knobCutOff";
            this.knobCutOff.Size = new System.Drawing.Size(40, 40);
            this.knobCutOff.StripImage = ((System.Drawing.Image)(resources.GetObject("knobCutOff.StripImage")));
            this.knobCutOff.TabIndex = 0;
            this.knobCutOff.Value = 0D;
            this.knobCutOff.ValueInt = 0;
            this.knobCutOff.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblCutOff
            // 
            this.lblCutOff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCutOff.Location = new System.Drawing.Point(14, 28);
            this.lblCutOff.Name = "lblCutOff";
            this.lblCutOff.Size = new System.Drawing.Size(70, 14);
            this.lblCutOff.TabIndex = 1;
            this.lblCutOff.Text = "Cut-off";
            this.lblCutOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobReso1
            // 
            this.knobReso1.ImagesInStrip = 100;
            this.knobReso1.Location = new System.Drawing.Point(133, 42);
            this.knobReso1.MaxValue = 100D;
            this.knobReso1.MinValue = 0D;
            this.knobReso1.Name = "knobReso1";
            this.knobReso1.Size = new System.Drawing.Size(40, 40);
            this.knobReso1.StripImage = ((System.Drawing.Image)(resources.GetObject("knobReso1.StripImage")));
            this.knobReso1.TabIndex = 2;
            this.knobReso1.Value = 0D;
            this.knobReso1.ValueInt = 0;
            this.knobReso1.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblReso1
            // 
            this.lblReso1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReso1.Location = new System.Drawing.Point(118, 28);
            this.lblReso1.Name = "lblReso1";
            this.lblReso1.Size = new System.Drawing.Size(70, 14);
            this.lblReso1.TabIndex = 3;
            this.lblReso1.Text = "Reso. 1";
            this.lblReso1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobMode1
            // 
            this.knobMode1.ImagesInStrip = 100;
            this.knobMode1.Location = new System.Drawing.Point(237, 42);
            this.knobMode1.MaxValue = 100D;
            this.knobMode1.MinValue = 0D;
            this.knobMode1.Name = "knobMode1";
            this.knobMode1.Size = new System.Drawing.Size(40, 40);
            this.knobMode1.StripImage = ((System.Drawing.Image)(resources.GetObject("knobMode1.StripImage")));
            this.knobMode1.TabIndex = 4;
            this.knobMode1.Value = 0D;
            this.knobMode1.ValueInt = 0;
            this.knobMode1.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblMode1
            // 
            this.lblMode1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode1.Location = new System.Drawing.Point(222, 28);
            this.lblMode1.Name = "lblMode1";
            this.lblMode1.Size = new System.Drawing.Size(70, 14);
            this.lblMode1.TabIndex = 5;
            this.lblMode1.Text = "Mode 1";
            this.lblMode1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.knobCutOff);
            this.grpFilter.Controls.Add(this.lblCutOff);
            this.grpFilter.Controls.Add(this.knobReso1);
            this.grpFilter.Controls.Add(this.lblReso1);
            this.grpFilter.Controls.Add(this.knobMode1);
            this.grpFilter.Controls.Add(this.lblMode1);
            this.grpFilter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFilter.Location = new System.Drawing.Point(3, 3);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(314, 105);
            this.grpFilter.TabIndex = 40;
            this.grpFilter.TabStop = false;
            this.grpFilter.Text = "Filter";
            // 
            // knobSpread
            // 
            this.knobSpread.ImagesInStrip = 100;
            this.knobSpread.Location = new System.Drawing.Point(29, 42);
            this.knobSpread.MaxValue = 100D;
            this.knobSpread.MinValue = 0D;
            this.knobSpread.Name = "knobSpread";
            this.knobSpread.Size = new System.Drawing.Size(40, 40);
            this.knobSpread.StripImage = ((System.Drawing.Image)(resources.GetObject("knobSpread.StripImage")));
            this.knobSpread.TabIndex = 6;
            this.knobSpread.Value = 0D;
            this.knobSpread.ValueInt = 0;
            this.knobSpread.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblSpread
            // 
            this.lblSpread.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpread.Location = new System.Drawing.Point(14, 28);
            this.lblSpread.Name = "lblSpread";
            this.lblSpread.Size = new System.Drawing.Size(70, 14);
            this.lblSpread.TabIndex = 7;
            this.lblSpread.Text = "Spread";
            this.lblSpread.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobReso2
            // 
            this.knobReso2.ImagesInStrip = 100;
            this.knobReso2.Location = new System.Drawing.Point(133, 42);
            this.knobReso2.MaxValue = 100D;
            this.knobReso2.MinValue = 0D;
            this.knobReso2.Name = "knobReso2";
            this.knobReso2.Size = new System.Drawing.Size(40, 40);
            this.knobReso2.StripImage = ((System.Drawing.Image)(resources.GetObject("knobReso2.StripImage")));
            this.knobReso2.TabIndex = 8;
            this.knobReso2.Value = 0D;
            this.knobReso2.ValueInt = 0;
            this.knobReso2.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblReso2
            // 
            this.lblReso2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReso2.Location = new System.Drawing.Point(118, 28);
            this.lblReso2.Name = "lblReso2";
            this.lblReso2.Size = new System.Drawing.Size(70, 14);
            this.lblReso2.TabIndex = 9;
            this.lblReso2.Text = "Reso. 2";
            this.lblReso2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobMode2
            // 
            this.knobMode2.ImagesInStrip = 100;
            this.knobMode2.Location = new System.Drawing.Point(237, 42);
            this.knobMode2.MaxValue = 100D;
            this.knobMode2.MinValue = 0D;
            this.knobMode2.Name = "knobMode2";
            this.knobMode2.Size = new System.Drawing.Size(40, 40);
            this.knobMode2.StripImage = ((System.Drawing.Image)(resources.GetObject("knobMode2.StripImage")));
            this.knobMode2.TabIndex = 10;
            this.knobMode2.Value = 0D;
            this.knobMode2.ValueInt = 0;
            this.knobMode2.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblMode2
            // 
            this.lblMode2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode2.Location = new System.Drawing.Point(222, 28);
            this.lblMode2.Name = "lblMode2";
            this.lblMode2.Size = new System.Drawing.Size(70, 14);
            this.lblMode2.TabIndex = 11;
            this.lblMode2.Text = "Mode 2";
            this.lblMode2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpFilter2
            // 
            this.grpFilter2.Controls.Add(this.knobSpread);
            this.grpFilter2.Controls.Add(this.lblSpread);
            this.grpFilter2.Controls.Add(this.knobReso2);
            this.grpFilter2.Controls.Add(this.lblReso2);
            this.grpFilter2.Controls.Add(this.knobMode2);
            this.grpFilter2.Controls.Add(this.lblMode2);
            this.grpFilter2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpFilter2.Location = new System.Drawing.Point(3, 108);
            this.grpFilter2.Name = "grpFilter2";
            this.grpFilter2.Size = new System.Drawing.Size(314, 105);
            this.grpFilter2.TabIndex = 41;
            this.grpFilter2.TabStop = false;
            this.grpFilter2.Text = "Filter 2";
            // 
            // knobRouting
            // 
            this.knobRouting.ImagesInStrip = 100;
            this.knobRouting.Location = new System.Drawing.Point(29, 42);
            this.knobRouting.MaxValue = 100D;
            this.knobRouting.MinValue = 0D;
            this.knobRouting.Name = "knobRouting";
            this.knobRouting.Size = new System.Drawing.Size(40, 40);
            this.knobRouting.StripImage = ((System.Drawing.Image)(resources.GetObject("knobRouting.StripImage")));
            this.knobRouting.TabIndex = 12;
            this.knobRouting.Value = 0D;
            this.knobRouting.ValueInt = 0;
            this.knobRouting.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblRouting
            // 
            this.lblRouting.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRouting.Location = new System.Drawing.Point(14, 28);
            this.lblRouting.Name = "lblRouting";
            this.lblRouting.Size = new System.Drawing.Size(70, 14);
            this.lblRouting.TabIndex = 13;
            this.lblRouting.Text = "Routing";
            this.lblRouting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobMix
            // 
            this.knobMix.ImagesInStrip = 100;
            this.knobMix.Location = new System.Drawing.Point(133, 42);
            this.knobMix.MaxValue = 100D;
            this.knobMix.MinValue = 0D;
            this.knobMix.Name = "knobMix";
            this.knobMix.Size = new System.Drawing.Size(40, 40);
            this.knobMix.StripImage = ((System.Drawing.Image)(resources.GetObject("knobMix.StripImage")));
            this.knobMix.TabIndex = 14;
            this.knobMix.Value = 0D;
            this.knobMix.ValueInt = 0;
            this.knobMix.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblMix
            // 
            this.lblMix.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMix.Location = new System.Drawing.Point(118, 28);
            this.lblMix.Name = "lblMix";
            this.lblMix.Size = new System.Drawing.Size(70, 14);
            this.lblMix.TabIndex = 15;
            this.lblMix.Text = "Mix";
            this.lblMix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpRouting
            // 
            this.grpRouting.Controls.Add(this.knobRouting);
            this.grpRouting.Controls.Add(this.lblRouting);
            this.grpRouting.Controls.Add(this.knobMix);
            this.grpRouting.Controls.Add(this.lblMix);
            this.grpRouting.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpRouting.Location = new System.Drawing.Point(3, 213);
            this.grpRouting.Name = "grpRouting";
            this.grpRouting.Size = new System.Drawing.Size(314, 105);
            this.grpRouting.TabIndex = 42;
            this.grpRouting.TabStop = false;
            this.grpRouting.Text = "Routing";
            // 
            // panelOpZ
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.grpRouting);
            this.Controls.Add(this.grpFilter2);
            this.Controls.Add(this.grpFilter);
            this.Name = "panelOpZ";
            this.Size = new System.Drawing.Size(320, 320);
            this.grpFilter.ResumeLayout(false);
            this.grpFilter2.ResumeLayout(false);
            this.grpRouting.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpFilter;
        private TinyFM8.Controls.KnobControl knobCutOff;
        private System.Windows.Forms.Label lblCutOff;
        private TinyFM8.Controls.KnobControl knobReso1;
        private System.Windows.Forms.Label lblReso1;
        private TinyFM8.Controls.KnobControl knobMode1;
        private System.Windows.Forms.Label lblMode1;
        private System.Windows.Forms.GroupBox grpFilter2;
        private TinyFM8.Controls.KnobControl knobSpread;
        private System.Windows.Forms.Label lblSpread;
        private TinyFM8.Controls.KnobControl knobReso2;
        private System.Windows.Forms.Label lblReso2;
        private TinyFM8.Controls.KnobControl knobMode2;
        private System.Windows.Forms.Label lblMode2;
        private System.Windows.Forms.GroupBox grpRouting;
        private TinyFM8.Controls.KnobControl knobRouting;
        private System.Windows.Forms.Label lblRouting;
        private TinyFM8.Controls.KnobControl knobMix;
        private System.Windows.Forms.Label lblMix;
    }
}
