/*
 * Runs the device read and write menu items against one EEPROM image file, which the adapter path
 * reaches through an environment variable and the server through registry values under the current
 * user. Each test first seeds the image with Eeprom, then calls a menu through App.Menu and checks
 * Form1.data, the tabs, the image file or the status bar text. Dispose deletes the image and kills
 * any server process that the window started as a child of this process, found through /proc,
 * which exists only on Linux.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GLib;
using Microsoft.Win32;
using Xunit;

namespace EEdit2.Tests
{
    /// <summary>
    /// EDID &gt; Server read/write (the AVES server stand-in, which Form1 starts from the folder in
    /// the registry) and Aardvark read/write (the adapter stand-in), on an EEPROM image file.
    /// </summary>
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// One image path per test class run, built from a new GUID and shared by all its tests.
        /// </summary>
        static readonly string eeprom = Path.Combine(Path.GetTempPath(), "eedit2-eeprom-" + Guid.NewGuid().ToString("N") + ".bin");

        /// <summary>Puts the image in the EEPROM of both the server's target and the adapter.</summary>
        static void Eeprom(byte[] image)
        {
            File.WriteAllBytes(eeprom, image);
            Environment.SetEnvironmentVariable("AARDVARK_EEPROM", eeprom);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\DortaTor\AVES"))
            {
                // Points the window at this test folder to start the server from, without a
                // trailing slash.
                key.SetValue("AVES2StartupPath", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
                key.SetValue("EEPROMImage", eeprom);
            }
        }

        /// <summary>A base block with the given image width (byte 21) and one CEA extension.</summary>
        static byte[] Edid(byte width)
        {
            byte[] b = App.BaseBlock(256);
            // Byte 21 holds the horizontal image size, which the first box of the VESA tab's image
            // size group shows.
            b[21] = width;
            b[126] = 1;
            // The extension holds only the CEA header with length 4; Checksummed sets byte 255 as
            // well.
            new byte[] { 0x02, 0x03, 0x04 }.CopyTo(b, 128);
            return App.Checksummed(b);
        }

        static string Status
        {
            get { return App.Field<ToolStripStatusLabel>("tssError").Text.Trim(); }
        }

        static GTextBox ImageWidth()
        {
            return Util.getAllControls(App.Tabs.Controls).OfType<tcVesaBlock.gbImageSize>().First().Controls.OfType<GTextBox>().First();
        }

        /// <summary>Stops the server Form1 started, a child of this process.</summary>
        public void Dispose()
        {
            File.Delete(eeprom);
            // Each thread's children file lists child process ids; only the ones whose command
            // line names the server executable are killed and waited for.
            foreach (string task in Directory.GetDirectories("/proc/self/task"))
                foreach (string id in File.ReadAllText(task + "/children").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    if (File.ReadAllText("/proc/" + id + "/cmdline").Contains("AVESServer.exe"))
                    {
                        Process p = Process.GetProcessById(int.Parse(id));
                        p.Kill();
                        p.WaitForExit();
                    }
        }

        [Theory]
        [InlineData("readViaServer")]
        [InlineData("aardvarkRead")]
        public void ReadFillsTabsFromEeprom(string menu)
        {
            Eeprom(Edid(52));

            App.Menu(menu);

            Assert.Equal("", Status);
            // Only the first 256 bytes are compared, since data may be longer.
            Assert.Equal(Edid(52), Form1.data.Take(256));
            Assert.Equal(2, App.Tabs.TabCount);
            Assert.Equal(52, ImageWidth().ValueAsDecimal);
            // A read from a device leaves the window with no file name.
            Assert.Equal("", Form1.filename);
        }

        [Theory]
        [InlineData("readViaServer", "Bad EDID header")]
        [InlineData("aardvarkRead", "Bad header")]
        public void ReadOfBadHeaderKeepsData(string menu, string error)
        {
            App.Menu("new");
            byte[] before = Form1.data.ToArray();
            byte[] image = Edid(52);
            // Byte 7 of an EDID header must be 0, so 0xFF breaks the header.
            image[7] = 0xFF;
            Eeprom(image);

            App.Menu(menu);

            Assert.Equal(error, Status);
            // The whole buffer must stay as the new document left it.
            Assert.Equal(before, Form1.data);
        }

        [Theory]
        [InlineData("writeViaServer")]
        [InlineData("aardvarkWrite")]
        public void WriteLeavesEditedBytesInEeprom(string menu)
        {
            string path = App.Write(Edid(52));
            App.Open(path);
            App.Edit(true);
            ImageWidth().ValueAsDecimal = 77;
            // Filling the image with 0xFF first means every byte checked afterwards came from the
            // write.
            Eeprom(Enumerable.Repeat((byte)0xFF, 256).ToArray());

            App.Menu(menu);

            byte[] written = File.ReadAllBytes(eeprom);
            Assert.Equal("", Status);
            Assert.Equal(77, written[21]);
            // The device must hold the same 256 bytes that saving the edited document writes.
            Assert.Equal(App.Save(path).Take(256), written);
        }

        [Theory]
        [InlineData("readViaServer", "")]
        [InlineData("writeViaServer", "error reading from target")]
        [InlineData("aardvarkRead", "Unable to open Aardvark adpater")]
        [InlineData("aardvarkWrite", "Unable to open Aardvark adpater")]
        public void NoServerFolderNorAdapterShowsError(string menu, string error)
        {
            App.Menu("new");
            // Clears the adapter's image variable and the server folder, so neither the adapter
            // nor the server can be reached.
            Environment.SetEnvironmentVariable("AARDVARK_EEPROM", null);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\DortaTor\AVES"))
                key.DeleteValue("AVES2StartupPath", false);

            App.Menu(menu);

            // Each menu reports its own message; the server read expects an empty status.
            Assert.Equal(error, Status);
        }
    }
}
