// Stand-in for the maker's Nova.Control library: GradualColorPanel, a Panel painted in a colour gradient.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Nova.Control.Panel
{
    public class GradualColorPanel : System.Windows.Forms.Panel
    {
        public enum GradualType
        {
            GradualAcross,
            Vertical,
            HorizontalLeft
        }

        public Color GradualStartColor { get; set; } = Color.Blue;

        public Color GradualStopColor { get; set; } = Color.LightBlue;

        public GradualType ColorGradualType { get; set; }

        protected Brush CreateGradualBrush(Rectangle rect)
        {
            float angle = ColorGradualType == GradualType.Vertical ? 90f : (ColorGradualType == GradualType.GradualAcross ? 45f : 0f);
            return new LinearGradientBrush(rect, GradualStartColor, GradualStopColor, angle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush brush = CreateGradualBrush(ClientRectangle))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
