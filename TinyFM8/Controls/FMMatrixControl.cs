/*
 * Draws the FM operator matrix as an 11-by-9 grid, a header row and a name column around 8 by 10
 * value cells, and edits it with the mouse. A press on a name selects that operator. A press on a
 * value cell starts a drag: mouse moves change that one value, and the release raises
 * MatrixChanged only if the value moved. Matrix and OpActive are public arrays that the owner
 * fills and reads; call Redraw after changing them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TinyFM8.Controls
{
    /// <summary>
    /// The FM matrix: a row for each of the eight operators (A-F, X, Z) with the eight amounts by
    /// which the operators modulate it, then its output volume and pan. Clicking an operator's name
    /// picks it (SelectionChanged); dragging an amount up or down changes it (MatrixChanged when
    /// the drag ends).
    /// </summary>
    public class FMMatrixControl : Control
    {
        private static readonly string[] OpNames = { "A", "B", "C", "D", "E", "F", "X", "Z" };
        private static readonly string[] ColumnNames = { "A", "B", "C", "D", "E", "F", "X", "Z", "Vol", "Pan" };
        private int selectedOP;
        /// <summary>
        /// dragRow is -1 when no drag is under way. dragY is the last pointer row, so each move
        /// applies only the distance since the previous move.
        /// </summary>
        private int dragRow = -1, dragColumn, dragY;
        private bool dragChanged;

        public int[,] Matrix = new int[8, 10];
        public bool[] OpActive = new bool[8];

        public event EventHandler SelectionChanged;
        public event EventHandler MatrixChanged;

        public FMMatrixControl()
        {
            DoubleBuffered = true;
        }

        public int SelectedOP
        {
            get { return selectedOP; }
            set
            {
                // Assigning the operator that is already selected neither repaints nor raises
                // SelectionChanged.
                if (selectedOP == value)
                    return;
                selectedOP = value;
                Invalidate();
                if (SelectionChanged != null)
                    SelectionChanged(this, EventArgs.Empty);
            }
        }

        public void Redraw()
        {
            Invalidate();
        }

        private float CellWidth { get { return ClientSize.Width / 11f; } }
        private float CellHeight { get { return ClientSize.Height / 9f; } }

        /// <summary>Cell (row, column) of the grid under a point; column -1 is the operator names.</summary>
        private bool CellAt(Point p, out int row, out int column)
        {
            // Subtracting 1 skips the header row and the name column. In a 220 by 180 control the
            // cells are 20 by 20, so the point (30, 45) is row 1, column 0.
            row = (int)(p.Y / CellHeight) - 1;
            column = (int)(p.X / CellWidth) - 1;
            return row >= 0 && row < 8 && column >= -1 && column < 10;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int row, column;
            if (!CellAt(e.Location, out row, out column))
                return;
            if (column == -1)
                SelectedOP = row;
            else
            {
                dragRow = row;
                dragColumn = column;
                dragY = e.Y;
                dragChanged = false;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragRow < 0 || e.Button != MouseButtons.Left || e.Y == dragY)
                return;
            // Values are clamped to 0..100, except pan (column 9), which may go down to -100. One
            // pixel up adds one: dragging from y 100 to y 90 turns 40 into 50.
            int min = dragColumn == 9 ? -100 : 0;
            Matrix[dragRow, dragColumn] = Math.Max(min, Math.Min(100, Matrix[dragRow, dragColumn] + dragY - e.Y));
            dragY = e.Y;
            dragChanged = true;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragRow = -1;
            // A press on a name, or a drag that moved no value, raises no event.
            if (dragChanged && MatrixChanged != null)
                MatrixChanged(this, EventArgs.Empty);
            dragChanged = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            float w = CellWidth, h = CellHeight;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            for (int c = 0; c < 10; c++)
                g.DrawString(ColumnNames[c], Font, Brushes.Black, new RectangleF((c + 1) * w, 0, w, h), center);
            for (int r = 0; r < 8; r++)
            {
                RectangleF name = new RectangleF(0, (r + 1) * h, w, h);
                // The selected operator is shaded darkest; otherwise active operators are shaded
                // lighter than inactive ones. Zero amounts are left blank.
                g.FillRectangle(r == selectedOP ? Brushes.SteelBlue : OpActive[r] ? Brushes.LightSteelBlue : Brushes.Gainsboro, name);
                g.DrawString(OpNames[r], Font, Brushes.Black, name, center);
                for (int c = 0; c < 10; c++)
                {
                    RectangleF cell = new RectangleF((c + 1) * w, (r + 1) * h, w, h);
                    g.DrawRectangle(Pens.Silver, cell.X, cell.Y, cell.Width, cell.Height);
                    if (Matrix[r, c] != 0)
                        g.DrawString(Matrix[r, c].ToString(), Font, Brushes.Black, cell, center);
                }
            }
        }
    }
}
