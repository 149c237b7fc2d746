/*
 * Edits one operator's oscillator settings (waveform, key sync, velocity, offset, ratio) stored at
 * OpIndex in the shared PatchData. LoadFromData copies pd into the controls while
 * InternalValueChange is set, so the change handlers stay quiet; user edits then raise UIChanged,
 * and SaveToData writes the controls back. Set pd and OpIndex first: while pd is null, loading,
 * saving and notification do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
namespace TinyFM8.UserControls {
    public partial class panelOpOsc : UserControl {

        /// <summary>
        /// True while code is setting controls, so change handlers skip raising UIChanged.
        /// </summary>
        private bool InternalValueChange = false;
        public PatchData pd;

        public EventHandler UIChanged;
        
        public int OpIndex;
        public panelOpOsc() {
            InitializeComponent();
            Waveforms[0] = chkWaveform1;
            Waveforms[1] = chkWaveform2;
            Waveforms[2] = chkWaveform3;
            Waveforms[3] = chkWaveform4;
            Waveforms[4] = chkWaveform5;
            Waveforms[5] = chkWaveform6;
            Waveforms[6] = chkWaveform7;
            Waveforms[7] = chkWaveform8;
            // Waveform previews are not drawn when running inside the Visual Studio designer
            // process.
            bool DesignerMode = (Process.GetCurrentProcess().ProcessName == "devenv");
            if (!DesignerMode) {
                for (int i = 0; i < Waveforms.Length; i++) CreateWaveformImage(i, Waveforms[i]);
            }
        }
        void CreateWaveformImage(int WaveformIndex, CheckBox chk) {
            float[] data = new float[1 << 16];
            SoundRenderInterface.GetWaveform(WaveformIndex, data);
            // The image is 80% of the first button's client size; a 91-by-44 client area gives 72
            // by 35.
            int h = chkWaveform1.ClientRectangle.Height * 8 / 10;
            int w = chkWaveform1.ClientRectangle.Width * 8 / 10;
            Bitmap bmp = new Bitmap(w, h);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.FromArgb(0));
            // Maps a sample of +1 to the top row; dividing by 2.1 rather than 2 leaves a small
            // margin.
            float y0 = (float)((1 - data[0]) / 2.1 * h);
            for (int xx = 1; xx < w; xx++) {
                // Spans the 65536-entry table twice across the width; with w = 72 and xx = 36 the
                // index is 65536, which the modulo wraps to 0.
                float y1 = (float)((1 - data[2 * xx * (1 << 16) / w % (1 << 16)]) / 2.1 * h);
                g.DrawLine(System.Drawing.Pens.Black, xx - 1, y0, xx, y1);
                y0 = y1;
            }
            g.Dispose();
            chk.Image = bmp;
        }
        public void LoadFromData() {
            if (pd == null) return;
            // An index above 7 leaves every waveform button unchecked.
            byte WaveFormIndex = pd.OP_Waveform[OpIndex];
            InternalValueChange = true;
            for (int i = 0; i < Waveforms.Length; i++) Waveforms[i].Checked = (WaveFormIndex == i);
            chkKeySync.Checked = (pd.OP_KeySync[OpIndex] != 0);
            knobVelocity.Value = pd.OP_Velocity[OpIndex];
            updwnOffset.Value = (decimal)pd.OP_Offset[OpIndex];
            updwnRatio.Value = (decimal)pd.OP_Ratio[OpIndex];
            InternalValueChange = false;
        }
        public void SaveToData() {
            if (pd == null) return;
            // If no button is checked, the stored waveform is unchanged.
            for (int i = 0; i < Waveforms.Length; i++) if (Waveforms[i].Checked) pd.OP_Waveform[OpIndex] = (byte)i;
            pd.OP_KeySync[OpIndex] = (byte)(chkKeySync.Checked ? 1 : 0);
            pd.OP_Velocity[OpIndex] = (sbyte)knobVelocity.Value;
            pd.OP_Offset[OpIndex] = (float)updwnOffset.Value;
            pd.OP_Ratio[OpIndex] = (float)updwnRatio.Value;
        }
        private void chkWaveform1_CheckedChanged(object sender, EventArgs e) {
            if (InternalValueChange) return;
            if (pd == null) return;
            InternalValueChange = true;
            // Acts as a radio group: clicking the checked button re-checks it, because the sender
            // is always set true.
            foreach (var chk in Waveforms) chk.Checked = (chk == sender);
            InternalValueChange = false;
            ValueChanged(null, null);
        }

        private void ValueChanged(object sender, EventArgs e) {
            if (InternalValueChange) return;
            if (pd == null) return;
            if (UIChanged != null) UIChanged(this, null);
        }

    }
}
