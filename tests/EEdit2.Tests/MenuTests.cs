/*
 * Drives editor menu commands end to end through the App helper and checks what they change:
 * preferences stored in Form1.persistentData, the SPA location dialog, reloading after an external
 * editor, the shipped help page and script export. The tests share static state such as
 * persistentData, Form1.data and Form1.filename, so a test that changes a setting sets it back at
 * its end. Dialogs opened by a menu are found in Application.OpenForms, or answered by
 * App.WhenShown callbacks that are registered before the menu is chosen.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EEdit2.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Writes a shell script and runs chmod to make it executable, waiting for chmod to finish
        /// so the script can be launched as the editor; this needs chmod on the path.
        /// </summary>
        static void executable(string path, string text)
        {
            File.WriteAllText(path, text);
            System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
        }

        [Fact]
        public void PreferencesOkStoresPrintWidthForNextSaveAndCancelLeavesIt()
        {
            // Starts from width 16 so that the final reset returns the setting to the same value.
            Form1.persistentData.setInt32("PrintWidth", 16);
            App.Open(App.Write(App.BaseBlock()));
            App.Menu("preferences");
            Form prefs = Application.OpenForms.OfType<Settings>().Single();
            ((GLib.GTextBox)prefs.Controls["PrintWidth"]).Text = "8";
            ((Button)prefs.AcceptButton).PerformClick();

            string path = Path.Combine(Path.GetDirectoryName(Form1.filename), "out.dat");
            App.Save(path);
            string[] rows = File.ReadAllLines(path);
            // Row 3 holds 8 byte values plus two other tokens, hence the minus 2.
            Assert.Equal(8, rows[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Length - 2);
            // With width 8, a 128-byte block fills 16 rows, after 3 other lines.
            Assert.Equal(3 + 16, rows.Length);

            App.Menu("preferences");
            prefs = Application.OpenForms.OfType<Settings>().Single();
            ((GLib.GTextBox)prefs.Controls["PrintWidth"]).Text = "4";
            ((Button)prefs.CancelButton).PerformClick();
            // Cancel must keep the 8 stored by OK rather than the 4 typed; the width is then put
            // back to 16 for other tests.
            Assert.Equal(8, Form1.persistentData.getInt32("PrintWidth"));
            Form1.persistentData.setInt32("PrintWidth", 16);
        }

        [Fact]
        public void SpaLocationShowsPositionPastVendorBlockHeader()
        {
            byte[] b = App.BaseBlock(256);
            // Setting byte 126 to 1 announces one extension block, so the CEA bytes copied at
            // offset 128 are read.
            b[126] = 1;
            // CEA block whose HDMI vendor block starts at byte 132.
            new byte[] { 0x02, 0x03, 0x0A, 0x00, 0x65, 0x03, 0x0C, 0x00, 0x10, 0x00 }.CopyTo(b, 128);
            App.Open(App.Write(App.Checksummed(b)));
            string shown = null;
            App.WhenShown(f => f is FormSPA, f => shown = f.Controls["lblSPA"].Text);

            App.Menu("sPALocation");

            // The expected position 136 lies four bytes past the vendor block start of 132.
            Assert.Equal("SPA location : 136 (0x88)", shown);
        }

        [Fact]
        public void RawReloadsTheFileTheEditorChanged()
        {
            string file = App.Write(App.BaseBlock());
            string editor = Path.Combine(Path.GetDirectoryName(file), "editor.sh");
            // The "editor" sets byte 0x11 (the year) to 0x1C.
            executable(editor, "#!/bin/sh\nsleep 1\nt=$(sed 's/^0010 \\(| ..\\) ../0010 \\1 1C/' \"$1\")\necho \"$t\" > \"$1\"\n");
            Form1.persistentData.setString("Editor", editor);
            Form1.persistentData.setBool("EnableWatcher", true);
            App.Open(file);
            App.Edit(true);

            App.Call("rawToolStripMenuItem_Click", null, EventArgs.Empty);

            // App.Wait polls until the reloaded data shows the new byte; the watcher setting is
            // then switched off again.
            Assert.True(App.Wait(() => Form1.data[0x11] == 0x1C));
            Form1.persistentData.setBool("EnableWatcher", false);
        }

        [Fact]
        public void HelpPageShipsBesideTheProgram()
        {
            // CodeBase gives the assembly location as a URI, and LocalPath turns it into a file
            // path.
            string dir = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);

            Assert.True(File.Exists(Path.Combine(dir, "html", "EEdit2Page1.htm")));
        }

        [Fact]
        public void ScriptWritesAddressLineAnd128LinesPerBlock()
        {
            byte[] b = App.BaseBlock();
            string file = App.Write(b);
            // Replacing the header makes the file carry slave address A0, which the script output
            // must repeat.
            File.WriteAllText(file, File.ReadAllText(file).Replace("EDID BYTES:", "EDID edidSlaveAddress=A0"));
            string script = Path.Combine(Path.GetDirectoryName(file), "edid.txt");
            Form1.persistentData.setString("WorkingScriptFile", script);
            App.Open(file);
            App.Edit(true);
            App.Menu("script");
            Form form = Application.OpenForms.OfType<FormScript>().Single();
            // The save dialog raised by button1_Click is answered by clicking its Save button, so
            // the call below does not block.
            App.WhenShown(f => !(f is FormScript) && App.Button(f, "Save") != null,
                f => App.Button(f, "Save").PerformClick());

            // button1_Click is private, so it is invoked through reflection.
            typeof(FormScript).GetMethod("button1_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });

            string[] lines = File.ReadAllLines(script);
            int at = Array.IndexOf(lines, ":address A0, 1 blocks");
            Assert.True(at > 0);
            // Each of the 128 lines after the address line holds A0, the index and the byte value,
            // both in two-digit hex; line at+129 closes the block with End.
            Assert.Equal(Enumerable.Range(0, 128).Select(i => "A0 " + i.ToString("X2") + " " + b[i].ToString("X2")), lines.Skip(at + 1).Take(128));
            Assert.Equal("End", lines[at + 129]);
        }
    }
}
