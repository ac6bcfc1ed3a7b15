// Stand-in for the maker's Nova.Control library: SeperatePanel, its Text over a separator line in the gradient colours.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Nova.Control.Panel
{
    public class SeperatePanel : GradualColorPanel
    {
        public int SeperateLineHeight { get; set; } = 2;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle line = new Rectangle(0, Height - SeperateLineHeight, Width, SeperateLineHeight);
            using (Brush brush = CreateGradualBrush(line))
            {
                e.Graphics.FillRectangle(brush, line);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, Point.Empty, ForeColor);
        }
    }
}
