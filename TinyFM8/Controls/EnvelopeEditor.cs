using System;
using System.Drawing;
using System.Windows.Forms;

namespace TinyFM8.Controls
{
    /// <summary>
    /// Shows an envelope from StartX to EndX seconds, levels 0 to 1 from bottom to top. The owner
    /// draws the curve in OnCustomPaint with P2V_TransX and P2V_TransY; Points are marked on top.
    /// </summary>
    public class EnvelopeEditor : Control
    {
        public class GraphPoint
        {
            public float X;
            public float Y;
        }

        public EnvelopeEditor()
        {
            DoubleBuffered = true;
            BackColor = Color.FromArgb(24, 32, 48);
            StartX = 0;
            EndX = 2;
            Points = new GraphPoint[0];
        }

        public event PaintEventHandler OnCustomPaint;

        public GraphPoint[] Points { get; set; }
        public double StartX { get; set; }
        public double EndX { get; set; }

        /// <summary>Time in seconds to the pixel column.</summary>
        public float P2V_TransX(float time)
        {
            return (float)((time - StartX) / (EndX - StartX) * (ClientSize.Width - 1));
        }

        /// <summary>Level to the pixel row, 1 at the top and 0 at the bottom.</summary>
        public float P2V_TransY(float level)
        {
            return (ClientSize.Height - 1) * (1 - level);
        }

        public void Redraw()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen grid = new Pen(Color.FromArgb(48, 64, 88)))
                for (double t = Math.Ceiling(StartX * 10) / 10; t <= EndX; t += 0.1)
                    e.Graphics.DrawLine(grid, P2V_TransX((float)t), 0, P2V_TransX((float)t), ClientSize.Height);
            if (OnCustomPaint != null)
                OnCustomPaint(this, e);
            foreach (GraphPoint p in Points)
                e.Graphics.DrawRectangle(Pens.Yellow, P2V_TransX(p.X) - 2, P2V_TransY(p.Y) - 2, 4, 4);
        }
    }
}
