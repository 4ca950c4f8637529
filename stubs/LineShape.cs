// Stand-in for the designer line shape (the Visual Basic Power Packs LineShape) that draws the
// connectors of the HDMI vendor block dialog, which is not served here. Only BorderColor is
// called: this thin control is a horizontal or vertical line filled in that colour.
using System.Drawing;
using System.Windows.Forms;

namespace EEdit2
{
    public class LineShape : Control
    {
        public Color BorderColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }
    }
}
