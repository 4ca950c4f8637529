using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EEdit2.Tests
{
    public class VesaTests
    {
        /// <summary>
        /// A base block: maker ABC, product 1234, serial 01020304, week 10 of 2015, EDID 1.3, video
        /// input byte 20, a 1080p detailed timing, range limits, monitor name and serial string.
        /// </summary>
        static byte[] Block(byte input = 0x6E)
        {
            byte[] b = ("00 FF FF FF FF FF FF 00 04 43 34 12 04 03 02 01 0A 19 01 03 6E 34 20 78 EA EE 91 A3 54 4C 99 26 0F 50 54 21 08 00 " +
                "81 80 01 01 01 01 01 01 01 01 01 01 01 01 01 01 " +
                "02 3A 80 18 71 38 2D 40 58 2C 45 00 13 8E 21 00 00 1E " +
                "00 00 00 FD 00 38 4C 1E 53 11 00 0A 20 20 20 20 20 20 " +
                "00 00 00 FC 00 41 43 4D 45 20 55 32 34 31 35 0A 20 20 " +
                "00 00 00 FF 00 41 42 43 31 32 33 34 35 36 0A 20 20 20 00 00").Split(' ').Select(w => Convert.ToByte(w, 16)).ToArray();
            b[20] = input;
            return App.Checksummed(b);
        }

        static tcVesaBlock.gbDataBlock Descriptor(int i)
        {
            return Util.findControlsOfType(App.Tabs.TabPages[0].Controls, new GroupBox(), false).OfType<tcVesaBlock.gbDataBlock>().ElementAt(i);
        }

        /// <summary>The text box with tag id in the box of type T inside descriptor i, or anywhere in the VESA tab.</summary>
        static TextBox Box<T>(int id, int i = -1) where T : baseGroupBox
        {
            Control root = i < 0 ? (Control)App.Tabs.TabPages[0] : Descriptor(i);
            return Util.getAllControls(root.Controls).OfType<T>().First().findGTB(id);
        }

        [Theory]
        [InlineData(0x6E)]  // analog: sync bits 3-0 belong to the sync box
        [InlineData(0x81)]  // digital: bit 0 is the DFP flag
        public void OpenFillsEveryBoxAndSavesUnchanged(byte input)
        {
            byte[] block = Block(input);
            string path = App.Write(block);
            App.Open(path);
            App.Edit(false);

            Assert.DoesNotContain(Util.getAllControls(App.Tabs.TabPages[0].Controls).OfType<TextBox>(), t => t.Text == "");
            Assert.Equal("ABC", Box<gbHead>(2).Text);
            Assert.Equal("1234", Box<gbHead>(3).Text);
            Assert.Equal("01020304", Box<gbHead>(4).Text);
            Assert.Equal("2015", Box<gbHead>(6).Text);
            Assert.Equal("148.50", Box<tcVesaBlock.gbDTDTiming>(1, 0).Text);
            Assert.Equal("56", Box<tcVesaBlock.gbDBMonitorRangeLimit>(1, 1).Text);
            Assert.StartsWith("ACME U2415", Box<tcVesaBlock.gbDBMonitorName>(1, 2).Text);
            Assert.StartsWith("ABC123456", Box<tcVesaBlock.gbDBSerialNumber>(1, 3).Text);

            Assert.Equal(block, App.Save(path));
            App.Edit(true);
            Assert.Equal(block, App.Save(path));
        }

        /// <summary>
        /// A hex, a decimal, a fraction and a free-text box each give back what was typed, and
        /// show it again when the saved file is opened.
        /// </summary>
        [Fact]
        public void EditsSaveOnlyTheirBytesAndShowOnReopen()
        {
            byte[] block = Block();
            string path = App.Write(block);
            App.Open(path);
            App.Edit(true);

            Box<gbHead>(3).Text = "ABCD";
            Box<gbHead>(6).Text = "2020";
            Box<tcVesaBlock.gbStandardTimingLine>(2).Text = "1920";
            Box<tcVesaBlock.gbDTDTiming>(1, 0).Text = "74.25";
            Box<tcVesaBlock.gbDBMonitorName>(1, 2).Text = "ACME 27";
            // The 4:3 button is the control found at its own centre, not under another button.
            var line = Util.getAllControls(App.Tabs.TabPages[0].Controls).OfType<tcVesaBlock.gbStandardTimingLine>().First();
            ERB ratio43 = line.findRB(6);
            Assert.Same(ratio43, line.GetChildAtPoint(new System.Drawing.Point(ratio43.Left + ratio43.Width / 2, ratio43.Top + ratio43.Height / 2)));
            ratio43.PerformClick();

            block[10] = 0xCD;
            block[11] = 0xAB;
            block[17] = 30;
            block[38] = 1920 / 8 - 31;
            block[39] = 0x40;
            block[54] = 0x01;
            block[55] = 0x1D;
            for (int k = 0; k < 13; k++)
                block[95 + k] = (byte)"ACME 27\n     "[k];
            Assert.Equal(App.Checksummed(block), App.Save(path));

            App.Open(path);
            Assert.Equal("ABCD", Box<gbHead>(3).Text);
            Assert.Equal("1920", Box<tcVesaBlock.gbStandardTimingLine>(2).Text);
            Assert.Equal("74.25", Box<tcVesaBlock.gbDTDTiming>(1, 0).Text);
            Assert.StartsWith("ACME 27", Box<tcVesaBlock.gbDBMonitorName>(1, 2).Text);
        }

        /// <summary>A monitor name with a character that is not one byte is reported on Save.</summary>
        [Fact]
        public void NameWithACharacterOfTwoBytesIsReportedOnSave()
        {
            App.Open(App.Write(Block()));
            App.Edit(true);
            Box<tcVesaBlock.gbDBMonitorName>(1, 2).Text = "ACME \u20AC";

            Assert.False((bool)App.Call("check"));
            Assert.Contains("not a one-byte character", App.Field<ToolStripStatusLabel>("tssError").Text);
        }

        /// <summary>
        /// A type chosen by hand shows the slot's bytes as that type, and saves.
        /// </summary>
        [Fact]
        public void TypeChosenByHandIsFilledAndSaves()
        {
            string path = App.Write(Block());
            App.Open(path);
            App.Edit(true);

            Descriptor(3).findRB(4).PerformClick();

            Assert.Equal("65", Box<tcVesaBlock.gbDBMonitorRangeLimit>(1, 3).Text);
            Assert.Equal(0xFD, App.Save(path)[108 + 3]);
        }

        /// <summary>
        /// Descriptors whose type no longer matches their editor (here the timing and the range
        /// limits swapped) get new editors that are filled, when Form1 reloads its bytes.
        /// </summary>
        [Fact]
        public void ChangedTypeReloadsIntoNewEditor()
        {
            byte[] block = Block();
            App.Open(App.Write(block));

            Array.Copy(block, 54, Form1.data, 72, 18);
            Array.Copy(block, 72, Form1.data, 54, 18);
            App.Call("updateValues");

            Assert.Equal("56", Box<tcVesaBlock.gbDBMonitorRangeLimit>(1, 0).Text);
            Assert.Equal("148.50", Box<tcVesaBlock.gbDTDTiming>(1, 1).Text);
        }
    }
}
