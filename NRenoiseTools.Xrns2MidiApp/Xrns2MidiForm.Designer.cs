namespace NRenoiseTools.Xrns2MidiApp
{
    partial class Xrns2MidiForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Xrns2MidiForm));
            this.openFileDialogXrns = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogData = new System.Windows.Forms.SaveFileDialog();
            this.btnReload = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.timerExecute = new System.Windows.Forms.Timer(this.components);
            this.progressBuffering = new System.Windows.Forms.ProgressBar();
            this.trackTime = new System.Windows.Forms.TrackBar();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.timerUpdateUI = new System.Windows.Forms.Timer(this.components);
            this.layoutTracks = new System.Windows.Forms.TableLayoutPanel();
            this.lblsPlayEvents = new System.Windows.Forms.Label();
            this.lblsBuffering = new System.Windows.Forms.Label();
            this.lblsPlayPos = new System.Windows.Forms.Label();
            this.lblsWaveOut = new System.Windows.Forms.Label();
            this.textWavefilename = new System.Windows.Forms.TextBox();
            this.btnWaveSave = new System.Windows.Forms.Button();
            this.saveFileWave = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialogXrns
            // 
            this.openFileDialogXrns.Filter = "XRNS Files|*.xrns";
            this.openFileDialogXrns.Title = "Open Input XRNS file to convert";
            // 
            // saveFileDialogData
            // 
            this.saveFileDialogData.DefaultExt = "h";
            this.saveFileDialogData.FileName = "MusicData.h";
            this.saveFileDialogData.Filter = "Header Files|*.h";
            this.saveFileDialogData.Title = "Save converted data file to";
            // 
            // btnReload
            // 
            this.btnReload.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReload.Location = new System.Drawing.Point(162, 14);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(128, 66);
            this.btnReload.TabIndex = 1;
            this.btnReload.Text = "Reload";
            this.btnReload.UseVisualStyleBackColor = true;
            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPlay.Location = new System.Drawing.Point(309, 14);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(128, 66);
            this.btnPlay.TabIndex = 2;
            this.btnPlay.Text = "Play";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // timerExecute
            // 
            this.timerExecute.Interval = 10;
            this.timerExecute.Tick += new System.EventHandler(this.timerExecute_Tick);
            // 
            // progressBuffering
            // 
            this.progressBuffering.Location = new System.Drawing.Point(15, 217);
            this.progressBuffering.Name = "progressBuffering";
            this.progressBuffering.Size = new System.Drawing.Size(569, 23);
            this.progressBuffering.TabIndex = 18;
            // 
            // trackTime
            // 
            this.trackTime.Location = new System.Drawing.Point(9, 154);
            this.trackTime.Maximum = 1000;
            this.trackTime.Name = "trackTime";
            this.trackTime.Size = new System.Drawing.Size(581, 45);
            this.trackTime.TabIndex = 4;
            this.trackTime.TickFrequency = 100;
            this.trackTime.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackTime.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackTime_MouseDown);
            this.trackTime.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackTime_MouseUp);
            // 
            // btnLoad
            // 
            this.btnLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.Location = new System.Drawing.Point(15, 14);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(128, 66);
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = "Load...";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(456, 14);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(128, 66);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "Export...";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // timerUpdateUI
            // 
            this.timerUpdateUI.Enabled = true;
            this.timerUpdateUI.Interval = 10;
            this.timerUpdateUI.Tick += new System.EventHandler(this.timerUpdateUI_Tick);
            // 
            // layoutTracks
            // 
            this.layoutTracks.ColumnCount = 1;
            this.layoutTracks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.layoutTracks.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.layoutTracks.Location = new System.Drawing.Point(15, 272);
            this.layoutTracks.Name = "layoutTracks";
            this.layoutTracks.RowCount = 1;
            this.layoutTracks.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.layoutTracks.Size = new System.Drawing.Size(569, 19);
            this.layoutTracks.TabIndex = 19;
            // 
            // lblsPlayEvents
            // 
            this.lblsPlayEvents.AutoSize = true;
            this.lblsPlayEvents.Location = new System.Drawing.Point(12, 256);
            this.lblsPlayEvents.Name = "lblsPlayEvents";
            this.lblsPlayEvents.Size = new System.Drawing.Size(63, 13);
            this.lblsPlayEvents.TabIndex = 20;
            this.lblsPlayEvents.Text = "Play Events";
            // 
            // lblsBuffering
            // 
            this.lblsBuffering.AutoSize = true;
            this.lblsBuffering.Location = new System.Drawing.Point(12, 201);
            this.lblsBuffering.Name = "lblsBuffering";
            this.lblsBuffering.Size = new System.Drawing.Size(49, 13);
            this.lblsBuffering.TabIndex = 21;
            this.lblsBuffering.Text = "Buffering";
            // 
            // lblsPlayPos
            // 
            this.lblsPlayPos.AutoSize = true;
            this.lblsPlayPos.Location = new System.Drawing.Point(12, 143);
            this.lblsPlayPos.Name = "lblsPlayPos";
            this.lblsPlayPos.Size = new System.Drawing.Size(67, 13);
            this.lblsPlayPos.TabIndex = 22;
            this.lblsPlayPos.Text = "Play Position";
            // 
            // lblsWaveOut
            // 
            this.lblsWaveOut.AutoSize = true;
            this.lblsWaveOut.Location = new System.Drawing.Point(12, 95);
            this.lblsWaveOut.Name = "lblsWaveOut";
            this.lblsWaveOut.Size = new System.Drawing.Size(234, 13);
            this.lblsWaveOut.TabIndex = 23;
            this.lblsWaveOut.Text = "Output wave file (leave blank to disable storage)";
            // 
            // textWavefilename
            // 
            this.textWavefilename.Location = new System.Drawing.Point(15, 111);
            this.textWavefilename.Name = "textWavefilename";
            this.textWavefilename.Size = new System.Drawing.Size(531, 20);
            this.textWavefilename.TabIndex = 24;
            // 
            // btnWaveSave
            // 
            this.btnWaveSave.Location = new System.Drawing.Point(552, 111);
            this.btnWaveSave.Name = "btnWaveSave";
            this.btnWaveSave.Size = new System.Drawing.Size(32, 20);
            this.btnWaveSave.TabIndex = 25;
            this.btnWaveSave.Text = "...";
            this.btnWaveSave.UseVisualStyleBackColor = true;
            this.btnWaveSave.Click += new System.EventHandler(this.btnWaveSave_Click);
            // 
            // saveFileWave
            // 
            this.saveFileWave.DefaultExt = "wav";
            this.saveFileWave.FileName = "Output.wav";
            this.saveFileWave.Filter = "Wave files|*.wav";
            this.saveFileWave.Title = "Select destination wave file";
            // 
            // Xrns2MidiForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(596, 314);
            this.Controls.Add(this.btnWaveSave);
            this.Controls.Add(this.textWavefilename);
            this.Controls.Add(this.lblsWaveOut);
            this.Controls.Add(this.lblsPlayPos);
            this.Controls.Add(this.lblsBuffering);
            this.Controls.Add(this.lblsPlayEvents);
            this.Controls.Add(this.layoutTracks);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.trackTime);
            this.Controls.Add(this.progressBuffering);
            this.Controls.Add(this.btnPlay);
            this.Controls.Add(this.btnReload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Xrns2MidiForm";
            this.Text = "TinyFM8 - Renoise 2.5.1 Loader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Xrns2MidiForm_FormClosing);
            this.Load += new System.EventHandler(this.Xrns2MidiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trackTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.OpenFileDialog openFileDialogXrns;
        private System.Windows.Forms.SaveFileDialog saveFileDialogData;
        private System.Windows.Forms.Button btnReload;
        private System.Windows.Forms.Button btnPlay;
        private System.Windows.Forms.Timer timerExecute;
        private System.Windows.Forms.ProgressBar progressBuffering;
        private System.Windows.Forms.TrackBar trackTime;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Timer timerUpdateUI;
        private System.Windows.Forms.TableLayoutPanel layoutTracks;
        private System.Windows.Forms.Label lblsPlayEvents;
        private System.Windows.Forms.Label lblsBuffering;
        private System.Windows.Forms.Label lblsPlayPos;
        private System.Windows.Forms.Label lblsWaveOut;
        private System.Windows.Forms.TextBox textWavefilename;
        private System.Windows.Forms.Button btnWaveSave;
        private System.Windows.Forms.SaveFileDialog saveFileWave;
    }
}
