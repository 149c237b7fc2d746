/*
 * Holds a number clamped to a range and shows it by picking one frame from a vertical image strip.
 * Every change goes through Value, which clamps, repaints and raises ValueChanged only when the
 * stored value differs; mouse drags and ValueInt both write through it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TinyFM8.Controls
{
    /// <summary>
    /// A knob: a value between MinValue and MaxValue, drawn as one of the ImagesInStrip frames
    /// stacked top to bottom in StripImage, and turned by dragging the mouse up or down.
    /// </summary>
    public class KnobControl : Control
    {
        private double value;
        private int dragY;

        public KnobControl()
        {
            DoubleBuffered = true;
            MaxValue = 100;
            ImagesInStrip = 1;
        }

        public event EventHandler ValueChanged;

        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public int ImagesInStrip { get; set; }
        public Image StripImage { get; set; }

        public double Value
        {
            get { return value; }
            set
            {
                // A value outside the range is clamped first, so setting 150 on a 0..100 knob that
                // already reads 100 raises nothing.
                double v = Math.Max(MinValue, Math.Min(MaxValue, value));
                if (v == this.value)
                    return;
                this.value = v;
                Invalidate();
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        public int ValueInt
        {
            get { return (int)Math.Round(Value); }
            set { Value = value; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            dragY = e.Y;
        }

        /// <summary>A drag over 100 pixels turns the knob through its whole range.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left)
                return;
            // On 0..100, moving 10 pixels up adds 10; on 0..1 it adds 0.1. dragY then moves to the
            // pointer, so each move counts only its own distance.
            Value += (dragY - e.Y) * (MaxValue - MinValue) / 100;
            dragY = e.Y;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The frame arithmetic below needs a strip, at least one frame and a positive range;
            // without them nothing is drawn.
            if (StripImage == null || ImagesInStrip < 1 || MaxValue <= MinValue)
                return;
            // With 0..100 and 64 frames, a value of 50 gives 31.5, which Math.Round takes to the
            // even 32. Each frame is the strip height divided by the frame count.
            int frame = (int)Math.Round((Value - MinValue) / (MaxValue - MinValue) * (ImagesInStrip - 1));
            int frameHeight = StripImage.Height / ImagesInStrip;
            e.Graphics.DrawImage(StripImage, ClientRectangle, new Rectangle(0, frame * frameHeight, StripImage.Width, frameHeight), GraphicsUnit.Pixel);
        }
    }
}
