/*
 * Tests the vendor-specific block dialog FormVSDB both alone and through the vendor box's Expand
 * button. Show copies a block into a 32-byte buffer, wraps it in a dataBlock and opens the dialog
 * without blocking, while Get and Click reach its private fields and handlers by reflection. Save
 * writes the dialog's values back into the dataBlock, Cancel leaves it alone and disposes the
 * dialog, and updateControlsMethod recomputes the length warning and whether Save is enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GLib;
using Xunit;

namespace EEdit2.Tests
{
    public class FormVSDBTests
    {
        // HDMI vendor block: OUI 000C03, address 1.0.0.0, deep colour 0xB8, 225 MHz, latency 40/40 ms.
        static readonly byte[] Hdmi = { 0x6A, 0x03, 0x0C, 0x00, 0x10, 0x00, 0xB8, 0x2D, 0x80, 0x15, 0x15 };

        // Adds latency 40/40 and interlaced 20/22 ms, 3D present with structure and mask, image size 1,
        // all seven HDMI VICs and two 3D entries, the second with a 3D_Detail byte.
        static readonly byte[] Rich = { 0x7C, 0x03, 0x0C, 0x00, 0x10, 0x00, 0xB8, 0x2D, 0xE1, 0x15, 0x15, 0x0B, 0x0C,
            0xC8, 0xE7, 0x01, 0x02, 0x03, 0x04, 0x01, 0x02, 0x04, 0x01, 0x41, 0x00, 0x03, 0x10, 0x28, 0x10 };

        static readonly byte[] Extended = { 0xEB, 0x01, 0x03, 0x0C, 0x00, 0x10, 0x00, 0xB8, 0x2D, 0x80, 0x15, 0x15 };

        static IEnumerable<Control> All(Control c)
        {
            // Yields every descendant, each parent before its children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
        }

        static T Get<T>(FormVSDB f, string name)
        {
            return (T)typeof(FormVSDB).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static void Click(FormVSDB f, string handler)
        {
            // Handlers run with a null sender.
            typeof(FormVSDB).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        /// <summary>The dialog on a copy of block, shown non-modally as Expand shows it.</summary>
        static FormVSDB Show(byte[] block, bool extended, out dataBlock db)
        {
            // 32 bytes hold a header plus the 31 payload bytes its length field allows, the most
            // the dialog can write back.
            byte[] b = new byte[32];
            block.CopyTo(b, 0);
            db = new dataBlock(b, 0);
            FormVSDB f = new FormVSDB(ref db, extended);
            f.Show();
            // One message pass lets the dialog finish showing before its fields are read.
            Application.DoEvents();
            return f;
        }

        [Fact]
        public void ExpandOnVendorBlockEditsAddressAndClockOnSave()
        {
            App.Menu("new");
            byte[] edid = new byte[256];
            // Starts from the base block of a new document, so only the CEA block is under test.
            Form1.data.Take(128).ToArray().CopyTo(edid, 0);
            edid[126] = 1;
            // The length byte is 4 + 11 = 15, and the vendor block starts at byte 132.
            new byte[] { 0x02, 0x03, (byte)(4 + Hdmi.Length), 0x00 }.CopyTo(edid, 128);
            Hdmi.CopyTo(edid, 132);
            App.Open(App.Write(App.Checksummed(edid)));

            gbCeaVendor vendor = All(App.Tabs.TabPages[1]).OfType<gbCeaVendor>().First();
            FormVSDB dialog = null;
            // The tick runs once messages are pumped with the dialog open, sets the address and
            // clock boxes and saves.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                timer.Stop();
                dialog = Application.OpenForms.OfType<FormVSDB>().Single();
                Get<GTextBox>(dialog, "tb_spa_a").ValueAsHexadecimal = 2;
                Get<GTextBox>(dialog, "tb_tmds").ValueAsDecimal = 300;
                Click(dialog, "btnSave_Click");
            };
            timer.Start();
            vendor.btn_Click(vendor.findBTN(baseCeaGroupBox.GTAG_EXPAND), EventArgs.Empty);

            // Fails if the tick never found the dialog.
            Assert.NotNull(dialog);
            // Saves to a new file, which leaves the opened one as it was written.
            byte[] saved = App.Save(App.Write(new byte[0]));
            byte[] expected = (byte[])edid.Clone();
            expected[132 + 4] = 0x20;
            // Byte 136 goes from 0x10 to 0x20 for address digit 2, and the clock byte counts 5 MHz
            // steps: 0x2D is 45 for 225 MHz, and 300 MHz writes 60.
            expected[132 + 7] = 300 / 5;
            Assert.Equal(App.Checksummed(expected).Skip(128), saved.Skip(128));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SaveWritesBackTheBlockAsLoaded(bool extended)
        {
            byte[] block = extended ? Extended : Rich;
            dataBlock db;
            FormVSDB f = Show(block, extended, out db);

            Assert.Equal("225", Get<GTextBox>(f, "tb_tmds").Text);
            Assert.Equal("40", Get<GTextBox>(f, "tb_audioLatency").Text);
            Click(f, "btnSave_Click");

            // exportData writes tag 3 even in an extended block; gbCeaExtended puts its own back.
            Assert.Equal(block[0] & 0x1F, db.data[0] & 0x1F);
            // After the header, every byte must match what was loaded.
            Assert.Equal(block.Skip(1), db.data.Skip(1).Take(block.Length - 1));
        }

        [Fact]
        public void SeventhHdmiVicShowsItsFormat()
        {
            dataBlock db;
            FormVSDB f = Show(Rich, false, out db);

            Assert.Equal("4096x2160p 24Hz", Get<Label>(f, "lbl_hdmi_vic7").Text);
            Click(f, "btnCancel_Click");
        }

        [Theory]
        [InlineData("tb_tmds", "tb_tmds_Leave")]
        [InlineData("tb_audioLatency", "tb_videoLatency_Leave")]
        public void LeavingAnEmptyBoxShowsZero(string box, string handler)
        {
            dataBlock db;
            FormVSDB f = Show(Rich, false, out db);
            GTextBox tb = Get<GTextBox>(f, box);
            // The box is emptied first, and then its Leave handler runs directly.
            tb.Text = "";

            typeof(FormVSDB).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { tb, EventArgs.Empty });

            Assert.Equal("0", tb.Text);
            Click(f, "btnCancel_Click");
        }

        [Fact]
        public void CancelLeavesTheBlockAlone()
        {
            dataBlock db;
            FormVSDB f = Show(Hdmi, false, out db);
            Get<GTextBox>(f, "tb_spa_a").ValueAsHexadecimal = 2;
            Get<CheckedListBox>(f, "clb_present").SetItemChecked(0, true);

            Click(f, "btnCancel_Click");

            // The buffer keeps Hdmi's bytes even though the address and a present flag were
            // changed.
            Assert.Equal(Hdmi, db.data.Take(Hdmi.Length));
            Assert.True(f.IsDisposed);
        }

        /// <summary>
        /// HDMI video, 7 VICs, structure and mask give 23 bytes (24 extended) before the 3D entries;
        /// the limit is 31, or 30 in an extended block.
        /// </summary>
        [Theory]
        [InlineData(false, 8, false)]
        [InlineData(false, 9, true)]
        [InlineData(true, 7, true)]
        public void OverlongBlockShowsWarningAndBlocksSave(bool extended, int entries, bool over)
        {
            dataBlock db;
            FormVSDB f = Show(extended ? Extended : Hdmi, extended, out db);
            Get<CheckedListBox>(f, "clb_present").SetItemChecked(0, true);
            Get<CheckBox>(f, "cb_include_structure").Checked = true;
            Get<CheckBox>(f, "cb_include_mask").Checked = true;
            for (int i = 1; i <= 7; i++)
                Get<CheckBox>(f, "cb_hdmivic_" + i).Checked = true;
            for (int i = 1; i <= entries; i++)
                Get<CheckBox>(f, "cb_3dx_" + i).Checked = true;

            // Recomputes the byte count and the warning from the checked boxes.
            f.updateControlsMethod();

            // With one byte per 3D entry, 23 + 8 is 31 and fits while 23 + 9 is 32 and does not;
            // in the extended block, 24 + 7 is 31, past its limit of 30.
            Assert.Equal(over, Get<Label>(f, "lbl_warning").Visible);
            Assert.Equal(!over, Get<Button>(f, "btnSave").Enabled);
            Click(f, "btnCancel_Click");
        }

        [Fact]
        public void BlockClaimingMoreBytesThanItHoldsStillOpens()
        {
            // 6 VICs, structure and mask, then 3D entries of structure 15 up to byte 31: the last
            // one's 3D_Detail byte lies past the block.
            byte[] block = new byte[] { 0x7F, 0x03, 0x0C, 0x00, 0x10, 0x00, 0x00, 0x00, 0x20, 0x40, 0xDF }
                .Concat(Enumerable.Repeat((byte)0x0F, 21)).ToArray();
            dataBlock db;
            FormVSDB f = Show(block, false, out db);

            // Header 0x7F allows 31 payload bytes, yet the dialog still opens, and its length box
            // reads 32.
            Assert.Equal(32u, Get<GTextBox>(f, "tb_length").ValueAsHexadecimal);
            Click(f, "btnCancel_Click");
        }
    }
}
