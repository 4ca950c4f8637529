using System.IO;
using System.Linq;
using Xunit;

namespace EEdit2.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewShowsDefaultBaseBlockInEditMode()
        {
            App.Menu("new");

            Assert.True(Form1._editMode);
            Assert.Equal("VESA BLOCK", App.Tabs.TabPages[0].Text);
            Assert.Equal(new byte[] { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00 }, Form1.data.Take(8));
            Assert.Equal(0, Form1.data.Take(128).Sum(b => b) & 0xFF);
        }
    }
}
