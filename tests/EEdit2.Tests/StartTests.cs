/*
 * Checks how Form1 starts and loads data: the -f command-line option, the New command after
 * editing in the tabs, and a failed open of a malformed file. Assertions read static Form1 fields,
 * and private controls through reflection or App helpers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EEdit2.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithFileOptionOpensItInTheTabs()
        {
            byte[] block = App.BaseBlock();
            string dir = Path.GetDirectoryName(App.Write(block, "EDID.DAT"));
            string cwd = Environment.CurrentDirectory;
            // The -f name is relative, so the current directory points at the file's folder only
            // while the constructor runs and is restored right after.
            Environment.CurrentDirectory = dir;
            Form1 form = new Form1(new[] { "-fEDID.DAT" });
            Environment.CurrentDirectory = cwd;

            Assert.Equal("EDID.DAT", Form1.filename);
            Assert.Equal(block, Form1.data.Take(128));
            TabControl tabs = (TabControl)typeof(Form1).GetField("tcTop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
            // A single 128-byte block yields exactly one tab.
            Assert.Equal("VESA BLOCK", tabs.TabPages.Cast<TabPage>().Single().Text);
            form.Dispose();
        }

        [Fact]
        public void NewAfterEditingInTheTabsSavesDefaultBaseBlock()
        {
            App.Open(App.Write(App.BaseBlock()));
            App.Edit(true);
            // Focusing an enabled, visible text box puts a tab field in edit before New is chosen.
            Util.getAllControls(App.Tabs.Controls).OfType<TextBox>().First(t => t.Enabled && t.Visible).Focus();

            App.Menu("new");
            // Saving into a file written from an empty array returns the bytes that New produced.
            byte[] saved = App.Save(App.Write(new byte[0]));

            Assert.True(Form1._editMode);
            Assert.Equal(new byte[] { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00 }, saved.Take(8));
            // Bytes 18 and 19 hold EDID version 1, revision 3.
            Assert.Equal(new byte[] { 0x01, 0x03 }, saved.Skip(18).Take(2));
            // All bytes must sum to 0 modulo 256, as the checksum requires.
            Assert.Equal(0, saved.Sum(b => b) & 0xFF);
        }

        [Fact]
        public void OpenOfFileFailingTheFormatKeepsTheDataShown()
        {
            byte[] good = App.BaseBlock();
            App.Open(App.Write(good));
            byte[] bad = App.BaseBlock(256);
            // Year byte 10 differs from the good block, so any partial load would fail the last
            // assertion.
            bad[0x11] = 10;
            bad[126] = 1;
            string path = App.Write(App.Checksummed(bad));
            // The last byte is no hex number.
            string text = File.ReadAllText(path).TrimEnd();
            File.WriteAllText(path, text.Remove(text.Length - 2) + "ZZ");

            App.Open(path);

            Assert.StartsWith("Invalid file format", App.Field<ToolStripStatusLabel>("tssError").Text.Trim());
            Assert.Equal(1, App.Tabs.TabCount);
            // The failed open leaves the earlier block and its single tab in place.
            Assert.Equal(good, Form1.data.Take(128));
        }
    }
}
