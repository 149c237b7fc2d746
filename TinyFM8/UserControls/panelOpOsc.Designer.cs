namespace TinyFM8.UserControls {
    partial class panelOpOsc {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(panelOpOsc));
            this.updwnRatio = new System.Windows.Forms.NumericUpDown();
            this.lblsRatio = new System.Windows.Forms.Label();
            this.knobVelocity = new TinyFM8.Controls.KnobControl();
            this.lblsVelocity = new System.Windows.Forms.Label();
            this.updwnOffset = new System.Windows.Forms.NumericUpDown();
            this.lblsOffset = new System.Windows.Forms.Label();
            this.chkWaveform1 = new System.Windows.Forms.CheckBox();
            this.chkWaveform2 = new System.Windows.Forms.CheckBox();
            this.chkWaveform3 = new System.Windows.Forms.CheckBox();
            this.chkWaveform6 = new System.Windows.Forms.CheckBox();
            this.chkWaveform5 = new System.Windows.Forms.CheckBox();
            this.chkWaveform4 = new System.Windows.Forms.CheckBox();
            this.chkWaveform8 = new System.Windows.Forms.CheckBox();
            this.chkWaveform7 = new System.Windows.Forms.CheckBox();
            this.chkKeySync = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.updwnRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updwnOffset)).BeginInit();
            this.SuspendLayout();
            // 
            // updwnRatio
            // 
            this.updwnRatio.DecimalPlaces = 4;
            this.updwnRatio.Font = new System.Drawing.Font("Arial", 10F);
            this.updwnRatio.Location = new System.Drawing.Point(26, 193);
            this.updwnRatio.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.updwnRatio.Name = "updwnRatio";
            this.updwnRatio.Size = new System.Drawing.Size(72, 23);
            this.updwnRatio.TabIndex = 31;
            this.updwnRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updwnRatio.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblsRatio
            // 
            this.lblsRatio.AutoSize = true;
            this.lblsRatio.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsRatio.Location = new System.Drawing.Point(23, 176);
            this.lblsRatio.Name = "lblsRatio";
            this.lblsRatio.Size = new System.Drawing.Size(31, 14);
            this.lblsRatio.TabIndex = 30;
            this.lblsRatio.Text = "Ratio";
            this.lblsRatio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobVelocity
            // 
            this.knobVelocity.ImagesInStrip = 100;
            this.knobVelocity.Location = new System.Drawing.Point(238, 186);
            this.knobVelocity.MaxValue = 100D;
            this.knobVelocity.MinValue = 0D;
            this.knobVelocity.Name = "knobVelocity";
            this.knobVelocity.Size = new System.Drawing.Size(40, 40);
            this.knobVelocity.StripImage = ((System.Drawing.Image)(resources.GetObject("knobVelocity.StripImage")));
            this.knobVelocity.TabIndex = 28;
            this.knobVelocity.Value = 0D;
            this.knobVelocity.ValueInt = 0;
            this.knobVelocity.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblsVelocity
            // 
            this.lblsVelocity.AutoSize = true;
            this.lblsVelocity.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsVelocity.Location = new System.Drawing.Point(236, 172);
            this.lblsVelocity.Name = "lblsVelocity";
            this.lblsVelocity.Size = new System.Drawing.Size(45, 14);
            this.lblsVelocity.TabIndex = 29;
            this.lblsVelocity.Text = "Velocity";
            this.lblsVelocity.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // updwnOffset
            // 
            this.updwnOffset.DecimalPlaces = 2;
            this.updwnOffset.Font = new System.Drawing.Font("Arial", 10F);
            this.updwnOffset.Location = new System.Drawing.Point(123, 193);
            this.updwnOffset.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.updwnOffset.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.updwnOffset.Name = "updwnOffset";
            this.updwnOffset.Size = new System.Drawing.Size(72, 23);
            this.updwnOffset.TabIndex = 33;
            this.updwnOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.updwnOffset.ValueChanged += new System.EventHandler(this.ValueChanged);
            // 
            // lblsOffset
            // 
            this.lblsOffset.AutoSize = true;
            this.lblsOffset.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsOffset.Location = new System.Drawing.Point(120, 176);
            this.lblsOffset.Name = "lblsOffset";
            this.lblsOffset.Size = new System.Drawing.Size(38, 14);
            this.lblsOffset.TabIndex = 32;
            this.lblsOffset.Text = "Offset";
            this.lblsOffset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkWaveform1
            // 
            this.chkWaveform1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWaveform1.Location = new System.Drawing.Point(17, 17);
            this.chkWaveform1.Name = "chkWaveform1";
            this.chkWaveform1.Size = new System.Drawing.Size(91, 44);
            this.chkWaveform1.TabIndex = 34;
            this.chkWaveform1.UseVisualStyleBackColor = true;
            this.chkWaveform1.CheckedChanged += new System.EventHandler(this.chkWaveform1_CheckedChanged);
            // 
            // chkWaveform2
            // 
            this.chkWaveform2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWaveform2.Location = new System.Drawing.Point(114, 17);
            this.chkWaveform2.Name = "chkWaveform2";
            this.chkWaveform2.Size = new System.Drawing.Size(91, 44);
            this.chkWaveform2.TabIndex = 35;
            this.chkWaveform2.UseVisualStyleBackColor = true;
            this.chkWaveform2.CheckedChanged += new System.EventHandler(this.chkWaveform1_CheckedChanged);
            // 
            // chkWaveform3
            // 
            this.chkWaveform3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWaveform3.Location = new System.Drawing.Point(211, 17);
            this.chkWaveform3.Name = "chkWaveform3";
            this.chkWaveform3.Size = new System.Drawing.Size(91, 44);
            this.chkWaveform3.TabIndex = 36;
            this.chkWaveform3.UseVisualStyleBackColor = true;
            this.chkWaveform3.CheckedChanged += new System.EventHandler(this.chkWaveform1_CheckedChanged);
            // 
            // chkWaveform6
            // 
            this.chkWaveform6.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWaveform6.Location = new System.Drawing.Point(211, 67);
            this.chkWaveform6.Name = "chkWaveform6";
            this.chkWaveform6.Size = new System.Drawing.Size(91, 44);
            this.chkWaveform6.TabIndex = 39;
            this.chkWaveform6.UseVisualStyleBackColor = true;
            this.chkWaveform6.CheckedChanged += new System.EventHandler(this.chkWaveform1_CheckedChanged);
            // 
            // chkWaveform5
            // 
            this.chkWaveform5.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWaveform5.Location = new System.Drawing.Point(114, 67);
            this.chkWaveform5.Name = "chkWaveform5";
            this.chkWaveform5.Size = new System.Drawing.Size(91, 44);
            this.chkWaveform5.TabIndex = 38;
            this.chkWaveform5.UseVisualStyleBackColor = true;
            this.chkWaveform5.CheckedChanged += new System.EventHandler(this.chkWaveform1_CheckedChanged);
            // 
            // chkWaveform4
            // 
            this.chkWaveform4.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWaveform4.Location = new System.Drawing.Point(17, 67);
            this.chkWaveform4.Name = "chkWaveform4";
            this.chkWaveform4.Size = new System.Drawing.Size(91, 44);
            this.chkWaveform4.TabIndex = 37;
            this.chkWaveform4.UseVisualStyleBackColor = true;
            this.chkWaveform4.CheckedChanged += new System.EventHandler(this.chkWaveform1_CheckedChanged);
            // 
            // chkWaveform8
            // 
            this.chkWaveform8.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWaveform8.Location = new System.Drawing.Point(114, 117);
            this.chkWaveform8.Name = "chkWaveform8";
            this.chkWaveform8.Size = new System.Drawing.Size(91, 44);
            this.chkWaveform8.TabIndex = 41;
            this.chkWaveform8.UseVisualStyleBackColor = true;
            this.chkWaveform8.CheckedChanged += new System.EventHandler(this.chkWaveform1_CheckedChanged);
            // 
            // chkWaveform7
            // 
            this.chkWaveform7.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWaveform7.Location = new System.Drawing.Point(17, 117);
            this.chkWaveform7.Name = "chkWaveform7";
            this.chkWaveform7.Size = new System.Drawing.Size(91, 44);
            this.chkWaveform7.TabIndex = 40;
            this.chkWaveform7.UseVisualStyleBackColor = true;
            this.chkWaveform7.CheckedChanged += new System.EventHandler(this.chkWaveform1_CheckedChanged);
            // 
            // chkKeySync
            // 
            this.chkKeySync.AutoSize = true;
            this.chkKeySync.Location = new System.Drawing.Point(222, 132);
            this.chkKeySync.Name = "chkKeySync";
            this.chkKeySync.Size = new System.Drawing.Size(71, 17);
            this.chkKeySync.TabIndex = 42;
            this.chkKeySync.Text = "Key Sync";
            this.chkKeySync.UseVisualStyleBackColor = true;
            this.chkKeySync.CheckedChanged += new System.EventHandler(this.ValueChanged);
            // 
            // panelOpOsc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.chkKeySync);
            this.Controls.Add(this.chkWaveform8);
            this.Controls.Add(this.chkWaveform7);
            this.Controls.Add(this.chkWaveform6);
            this.Controls.Add(this.chkWaveform5);
            this.Controls.Add(this.chkWaveform4);
            this.Controls.Add(this.chkWaveform3);
            this.Controls.Add(this.chkWaveform2);
            this.Controls.Add(this.chkWaveform1);
            this.Controls.Add(this.updwnOffset);
            this.Controls.Add(this.lblsOffset);
            this.Controls.Add(this.updwnRatio);
            this.Controls.Add(this.lblsRatio);
            this.Controls.Add(this.knobVelocity);
            this.Controls.Add(this.lblsVelocity);
            this.Name = "panelOpOsc";
            this.Size = new System.Drawing.Size(320, 320);
            ((System.ComponentModel.ISupportInitialize)(this.updwnRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updwnOffset)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.NumericUpDown updwnRatio;
        private System.Windows.Forms.Label lblsRatio;
        private TinyFM8.Controls.KnobControl knobVelocity;
        private System.Windows.Forms.Label lblsVelocity;
        private System.Windows.Forms.NumericUpDown updwnOffset;
        private System.Windows.Forms.Label lblsOffset;
        private System.Windows.Forms.CheckBox chkWaveform1;
        private System.Windows.Forms.CheckBox chkWaveform2;
        private System.Windows.Forms.CheckBox chkWaveform3;
        private System.Windows.Forms.CheckBox chkWaveform6;
        private System.Windows.Forms.CheckBox chkWaveform5;
        private System.Windows.Forms.CheckBox chkWaveform4;
        private System.Windows.Forms.CheckBox chkWaveform8;
        private System.Windows.Forms.CheckBox chkWaveform7;
        public System.Windows.Forms.CheckBox[] Waveforms = new System.Windows.Forms.CheckBox[8];
        private System.Windows.Forms.CheckBox chkKeySync;


    }
}
