using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TinyFM8
{
    partial class MainUserInterface
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("g1", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("g2", System.Windows.Forms.HorizontalAlignment.Left);
            TinyFM8.Controls.EnvelopeEditor.GraphPoint graphPoint1 = new TinyFM8.Controls.EnvelopeEditor.GraphPoint();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainUserInterface));
            TinyFM8.Controls.EnvelopeEditor.GraphPoint graphPoint2 = new TinyFM8.Controls.EnvelopeEditor.GraphPoint();
            this.button1 = new System.Windows.Forms.Button();
            this.btnImportFM8 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.clmInstName = new System.Windows.Forms.ColumnHeader();
            this.knobUnisonDetune = new TinyFM8.Controls.KnobControl();
            this.lblsUnisonDetune = new System.Windows.Forms.Label();
            this.lblsUnisonPan = new System.Windows.Forms.Label();
            this.knobUnisonPan = new TinyFM8.Controls.KnobControl();
            this.lblsNrOfVoices = new System.Windows.Forms.Label();
            this.lblsNrUnisonVoices = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabMaster = new System.Windows.Forms.TabPage();
            this.grpPitchEnv = new System.Windows.Forms.GroupBox();
            this.textPitchEnv = new System.Windows.Forms.TextBox();
            this.pnlPitchEnv = new System.Windows.Forms.Panel();
            this.envelopePitch = new TinyFM8.Controls.EnvelopeEditor();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblsName = new System.Windows.Forms.Label();
            this.txtAuthor = new System.Windows.Forms.TextBox();
            this.lblsAuthor = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblsComments = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblsPitchTrans = new System.Windows.Forms.Label();
            this.knobPitchScaling = new TinyFM8.Controls.KnobControl();
            this.updwnPitchTransp = new System.Windows.Forms.NumericUpDown();
            this.lblsPitchScaling = new System.Windows.Forms.Label();
            this.grpVoices = new System.Windows.Forms.GroupBox();
            this.updwnUnisonVoices = new System.Windows.Forms.NumericUpDown();
            this.updwnNrOfVoices = new System.Windows.Forms.NumericUpDown();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.textOscEnv = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.envelopeOscEnv = new TinyFM8.Controls.EnvelopeEditor();
            this.pnlControlsPage = new System.Windows.Forms.Panel();
            this.panelOpZ1 = new TinyFM8.UserControls.panelOpZ();
            this.panelOpX1 = new TinyFM8.UserControls.panelOpX();
            this.panelOpOsc1 = new TinyFM8.UserControls.panelOpOsc();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fmMatrixControl1 = new TinyFM8.Controls.FMMatrixControl();
            this.btnSave = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.tabMain.SuspendLayout();
            this.tabMaster.SuspendLayout();
            this.grpPitchEnv.SuspendLayout();
            this.pnlPitchEnv.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updwnPitchTransp)).BeginInit();
            this.grpVoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updwnUnisonVoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updwnNrOfVoices)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlControlsPage.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(666, 107);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnImportFM8
            // 
            this.btnImportFM8.Location = new System.Drawing.Point(658, 26);
            this.btnImportFM8.Name = "btnImportFM8";
            this.btnImportFM8.Size = new System.Drawing.Size(83, 37);
            this.btnImportFM8.TabIndex = 1;
            this.btnImportFM8.Text = "Import FM8";
            this.btnImportFM8.UseVisualStyleBackColor = true;
            this.btnImportFM8.Click += new System.EventHandler(this.btnImportFM8_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmInstName});
            this.listView1.Dock = System.Windows.Forms.DockStyle.Right;
            this.listView1.FullRowSelect = true;
            listViewGroup1.Header = "g1";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "g2";
            listViewGroup2.Name = "listViewGroup2";
            this.listView1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2});
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(636, 3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(184, 542);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // clmInstName
            // 
            this.clmInstName.Text = "Name";
            this.clmInstName.Width = 203;
            // 
            // knobUnisonDetune
            // 
            this.knobUnisonDetune.ImagesInStrip = 100;
            this.knobUnisonDetune.Location = new System.Drawing.Point(214, 36);
            this.knobUnisonDetune.MaxValue = 100D;
            this.knobUnisonDetune.MinValue = 0D;
            this.knobUnisonDetune.Name = "knobUnisonDetune";
            this.knobUnisonDetune.Size = new System.Drawing.Size(40, 40);
            this.knobUnisonDetune.StripImage = ((System.Drawing.Image)(resources.GetObject("knobUnisonDetune.StripImage")));
            this.knobUnisonDetune.TabIndex = 3;
            this.knobUnisonDetune.Value = 0D;
            this.knobUnisonDetune.ValueInt = 0;
            // 
            // lblsUnisonDetune
            // 
            this.lblsUnisonDetune.AutoSize = true;
            this.lblsUnisonDetune.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsUnisonDetune.Location = new System.Drawing.Point(196, 22);
            this.lblsUnisonDetune.Name = "lblsUnisonDetune";
            this.lblsUnisonDetune.Size = new System.Drawing.Size(77, 14);
            this.lblsUnisonDetune.TabIndex = 8;
            this.lblsUnisonDetune.Text = "Unison Detune";
            this.lblsUnisonDetune.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblsUnisonPan
            // 
            this.lblsUnisonPan.AutoSize = true;
            this.lblsUnisonPan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsUnisonPan.Location = new System.Drawing.Point(286, 22);
            this.lblsUnisonPan.Name = "lblsUnisonPan";
            this.lblsUnisonPan.Size = new System.Drawing.Size(61, 14);
            this.lblsUnisonPan.TabIndex = 10;
            this.lblsUnisonPan.Text = "Unison Pan";
            this.lblsUnisonPan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobUnisonPan
            // 
            this.knobUnisonPan.ImagesInStrip = 100;
            this.knobUnisonPan.Location = new System.Drawing.Point(297, 36);
            this.knobUnisonPan.MaxValue = 100D;
            this.knobUnisonPan.MinValue = 0D;
            this.knobUnisonPan.Name = "knobUnisonPan";
            this.knobUnisonPan.Size = new System.Drawing.Size(40, 40);
            this.knobUnisonPan.StripImage = ((System.Drawing.Image)(resources.GetObject("knobUnisonPan.StripImage")));
            this.knobUnisonPan.TabIndex = 9;
            this.knobUnisonPan.Value = 0D;
            this.knobUnisonPan.ValueInt = 0;
            // 
            // lblsNrOfVoices
            // 
            this.lblsNrOfVoices.AutoSize = true;
            this.lblsNrOfVoices.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsNrOfVoices.Location = new System.Drawing.Point(12, 22);
            this.lblsNrOfVoices.Name = "lblsNrOfVoices";
            this.lblsNrOfVoices.Size = new System.Drawing.Size(61, 14);
            this.lblsNrOfVoices.TabIndex = 12;
            this.lblsNrOfVoices.Text = "# of voices";
            // 
            // lblsNrUnisonVoices
            // 
            this.lblsNrUnisonVoices.AutoSize = true;
            this.lblsNrUnisonVoices.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsNrUnisonVoices.Location = new System.Drawing.Point(102, 22);
            this.lblsNrUnisonVoices.Name = "lblsNrUnisonVoices";
            this.lblsNrUnisonVoices.Size = new System.Drawing.Size(75, 14);
            this.lblsNrUnisonVoices.TabIndex = 14;
            this.lblsNrUnisonVoices.Text = "Unison voices";
            this.lblsNrUnisonVoices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabMaster);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Location = new System.Drawing.Point(6, 40);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(624, 505);
            this.tabMain.TabIndex = 16;
            // 
            // tabMaster
            // 
            this.tabMaster.Controls.Add(this.grpPitchEnv);
            this.tabMaster.Controls.Add(this.grpDetails);
            this.tabMaster.Controls.Add(this.groupBox2);
            this.tabMaster.Controls.Add(this.grpVoices);
            this.tabMaster.Location = new System.Drawing.Point(4, 23);
            this.tabMaster.Name = "tabMaster";
            this.tabMaster.Padding = new System.Windows.Forms.Padding(3);
            this.tabMaster.Size = new System.Drawing.Size(616, 478);
            this.tabMaster.TabIndex = 0;
            this.tabMaster.Text = "Master";
            // 
            // grpPitchEnv
            // 
            this.grpPitchEnv.Controls.Add(this.textPitchEnv);
            this.grpPitchEnv.Controls.Add(this.pnlPitchEnv);
            this.grpPitchEnv.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPitchEnv.Location = new System.Drawing.Point(9, 341);
            this.grpPitchEnv.Name = "grpPitchEnv";
            this.grpPitchEnv.Size = new System.Drawing.Size(597, 125);
            this.grpPitchEnv.TabIndex = 42;
            this.grpPitchEnv.TabStop = false;
            this.grpPitchEnv.Text = "Pitch Envelope";
            // 
            // textPitchEnv
            // 
            this.textPitchEnv.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPitchEnv.Location = new System.Drawing.Point(0, 19);
            this.textPitchEnv.Multiline = true;
            this.textPitchEnv.Name = "textPitchEnv";
            this.textPitchEnv.Size = new System.Drawing.Size(174, 95);
            this.textPitchEnv.TabIndex = 2;
            // 
            // pnlPitchEnv
            // 
            this.pnlPitchEnv.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPitchEnv.Controls.Add(this.envelopePitch);
            this.pnlPitchEnv.Location = new System.Drawing.Point(180, 19);
            this.pnlPitchEnv.Name = "pnlPitchEnv";
            this.pnlPitchEnv.Size = new System.Drawing.Size(401, 95);
            this.pnlPitchEnv.TabIndex = 4;
            // 
            // envelopePitch
            // 
            this.envelopePitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.envelopePitch.Location = new System.Drawing.Point(0, 0);
            this.envelopePitch.Name = "envelopeOsc";
            this.envelopePitch.Points = new TinyFM8.Controls.EnvelopeEditor.GraphPoint[] {
        graphPoint1};
            this.envelopePitch.Size = new System.Drawing.Size(397, 91);
            this.envelopePitch.TabIndex = 1;
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.txtComment);
            this.grpDetails.Controls.Add(this.lblsName);
            this.grpDetails.Controls.Add(this.txtAuthor);
            this.grpDetails.Controls.Add(this.lblsAuthor);
            this.grpDetails.Controls.Add(this.txtName);
            this.grpDetails.Controls.Add(this.lblsComments);
            this.grpDetails.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDetails.Location = new System.Drawing.Point(9, 6);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(597, 233);
            this.grpDetails.TabIndex = 41;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Details";
            // 
            // txtComment
            // 
            this.txtComment.AcceptsReturn = true;
            this.txtComment.Location = new System.Drawing.Point(75, 50);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(506, 167);
            this.txtComment.TabIndex = 40;
            // 
            // lblsName
            // 
            this.lblsName.AutoSize = true;
            this.lblsName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblsName.Location = new System.Drawing.Point(12, 26);
            this.lblsName.Name = "lblsName";
            this.lblsName.Size = new System.Drawing.Size(34, 14);
            this.lblsName.TabIndex = 16;
            this.lblsName.Text = "Name";
            this.lblsName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtAuthor
            // 
            this.txtAuthor.Location = new System.Drawing.Point(360, 23);
            this.txtAuthor.Name = "txtAuthor";
            this.txtAuthor.Size = new System.Drawing.Size(221, 20);
            this.txtAuthor.TabIndex = 39;
            // 
            // lblsAuthor
            // 
            this.lblsAuthor.AutoSize = true;
            this.lblsAuthor.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblsAuthor.Location = new System.Drawing.Point(310, 26);
            this.lblsAuthor.Name = "lblsAuthor";
            this.lblsAuthor.Size = new System.Drawing.Size(40, 14);
            this.lblsAuthor.TabIndex = 17;
            this.lblsAuthor.Text = "Author";
            this.lblsAuthor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(76, 23);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(218, 20);
            this.txtName.TabIndex = 38;
            // 
            // lblsComments
            // 
            this.lblsComments.AutoSize = true;
            this.lblsComments.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblsComments.Location = new System.Drawing.Point(12, 53);
            this.lblsComments.Name = "lblsComments";
            this.lblsComments.Size = new System.Drawing.Size(57, 14);
            this.lblsComments.TabIndex = 18;
            this.lblsComments.Text = "Comments";
            this.lblsComments.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblsPitchTrans);
            this.groupBox2.Controls.Add(this.knobPitchScaling);
            this.groupBox2.Controls.Add(this.updwnPitchTransp);
            this.groupBox2.Controls.Add(this.lblsPitchScaling);
            this.groupBox2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(379, 245);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(227, 90);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Global Pitch";
            // 
            // lblsPitchTrans
            // 
            this.lblsPitchTrans.AutoSize = true;
            this.lblsPitchTrans.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsPitchTrans.Location = new System.Drawing.Point(22, 22);
            this.lblsPitchTrans.Name = "lblsPitchTrans";
            this.lblsPitchTrans.Size = new System.Drawing.Size(70, 14);
            this.lblsPitchTrans.TabIndex = 12;
            this.lblsPitchTrans.Text = "Pitch Transp.";
            // 
            // knobPitchScaling
            // 
            this.knobPitchScaling.ImagesInStrip = 100;
            this.knobPitchScaling.Location = new System.Drawing.Point(135, 36);
            this.knobPitchScaling.MaxValue = 100D;
            this.knobPitchScaling.MinValue = 0D;
            this.knobPitchScaling.Name = "knobPitchScaling";
            this.knobPitchScaling.Size = new System.Drawing.Size(40, 40);
            this.knobPitchScaling.StripImage = ((System.Drawing.Image)(resources.GetObject("knobPitchScaling.StripImage")));
            this.knobPitchScaling.TabIndex = 3;
            this.knobPitchScaling.Value = 0D;
            this.knobPitchScaling.ValueInt = 0;
            // 
            // updwnPitchTransp
            // 
            this.updwnPitchTransp.Font = new System.Drawing.Font("Arial", 10F);
            this.updwnPitchTransp.Location = new System.Drawing.Point(25, 39);
            this.updwnPitchTransp.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.updwnPitchTransp.Minimum = new decimal(new int[] {
            24,
            0,
            0,
            -2147483648});
            this.updwnPitchTransp.Name = "updwnPitchTransp";
            this.updwnPitchTransp.Size = new System.Drawing.Size(50, 23);
            this.updwnPitchTransp.TabIndex = 31;
            this.updwnPitchTransp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblsPitchScaling
            // 
            this.lblsPitchScaling.AutoSize = true;
            this.lblsPitchScaling.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsPitchScaling.Location = new System.Drawing.Point(121, 22);
            this.lblsPitchScaling.Name = "lblsPitchScaling";
            this.lblsPitchScaling.Size = new System.Drawing.Size(68, 14);
            this.lblsPitchScaling.TabIndex = 8;
            this.lblsPitchScaling.Text = "Pitch Scaling";
            this.lblsPitchScaling.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpVoices
            // 
            this.grpVoices.Controls.Add(this.updwnUnisonVoices);
            this.grpVoices.Controls.Add(this.updwnNrOfVoices);
            this.grpVoices.Controls.Add(this.lblsNrUnisonVoices);
            this.grpVoices.Controls.Add(this.knobUnisonPan);
            this.grpVoices.Controls.Add(this.knobUnisonDetune);
            this.grpVoices.Controls.Add(this.lblsNrOfVoices);
            this.grpVoices.Controls.Add(this.lblsUnisonDetune);
            this.grpVoices.Controls.Add(this.lblsUnisonPan);
            this.grpVoices.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpVoices.Location = new System.Drawing.Point(9, 245);
            this.grpVoices.Name = "grpVoices";
            this.grpVoices.Size = new System.Drawing.Size(362, 90);
            this.grpVoices.TabIndex = 36;
            this.grpVoices.TabStop = false;
            this.grpVoices.Text = "Voices and Unison";
            // 
            // updwnUnisonVoices
            // 
            this.updwnUnisonVoices.Font = new System.Drawing.Font("Arial", 10F);
            this.updwnUnisonVoices.Location = new System.Drawing.Point(105, 39);
            this.updwnUnisonVoices.Name = "updwnUnisonVoices";
            this.updwnUnisonVoices.Size = new System.Drawing.Size(50, 23);
            this.updwnUnisonVoices.TabIndex = 27;
            this.updwnUnisonVoices.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // updwnNrOfVoices
            // 
            this.updwnNrOfVoices.Font = new System.Drawing.Font("Arial", 10F);
            this.updwnNrOfVoices.Location = new System.Drawing.Point(15, 39);
            this.updwnNrOfVoices.Name = "updwnNrOfVoices";
            this.updwnNrOfVoices.Size = new System.Drawing.Size(50, 23);
            this.updwnNrOfVoices.TabIndex = 31;
            this.updwnNrOfVoices.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.textOscEnv);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Controls.Add(this.pnlControlsPage);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(616, 478);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Modulation";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // textOscEnv
            // 
            this.textOscEnv.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textOscEnv.Location = new System.Drawing.Point(6, 349);
            this.textOscEnv.Multiline = true;
            this.textOscEnv.Name = "textOscEnv";
            this.textOscEnv.Size = new System.Drawing.Size(174, 118);
            this.textOscEnv.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.envelopeOscEnv);
            this.panel3.Location = new System.Drawing.Point(184, 347);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(424, 120);
            this.panel3.TabIndex = 3;
            // 
            // envelopeOscEnv
            // 
            this.envelopeOscEnv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.envelopeOscEnv.Location = new System.Drawing.Point(0, 0);
            this.envelopeOscEnv.Name = "envelopeOscEnv";
            this.envelopeOscEnv.Points = new TinyFM8.Controls.EnvelopeEditor.GraphPoint[] {
        graphPoint2};
            this.envelopeOscEnv.Size = new System.Drawing.Size(420, 116);
            this.envelopeOscEnv.TabIndex = 0;
            // 
            // pnlControlsPage
            // 
            this.pnlControlsPage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlControlsPage.Controls.Add(this.panelOpZ1);
            this.pnlControlsPage.Controls.Add(this.panelOpX1);
            this.pnlControlsPage.Controls.Add(this.panelOpOsc1);
            this.pnlControlsPage.Location = new System.Drawing.Point(6, 9);
            this.pnlControlsPage.Name = "pnlControlsPage";
            this.pnlControlsPage.Size = new System.Drawing.Size(329, 329);
            this.pnlControlsPage.TabIndex = 2;
            // 
            // panelOpZ1
            // 
            this.panelOpZ1.Location = new System.Drawing.Point(86, 102);
            this.panelOpZ1.Name = "panelOpZ1";
            this.panelOpZ1.Size = new System.Drawing.Size(320, 320);
            this.panelOpZ1.TabIndex = 2;
            // 
            // panelOpX1
            // 
            this.panelOpX1.Location = new System.Drawing.Point(137, 33);
            this.panelOpX1.Name = "panelOpX1";
            this.panelOpX1.Size = new System.Drawing.Size(310, 322);
            this.panelOpX1.TabIndex = 1;
            // 
            // panelOpOsc1
            // 
            this.panelOpOsc1.Location = new System.Drawing.Point(40, 148);
            this.panelOpOsc1.Name = "panelOpOsc1";
            this.panelOpOsc1.Size = new System.Drawing.Size(320, 320);
            this.panelOpOsc1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.fmMatrixControl1);
            this.panel1.Location = new System.Drawing.Point(341, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(269, 334);
            this.panel1.TabIndex = 1;
            // 
            // fmMatrixControl1
            // 
            this.fmMatrixControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fmMatrixControl1.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fmMatrixControl1.Location = new System.Drawing.Point(0, 0);
            this.fmMatrixControl1.Margin = new System.Windows.Forms.Padding(2);
            this.fmMatrixControl1.Name = "fmMatrixControl1";
            this.fmMatrixControl1.SelectedOP = 0;
            this.fmMatrixControl1.Size = new System.Drawing.Size(265, 330);
            this.fmMatrixControl1.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(92, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 28);
            this.button2.TabIndex = 18;
            this.button2.Text = "Save As...";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // MainUserInterface
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnImportFM8);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.listView1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MainUserInterface";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(823, 548);
            this.tabMain.ResumeLayout(false);
            this.tabMaster.ResumeLayout(false);
            this.grpPitchEnv.ResumeLayout(false);
            this.grpPitchEnv.PerformLayout();
            this.pnlPitchEnv.ResumeLayout(false);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updwnPitchTransp)).EndInit();
            this.grpVoices.ResumeLayout(false);
            this.grpVoices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updwnUnisonVoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updwnNrOfVoices)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.pnlControlsPage.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Button button1;
        private Button btnImportFM8;
        private ListView listView1;
        private ColumnHeader clmInstName;
        private TinyFM8.Controls.KnobControl knobUnisonDetune;
        private Label lblsUnisonDetune;
        private Label lblsUnisonPan;
        private TinyFM8.Controls.KnobControl knobUnisonPan;
        private Label lblsNrOfVoices;
        private Label lblsNrUnisonVoices;
        private TabControl tabMain;
        private TabPage tabMaster;
        private TabPage tabPage2;
        private Button btnSave;
        private Button button2;
        private Label lblsName;
        private Label lblsComments;
        private Label lblsAuthor;
        private NumericUpDown updwnUnisonVoices;
        private NumericUpDown updwnNrOfVoices;
        private TinyFM8.Controls.FMMatrixControl fmMatrixControl1;
        private Panel panel3;
        private Panel pnlControlsPage;
        private Panel panel1;
        private GroupBox grpVoices;
        private GroupBox groupBox2;
        private TinyFM8.Controls.KnobControl knobPitchScaling;
        private Label lblsPitchTrans;
        private Label lblsPitchScaling;
        private NumericUpDown updwnPitchTransp;
        private GroupBox grpDetails;
        private TextBox txtComment;
        private TextBox txtAuthor;
        private TextBox txtName;
        private GroupBox grpPitchEnv;
        private Panel pnlPitchEnv;
        private UserControls.panelOpOsc panelOpOsc1;
        private UserControls.panelOpX panelOpX1;
        private UserControls.panelOpZ panelOpZ1;
        private TinyFM8.Controls.EnvelopeEditor envelopeOscEnv;
        private TextBox textOscEnv;
        private TextBox textPitchEnv;
        private TinyFM8.Controls.EnvelopeEditor envelopePitch;
    }
}
