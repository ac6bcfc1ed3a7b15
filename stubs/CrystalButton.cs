// Stand-in for the maker's Nova.Control library: CrystalButton, a flat Button whose colours the designer sets.
using System.Drawing;
using System.Windows.Forms;

namespace Nova.Control
{
    public class CrystalButton : Button
    {
        public CrystalButton()
        {
            FlatStyle = FlatStyle.Flat;
        }

        public Color BottonActivatedColor { get; set; }

        public Color ButtonBusyBorderColor { get; set; }

        public Color ButtonClickColor
        {
            get { return FlatAppearance.MouseDownBackColor; }
            set { FlatAppearance.MouseDownBackColor = value; }
        }

        public Color ButtonFreeBorderColor
        {
            get { return FlatAppearance.BorderColor; }
            set { FlatAppearance.BorderColor = value; }
        }

        public Color ButtonSelectedColor { get; set; }

        public int ButtonCornorRadius { get; set; }

        public int Transparency { get; set; }

        public bool IsButtonFoucs { get; set; }
    }
}
