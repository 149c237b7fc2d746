/*
 * Links the editor widgets to the plugin's current patch. Choosing a library entry makes the
 * plugin load that file, and LoadUI then copies patch fields into the widgets. Any matrix or
 * operator-panel change calls SaveUI, which copies every widget back into the patch and hands the
 * patch to the plugin again. The operator selected in the matrix decides which of the three
 * operator panels is visible and whose envelope is listed and painted. Envelope graphs are drawn
 * over the editors from values rendered through SoundRenderInterface with the Voice handle, which
 * LoadUI sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace TinyFM8
{
    public partial class MainUserInterface : UserControl
    {
        /// <summary>
        /// Handle passed to SoundRenderInterface.RenderEnvelope. It stays IntPtr.Zero until the
        /// first LoadUI, and both paint handlers draw nothing while it is zero.
        /// </summary>
        public IntPtr Voice = IntPtr.Zero;
        public Plugin _plugin;

        /// <summary>
        /// Filled by LoadLibrary in the constructor; its InstrumentList feeds the list view, and
        /// the FM8 import button reuses the same instance.
        /// </summary>
        public InstrumentLibrary InstLib = new InstrumentLibrary();

        public MainUserInterface()
        {
            InitializeComponent();

            // The three operator panels are stacked over the same client area, overriding the
            // designer positions; LoadUI keeps only one of them visible at a time.
            panelOpZ1.Bounds = this.pnlControlsPage.ClientRectangle;
            panelOpX1.Bounds = this.pnlControlsPage.ClientRectangle;
            panelOpOsc1.Bounds = this.pnlControlsPage.ClientRectangle;

            // All three panels share one handler, so an edit in whichever panel is shown triggers
            // a full SaveUI.
            panelOpZ1.UIChanged +=new EventHandler(OnPanelChangeEvent);
            panelOpX1.UIChanged += new EventHandler(OnPanelChangeEvent);
            panelOpOsc1.UIChanged += new EventHandler(OnPanelChangeEvent);

            InstLib.LoadLibrary();

            foreach (InstrumentDetails i in InstLib.Settings.InstrumentList)
            {
                // Each item keeps its InstrumentDetails in Tag, which
                // listView1_SelectedIndexChanged reads back to find the file to load; every item
                // goes into the first group.
                ListViewItem lv = new ListViewItem(new String[] { i.Name });
                lv.Group = this.listView1.Groups[0];
                lv.Tag = i;
                this.listView1.Items.Add(lv);
            }
            this.listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            this.fmMatrixControl1.SelectionChanged += new EventHandler(OnMatrixSelectionChanged);
            this.fmMatrixControl1.MatrixChanged += new EventHandler(OnMatrixChanged);

            envelopeOscEnv.OnCustomPaint += OnPaint_OscEnv;
            envelopePitch.OnCustomPaint += OnPaint_PitchEnv;

        }

        void OnPaint_PitchEnv(object sender, PaintEventArgs e)
        {
            if (Voice == IntPtr.Zero)
                return;
            // Envelope slot 8 is the pitch envelope, the same slot LoadUI lists in textPitchEnv.
            CustomPaintEnv(e.Graphics, 8, envelopePitch);
        }

        void OnPaint_OscEnv(object sender, PaintEventArgs e)
        {

            if (Voice == IntPtr.Zero)
                return;

            // The oscillator graph follows the operator selected in the matrix, 0 to 7.
            CustomPaintEnv(e.Graphics, this.fmMatrixControl1.SelectedOP, envelopeOscEnv);
        }

        void CustomPaintEnv(Graphics g, int OpIndex, TinyFM8.Controls.EnvelopeEditor envControl)
        {


            // One rendered value per horizontal pixel: a 420-pixel-wide editor asks for 420
            // samples spread from StartX to EndX.
            int GraphPoints = envControl.ClientSize.Width;

            float[] Result = new float[GraphPoints];

            SoundRenderInterface.RenderEnvelope(Voice, OpIndex,
                    (float)envControl.StartX,
                    (float)envControl.EndX,
                    GraphPoints, Result);

            // Two extra points close the curve into a polygon. Curve points go into
            // plist[1..GraphPoints], and the first and last entries drop to the zero level at the
            // first and last curve x. For GraphPoints = 3, x runs 0,0,1,2,2, so FillPolygon shades
            // the area under the curve.
            System.Drawing.Point[] plist = new System.Drawing.Point[GraphPoints + 2];

            for(int i=0; i<GraphPoints; i++)
            {
                // A NaN anywhere stops the whole paint, so neither the curve nor the loop markers
                // are drawn.
                if (float.IsNaN(Result[i]))
                    return;
                plist[i+1] = new System.Drawing.Point(i,(int)envControl.P2V_TransY(Result[i]));                                   
            }
            plist[0] = new System.Drawing.Point(plist[0].X,(int)envControl.P2V_TransY(0));
            plist[GraphPoints + 1] = new System.Drawing.Point(plist[GraphPoints].X, (int)envControl.P2V_TransY(0));

            using (SolidBrush fill = new SolidBrush(System.Drawing.Color.FromArgb(80,System.Drawing.Color.LightBlue)))
                g.FillPolygon(fill, plist);
            g.DrawLines(System.Drawing.Pens.LightBlue, plist);

            // A value of -1 means no loop point. The marker's x is the sum of relative times of
            // points 0 through ssp inclusive: times 0.1, 0.2, 0.3 with ssp = 1 give 0.3. A white
            // line drops from that point's level to zero.
            if(_plugin.ChannelData.patch.OP_Env_SustainLoopStart[OpIndex] != -1)
            {
                sbyte ssp = _plugin.ChannelData.patch.OP_Env_SustainLoopStart[OpIndex];
                float Value = _plugin.ChannelData.patch.OP_Env_Level[OpIndex][ssp];
                float posi = 0;
                for (int i = 0; i <= ssp; i++)
                    posi += _plugin.ChannelData.patch.OP_Env_RelTime[OpIndex][i];

                System.Drawing.Point[] p = new System.Drawing.Point[2];

                p[0] = new System.Drawing.Point((int)envControl.P2V_TransX(posi), (int)envControl.P2V_TransY(Value));
                p[1] = new System.Drawing.Point((int)envControl.P2V_TransX(posi), (int)envControl.P2V_TransY(0));

                g.DrawLines(System.Drawing.Pens.White, p);
            }

            // Same marker as above, for the loop end point.
            if (_plugin.ChannelData.patch.OP_Env_SustainLoopEnd[OpIndex] != -1)
            {
                sbyte ssp = _plugin.ChannelData.patch.OP_Env_SustainLoopEnd[OpIndex];
                float Value = _plugin.ChannelData.patch.OP_Env_Level[OpIndex][ssp];
                float posi = 0;
                for (int i = 0; i <= ssp; i++)
                    posi += _plugin.ChannelData.patch.OP_Env_RelTime[OpIndex][i];

                System.Drawing.Point[] p = new System.Drawing.Point[2];

                p[0] = new System.Drawing.Point((int)envControl.P2V_TransX(posi), (int)envControl.P2V_TransY(Value));
                p[1] = new System.Drawing.Point((int)envControl.P2V_TransX(posi), (int)envControl.P2V_TransY(0));

                g.DrawLines(System.Drawing.Pens.White, p);
            }

        }


        void OnMatrixChanged(object sender, EventArgs e)
        {
            SaveUI();
        }
        /// <summary>
        /// Reloading on selection change makes the visible panel, the listing and the oscillator
        /// graph follow the newly chosen operator.
        /// </summary>
        void OnMatrixSelectionChanged(object sender, EventArgs e)
        {
            LoadUI();
        }


        private void button1_Click(object sender, EventArgs e)
        {
            listView1.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        private void btnImportFM8_Click(object sender, EventArgs e)
        {
            InstLib.ParentControl = this;
            InstLib.CheckForFM8(true);
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler also runs when the selection is cleared, which happens while moving to
            // another item, so an empty selection is ignored.
            if (listView1.SelectedItems == null || listView1.SelectedItems.Count == 0)
                return;

            // Tag holds the InstrumentDetails stored in the constructor; the plugin loads its
            // file, then LoadUI refreshes every widget from the new patch.
            InstrumentDetails id = listView1.SelectedItems[0].Tag as InstrumentDetails;
           
            _plugin.LoadPatch(id.File.Filename);
            LoadUI();
        }


        void OnPanelChangeEvent(object sender, EventArgs args)
        {
            SaveUI();
        }

        /// <summary>
        /// Casts truncate toward zero: a knob value of 63.7 is stored as 63. Transpose is limited
        /// to -24..24 by its control, so it fits an sbyte.
        /// </summary>
        void SaveUI()
        {
            _plugin.ChannelData.patch.DisplayName = this.txtName.Text;
            _plugin.ChannelData.patch.AuthorName = this.txtAuthor.Text;
            _plugin.ChannelData.patch.Comment = this.txtComment.Text;

            _plugin.ChannelData.patch.Master_Polyphony_Voices = (byte)this.updwnNrOfVoices.Value;
            _plugin.ChannelData.patch.Master_Unison_Voices = (byte)this.updwnUnisonVoices.Value;
            _plugin.ChannelData.patch.Master_Unison_Detune = (byte)this.knobUnisonDetune.Value;
            _plugin.ChannelData.patch.Master_Unison_Pan = (byte)this.knobUnisonPan.Value;
            _plugin.ChannelData.patch.Pitch_Transp = (sbyte)this.updwnPitchTransp.Value;
            _plugin.ChannelData.patch.Pitch_Envelope = (byte)this.knobPitchScaling.Value;

            // Matrix[i, j] is stored in FM_Matrix[j][i], a transposition that LoadUI reverses.
            // Columns 8 and 9 of the control hold each operator's output volume and pan.
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                    _plugin.ChannelData.patch.FM_Matrix[j][i] = (byte)fmMatrixControl1.Matrix[i, j];
                _plugin.ChannelData.patch.OP_OutVol[i] = (byte)fmMatrixControl1.Matrix[i, 8];
                _plugin.ChannelData.patch.OP_OutPan[i] = (sbyte)fmMatrixControl1.Matrix[i, 9];
                _plugin.ChannelData.patch.OP_Active[i] = fmMatrixControl1.OpActive[i] ? (byte)1 : (byte)0;
            }

            // Operators 0 to 5 share the oscillator panel, 6 uses panelOpX1 and 7 uses panelOpZ1;
            // only the panel for the selected operator is saved, the one LoadUI made visible.
            if (this.fmMatrixControl1.SelectedOP <= 5)
                this.panelOpOsc1.SaveToData();
            if (this.fmMatrixControl1.SelectedOP == 6)
                this.panelOpX1.SaveToData();
            if (this.fmMatrixControl1.SelectedOP == 7)
                this.panelOpZ1.SaveToData();

            // Handing the edited patch back to the plugin makes it take effect there.
            _plugin.LoadPatch(_plugin.ChannelData.patch);

        }

        /// <summary>
        /// Reverses SaveUI for the widgets, then picks Voice and rebuilds both envelope text
        /// listings.
        /// </summary>
        void LoadUI()
        {
            this.txtName.Text = _plugin.ChannelData.patch.DisplayName;
            this.txtAuthor.Text = _plugin.ChannelData.patch.AuthorName;
            this.txtComment.Text = _plugin.ChannelData.patch.Comment;

            this.updwnNrOfVoices.Value = _plugin.ChannelData.patch.Master_Polyphony_Voices;
            this.updwnUnisonVoices.Value = _plugin.ChannelData.patch.Master_Unison_Voices;
            this.knobUnisonDetune.Value = _plugin.ChannelData.patch.Master_Unison_Detune;
            this.knobUnisonPan.Value = _plugin.ChannelData.patch.Master_Unison_Pan;
            this.updwnPitchTransp.Value = _plugin.ChannelData.patch.Pitch_Transp;
            this.knobPitchScaling.Value = _plugin.ChannelData.patch.Pitch_Envelope;

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 8; j++)
                    fmMatrixControl1.Matrix[i, j] = _plugin.ChannelData.patch.FM_Matrix[j][i];
                fmMatrixControl1.Matrix[i, 8] = _plugin.ChannelData.patch.OP_OutVol[i];
                fmMatrixControl1.Matrix[i, 9] = _plugin.ChannelData.patch.OP_OutPan[i];
                fmMatrixControl1.OpActive[i] = _plugin.ChannelData.patch.OP_Active[i] != 0;
            }
            // The matrix control is redrawn once after all cells are written, rather than once per
            // cell.
            fmMatrixControl1.Redraw();

            // osc control
            if (this.fmMatrixControl1.SelectedOP <= 5)
            {
                // The oscillator panel serves six operators, so it also needs OpIndex; the panels
                // for operators 6 and 7 only need the patch.
                this.panelOpOsc1.pd = _plugin.ChannelData.patch;
                this.panelOpOsc1.OpIndex = this.fmMatrixControl1.SelectedOP;
                 this.panelOpOsc1.LoadFromData();
                this.panelOpOsc1.Visible = true;
            }
            else
                this.panelOpOsc1.Visible = false;

            if (this.fmMatrixControl1.SelectedOP == 6)
            {
                this.panelOpX1.pd = _plugin.ChannelData.patch;
                this.panelOpX1.LoadFromData();
                this.panelOpX1.Visible = true;
            }
            else
                this.panelOpX1.Visible = false;

            if (this.fmMatrixControl1.SelectedOP == 7)
            {
                this.panelOpZ1.pd = _plugin.ChannelData.patch;
                this.panelOpZ1.LoadFromData();
                this.panelOpZ1.Visible = true;
            }
            else
                this.panelOpZ1.Visible = false;
      
            // Takes the first idle voice, or the first active one if none is idle. It is set
            // before the Redraw calls below so the paint handlers have a handle to render with.
            Voice = _plugin.AudioProcessor.OffVoices.Count > 0 ? _plugin.AudioProcessor.OffVoices[0] : _plugin.AudioProcessor.ActiveVoices[0];

            envelopeOscEnv.Redraw();
            envelopePitch.Redraw();
            
            // One row per envelope point with time, level and slope. Rows from the loop start
            // through the loop end get a leading '*', and the end row is included because the flag
            // clears only after that row is written. With start 1 and end 2 over four points, rows
            // 1 and 2 are starred.
            String s = "    Time  Value   Slope\r\n";
            bool ssl_started = false;
            int opindex = fmMatrixControl1.SelectedOP;
            for (int i = 0; i < _plugin.ChannelData.patch.OP_Env_Level[opindex].Length; i++)
            {
                if (_plugin.ChannelData.patch.OP_Env_SustainLoopStart[opindex] == i)
                    ssl_started = true;
                s += ssl_started ? "*" : " ";
                s += _plugin.ChannelData.patch.OP_Env_RelTime[opindex][i].ToString("0.00").PadLeft(7) + 
                     _plugin.ChannelData.patch.OP_Env_Level[opindex][i].ToString("0.00").PadLeft(7) + 
                     _plugin.ChannelData.patch.OP_Env_Slope[opindex][i].ToString("0.000").PadLeft(8) +
                     "\r\n";
                if (_plugin.ChannelData.patch.OP_Env_SustainLoopEnd[opindex] == i)
                    ssl_started = false;
            }
            // Same listing as below, but for the operator selected in the matrix rather than slot
            // 8.
            textOscEnv.Text = s;

            s = "    Time  Value   Slope\r\n";
            ssl_started = false;
            // Envelope slot 8, after the eight operators 0-7, holds the pitch envelope. The
            // pitch-envelope paint handler uses the same index.
            for (int i = 0; i < _plugin.ChannelData.patch.OP_Env_Level[8].Length; i++)
            {
                if (_plugin.ChannelData.patch.OP_Env_SustainLoopStart[8] == i)
                    ssl_started = true;
                s += ssl_started ? "*" : " ";
                s += _plugin.ChannelData.patch.OP_Env_RelTime[8][i].ToString("0.00").PadLeft(7) +
                     _plugin.ChannelData.patch.OP_Env_Level[8][i].ToString("0.00").PadLeft(7) +
                     _plugin.ChannelData.patch.OP_Env_Slope[8][i].ToString("0.000").PadLeft(8) +
                     "\r\n";
                if (_plugin.ChannelData.patch.OP_Env_SustainLoopEnd[8] == i)
                    ssl_started = false;
            }
            textPitchEnv.Text = s;

        }
    }
}
