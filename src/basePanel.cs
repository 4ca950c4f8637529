using System.Windows.Forms;

namespace EEdit2
{
    /// <summary>
    /// The scrolling panel that holds the group boxes of one tab page.
    /// </summary>
    public class basePanel : Panel
    {
        public basePanel()
        {
            AutoScroll = true;
        }
    }
}
