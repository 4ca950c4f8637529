/*
 * Checks the CEA extension tabs end to end. Each test builds EDID bytes with Cea, App.BaseBlock
 * and App.Checksummed, writes them with App.Write and opens them in the shared window. It then
 * edits through the group boxes' own click handlers or dialogs and compares App.Save's bytes with
 * blocks built the same way. Box finds a group box of a given type on a CEA tab, while Btn and
 * Rows depend on button Tag ids that combine a tag key with a row or block index. Edits need
 * App.Edit(true) first, and some tests build a box, a dialog or a tcCeaBlock directly instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GLib;
using Xunit;

namespace EEdit2.Tests
{
    public class CeaTests
    {
        public CeaTests()
        {
            // The boxes take their font and spacing from the settings the main window loads.
            Assert.NotNull(App.Form);
        }

        /// <summary>
        /// Each data block's header byte holds the tag in its top three bits and the payload length
        /// in its low five, so Video's 0x44 carries four payload bytes.
        /// </summary>
        static readonly byte[] Video = { 0x44, 0x90, 0x04, 0x03, 0x1F };      // VIC 16 native, 4, 3, 31
        static readonly byte[] Audio = { 0x26, 0x09, 0x07, 0x07, 0x15, 0x07, 0x50 };
        static readonly byte[] Speaker = { 0x83, 0x01, 0x00, 0x00 };
        static readonly byte[] Vendor = { 0x65, 0x03, 0x0C, 0x00, 0x10, 0x00 };
        static readonly byte[] Vcdb = { 0xE2, 0x00, 0x4A };
        static readonly byte[] Colorimetry = { 0xE3, 0x05, 0x03, 0x01 };
        static readonly byte[] Dtd1080 = { 0x02, 0x3A, 0x80, 0x18, 0x71, 0x38, 0x2D, 0x40, 0x58, 0x2C, 0x45, 0x00, 0x0F, 0x48, 0x42, 0x00, 0x00, 0x1E };
        static readonly byte[] Dtd720 = { 0x01, 0x1D, 0x00, 0x72, 0x51, 0xD0, 0x1E, 0x20, 0x6E, 0x28, 0x55, 0x00, 0x0F, 0x48, 0x42, 0x00, 0x00, 0x1E };
        // 32.80 MHz: 100 * 32.8 is 3279.99.. as a double, so only a rounded write gives D0 0C back.
        static readonly byte[] Dtd3280 = { 0xD0, 0x0C, 0x20, 0xA0, 0x30, 0x58, 0x12, 0x20, 0x30, 0x20, 0x34, 0x00, 0xF0, 0x87, 0x31, 0x00, 0x00, 0x18 };

        /// <summary>A CEA block: header with byte 3, data blocks from 4, DTDs after them, checksum.</summary>
        static byte[] Cea(byte flags, byte[][] blocks, params byte[][] dtds)
        {
            // The length byte counts the four header bytes plus every data block, so DTDs start at
            // that offset; e.g. Block2 gives 4 + 3 = 7.
            List<byte> b = new List<byte> { 0x02, 0x03, (byte)(4 + blocks.Sum(x => x.Length)), flags };
            b.AddRange(blocks.SelectMany(x => x));
            b.AddRange(dtds.SelectMany(x => x));
            // Pads with zeros to 128 bytes; more than 128 bytes of input makes the count negative
            // and the array allocation throws.
            b.AddRange(new byte[128 - b.Count]);
            return App.Checksummed(b.ToArray());
        }

        static byte[] Block1()
        {
            // Byte 3's low bits, 1 here, match the one native SVD in Video, as the edit test
            // expects F2 once a second native SVD is added.
            return Cea(0xF1, new[] { Video, Audio, Speaker, Vendor, Vcdb, Colorimetry }, Dtd1080, Dtd720, Dtd3280);
        }

        static byte[] Block2()
        {
            return Cea(0x01, new[] { new byte[] { 0x42, 0x81, 0x02 } }, Dtd720);
        }

        static byte[] Edid()
        {
            byte[] b = App.BaseBlock();
            // Byte 126 of the base block holds the extension count, here the two CEA blocks.
            b[126] = 2;
            return App.Checksummed(b).Concat(Block1()).Concat(Block2()).ToArray();
        }

        static tcCeaBlock CeaTab(int n)
        {
            // Tab 0 is the base block, and tab n holds CEA block n as its first control.
            return (tcCeaBlock)App.Tabs.TabPages[n].Controls[0];
        }

        static T Box<T>(int tab) where T : Control
        {
            // Each sub-tab page holds a container whose first child is the group box; First throws
            // if no page has a box of type T.
            return (T)CeaTab(tab).TabPages.Cast<TabPage>()
                .Select(p => p.Controls[0].Controls[0]).First(c => c is T);
        }

        /// <summary>Rows of a box, counted by their delete buttons.</summary>
        static int Rows(Control box)
        {
            // Each row has one delete button whose id masked with GKEYMASK is GTAG_DEL, with the
            // row's index in the rest of the id.
            return box.Controls.OfType<Button>().Count(b => (((Tag)b.Tag).id & baseCeaGroupBox.GKEYMASK) == baseCeaGroupBox.GTAG_DEL);
        }

        static Button Btn(Control box, int id)
        {
            return box.Controls.OfType<Button>().First(b => ((Tag)b.Tag).id == id);
        }

        static object Invoke(object target, string method, params object[] args)
        {
            // Unlike App.Call, exceptions from the target come wrapped in
            // TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(target, args);
        }

        static void AssertChecksums(byte[] saved)
        {
            // Each whole 128-byte block must sum to 0 modulo 256.
            for (int b = 0; b < saved.Length / 128; b++)
                Assert.Equal(0, saved.Skip(128 * b).Take(128).Sum(x => x) & 0xFF);
        }

        [Fact]
        public void OpenShowsEachCeaBlockInItsTabAndSavesTheSameBytes()
        {
            byte[] edid = Edid();
            string path = App.Write(edid);
            App.Open(path);

            // Skip(1) drops the base block's tab.
            Assert.Equal(new[] { "CEA Block 1", "CEA Block 2" }, App.Tabs.TabPages.Cast<TabPage>().Skip(1).Select(p => p.Text));
            gbCeaShortVideo video = Box<gbCeaShortVideo>(1);
            Assert.Equal(new[] { "16", "4", "3", "31" }, video.Controls.OfType<GTextBox>().Select(t => t.Text));
            Assert.Equal(1, video.nativeCount());
            // The label must show the trimmed VIC16 resource text.
            Assert.Contains(video.Controls.OfType<Label>(), l => l.Text == Form1.resource.GetString("VIC16").Trim());
            Assert.Equal(2, Rows(Box<gbCeaAudio>(1)));
            Assert.Equal(1, Rows(Box<gbCeaVendor>(1)));
            Assert.Equal(2, Box<gbCeaSpeakers>(1).Controls.OfType<ECB>().Count(c => c.Checked));  // FL and FR
            Assert.Equal(2, Rows(Box<gbCeaExtended>(1)));
            // Every 18-byte slot up to byte 109 gets a row; the slots after the three DTDs are zero.
            gbCeaDTD dtd = Box<gbCeaDTD>(1);
            // Only the first 18 bytes of each row's data are compared, so rows with longer buffers
            // still match.
            Assert.Equal(new[] { Dtd1080, Dtd720, Dtd3280 }, dtd.dbs.Take(3).Select(d => d.data.Take(18).ToArray()));
            Assert.Contains(dtd.Controls.OfType<GTextBox>(), t => t.Text == "32.80");
            Assert.Equal(2, Box<gbCeaShortVideo>(2).Controls.OfType<GTextBox>().Count());

            // Saving unchanged content must give back exactly the bytes written, checksums
            // included.
            Assert.Equal(edid, App.Save(path));
        }

        [Fact]
        public void DtdRowsShowOverTheShadedColumnsWhenThePageIsFirstShown()
        {
            App.Open(App.Write(Edid()));
            // Selecting the tab and then its DTD sub-tab puts the rows on screen so they get
            // painted.
            App.Tabs.SelectedIndex = 1;
            gbCeaDTD dtd = Box<gbCeaDTD>(1);
            CeaTab(1).SelectedTab = (TabPage)dtd.Parent.Parent;

            // Row #1's active pixels box lies on a column that the panel behind the rows shades.
            GTextBox hap = dtd.Controls.OfType<GTextBox>().First(t => ((Tag)t.Tag).id == 0x200);
            Func<int, bool> shaded = y =>
            {
                using (Bitmap bmp = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // Copies one screen pixel, so the test needs a real display with the window
                    // uncovered.
                    g.CopyFromScreen(hap.PointToScreen(new Point(3, y)), Point.Empty, bmp.Size);
                    return bmp.GetPixel(0, 0).ToArgb() == Form1.clrCol1.ToArgb();
                }
            };
            // The pixel six above the box must show the shade colour and the box's middle must
            // not; painting can lag, so it polls for up to 3 s.
            Assert.True(App.Wait(() => shaded(-6) && !shaded(hap.Height / 2), 3000));
        }

        [Fact]
        public void DtdRowsRebuiltByAddAndDeleteDisposeTheOldOnesAndSaveTheSameBytes()
        {
            byte[] edid = Edid();
            string path = App.Write(edid);
            App.Open(path);
            App.Tabs.SelectedIndex = 1;
            gbCeaDTD dtd = Box<gbCeaDTD>(1);
            CeaTab(1).SelectedTab = (TabPage)dtd.Parent.Parent;
            int rows = Rows(dtd);

            // Collects every control, nested ones included, before the rebuild.
            List<Control> old = Util.getAllControls(dtd.Controls);
            dtd.btn_Click(Btn(dtd, baseCeaGroupBox.GTAG_ADD), EventArgs.Empty);
            // Adding a row rebuilds the whole box, so each control that existed before must now be
            // disposed.
            Assert.All(old, c => Assert.True(c.IsDisposed));
            Assert.Equal(rows + 1, Rows(dtd));

            old = Util.getAllControls(dtd.Controls);
            // Row indices start at 0, so GTAG_DEL + rows deletes the row just added, leaving only
            // the original DTDs.
            dtd.btn_Click(Btn(dtd, baseCeaGroupBox.GTAG_DEL + rows), EventArgs.Empty);
            Assert.All(old, c => Assert.True(c.IsDisposed));
            Application.DoEvents();
            Assert.Equal(edid, App.Save(path));
        }

        [Fact]
        public void EditsSaveExactlyTheAddedSvdTheColorimetryBitAndTheDeletedDtd()
        {
            string path = App.Write(Edid());
            App.Open(path);
            App.Edit(true);

            gbCeaShortVideo video = Box<gbCeaShortVideo>(1);
            video.btn_Click(Btn(video, baseCeaGroupBox.GTAG_ADD), EventArgs.Empty);
            // The added row is last; VIC 5 with its native box checked saves as 0x85.
            video.Controls.OfType<GTextBox>().Last().Text = "5";
            video.Controls.OfType<ECB>().Last().Checked = true;

            // What Expand does for code 0x05, with the dialog's OK in place of ShowDialog.
            gbCeaExtended ext = Box<gbCeaExtended>(1);
            // Index 1 of the private dbs list is the colorimetry block, after the VCDB at index 0.
            dataBlock db = ((List<dataBlock>)typeof(gbCeaExtended).GetField("dbs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ext))[1];
            FormColorimetryDBX form = new FormColorimetryDBX(ref db);
            Util.getAllControls(form.Controls).OfType<CheckBox>().First(c => c.Text.EndsWith("sYCC601")).Checked = true;
            Invoke(form, "btnOK_Click", null, EventArgs.Empty);
            Invoke(ext, "createDisplay");

            gbCeaDTD dtd = Box<gbCeaDTD>(1);
            // GTAG_DEL + 1 deletes the second DTD, Dtd720.
            dtd.btn_Click(Btn(dtd, baseCeaGroupBox.GTAG_DEL + 1), EventArgs.Empty);

            byte[] saved = App.Save(path);

            // The video header grows from 0x44 to 0x45 for five SVDs, byte 3 goes from F1 to F2
            // for the second native one, and colorimetry byte 2 goes from 0x03 to 0x07 for
            // sYCC601.
            byte[] expected = Cea(0xF2, new[] { new byte[] { 0x45, 0x90, 0x04, 0x03, 0x1F, 0x85 }, Audio, Speaker, Vendor, Vcdb,
                new byte[] { 0xE3, 0x05, 0x07, 0x01 } }, Dtd1080, Dtd3280);
            // The base block and the second CEA block must stay as they were.
            Assert.Equal(Edid().Take(128), saved.Take(128));
            Assert.Equal(expected, saved.Skip(128).Take(128));
            Assert.Equal(Block2(), saved.Skip(256));
            AssertChecksums(saved);
        }

        /// <summary>Opens a file whose one CEA block holds these data blocks, in edit mode.</summary>
        static string OpenEditable(params byte[][] blocks)
        {
            byte[] b = App.BaseBlock();
            b[126] = 1;
            // One extension with flags 0 and no DTDs; Cea computes the length byte from the blocks
            // passed in.
            string path = App.Write(App.Checksummed(b).Concat(Cea(0x00, blocks)).ToArray());
            App.Open(path);
            App.Edit(true);
            return path;
        }

        /// <summary>Types into byte box 0 of block 1, deletes block 2 with its button, saves.</summary>
        static byte[] EditFirstDeleteSecond<T>(byte[] first, byte[] second, string text) where T : baseCeaGroupBox
        {
            string path = OpenEditable(first, second);
            T box = Box<T>(1);
            // 0xC000 is byte box 0 of block 1; ids in these boxes step by 0x100 per block, so
            // GTAG_DEL + 0x100 deletes block 2.
            box.findGTB(0xC000).Text = text;
            box.btn_Click(Btn(box, baseCeaGroupBox.GTAG_DEL + 0x100), EventArgs.Empty);
            // Skip(128) keeps only the one CEA block.
            return App.Save(path).Skip(128).ToArray();
        }

        [Fact]
        public void DtcEditSurvivesDeletingAnotherBlock()
        {
            byte[] saved = EditFirstDeleteSecond<gbCeaDTC>(new byte[] { 0xA3, 0x11, 0x22, 0x33 }, new byte[] { 0xA2, 0x44, 0x55 }, "AA");
            // 0x11 becomes 0xAA in the block that remains, and the length byte shrinks to cover
            // that block alone.
            Assert.Equal(Cea(0x00, new[] { new byte[] { 0xA3, 0xAA, 0x22, 0x33 } }), saved);
        }

        [Fact]
        public void VendorEditSurvivesDeletingAnotherBlock()
        {
            byte[] saved = EditFirstDeleteSecond<gbCeaVendor>(Vendor, new byte[] { 0x65, 0x03, 0x0C, 0x00, 0x20, 0x00 }, "AB");
            Assert.Equal(Cea(0x00, new[] { new byte[] { 0x65, 0x03, 0x0C, 0x00, 0xAB, 0x00 } }), saved);
        }

        [Fact]
        public void ExtendedEditSurvivesDeletingAnotherBlock()
        {
            // The VCDB's byte 2 must change from 0x4A to 0x6A while the colorimetry block after it
            // is deleted.
            byte[] saved = EditFirstDeleteSecond<gbCeaExtended>(Vcdb, Colorimetry, "6A");
            Assert.Equal(Cea(0x00, new[] { new byte[] { 0xE2, 0x00, 0x6A } }), saved);
        }

        [Fact]
        public void AudioRateEditSurvivesDeletingAnotherRow()
        {
            string path = OpenEditable(Audio);
            gbCeaAudio audio = Box<gbCeaAudio>(1);
            audio.findCB(0x30000).Checked = true;   // 192 kHz of row 1
            // Row 1 is the first SAD, whose rate byte 0x07 gains 0x40 from the checked box;
            // GTAG_DEL + 1 then removes the second SAD.
            audio.btn_Click(Btn(audio, baseCeaGroupBox.GTAG_DEL + 1), EventArgs.Empty);
            // The header drops from 0x26 to 0x23 for one SAD, and the kept SAD reads 09 47 07.
            Assert.Equal(Cea(0x00, new[] { new byte[] { 0x23, 0x09, 0x47, 0x07 } }), App.Save(path).Skip(128));
        }

        [Fact]
        public void AudioRebuildDisposesTheControlsItRemoves()
        {
            OpenEditable(Audio);
            gbCeaAudio audio = Box<gbCeaAudio>(1);
            // Only the direct children are collected here.
            Control[] old = audio.Controls.Cast<Control>().ToArray();
            audio.btn_Click(Btn(audio, baseCeaGroupBox.GTAG_ADD), EventArgs.Empty);
            Assert.True(old.All(c => c.IsDisposed));
        }

        [Fact]
        public void DtcByteBoxesFollowTheSizeAfterAnotherTabDeletesItsLastDtcBlock()
        {
            App.Open(App.Write(Edid()));
            App.Edit(true);
            // Neither CEA block holds a DTC block, so each add creates one, and b then deletes its
            // only one.
            gbCeaDTC a = Box<gbCeaDTC>(1), b = Box<gbCeaDTC>(2);
            a.btn_Click(Btn(a, baseCeaGroupBox.GTAG_ADD), EventArgs.Empty);
            b.btn_Click(Btn(b, baseCeaGroupBox.GTAG_ADD), EventArgs.Empty);
            b.btn_Click(Btn(b, baseCeaGroupBox.GTAG_DEL), EventArgs.Empty);
            // Length 3 in a's first block must enable byte boxes 0 to 2 and disable box 3 even
            // after the other tab removed its last DTC block; the check polls for up to 2 s.
            a.findGTB(0x8000).Text = "3";
            Assert.True(App.Wait(() => a.findGTB(0xC002).Enabled && !a.findGTB(0xC003).Enabled, 2000));
        }

        [Fact]
        public void AddBlockAndDeleteBlockAddAndRemoveATabAndFixByte126()
        {
            string path = App.Write(Edid());
            App.Open(path);

            App.Menu("addBlock");

            // The new tab follows the two existing CEA tabs, at index 3.
            Assert.Equal("CEA Block 3", App.Tabs.TabPages[3].Text);
            byte[] saved = App.Save(path);
            Assert.Equal(3, saved[126]);
            // A new block is only the CEA header with length 4 and flags 0, zero padding and its
            // checksum.
            Assert.Equal(App.Checksummed(new byte[] { 0x02, 0x03, 0x04, 0x00 }.Concat(new byte[124]).ToArray()), saved.Skip(384));
            AssertChecksums(saved);

            App.Tabs.SelectedIndex = 1;
            // With tab 1 selected, deleteBlock removes CEA block 1, so the old block 2 moves to
            // offset 128 and byte 126 drops back to 2.
            App.Menu("deleteBlock");

            Assert.Equal(3, App.Tabs.TabCount);
            saved = App.Save(path);
            Assert.Equal(2, saved[126]);
            Assert.Equal(Block2(), saved.Skip(128).Take(128));
            AssertChecksums(saved);
        }

        [Fact]
        public void ShortVideoRowsAddMoveAndDeleteAndAnEmptyBoxWritesNothing()
        {
            gbCeaShortVideo video = new gbCeaShortVideo();
            // A new box has no rows and writes a length of zero.
            Assert.Equal(0, video.updateData().len);
            Assert.Equal(0, video.nativeCount());

            video.btn_Click(Btn(video, baseCeaGroupBox.GTAG_ADD), EventArgs.Empty);
            Buffer b = video.updateData();
            // One added row writes header 0x41 and one SVD of 0.
            Assert.Equal(new byte[] { 0x41, 0x00 }, b.data.Take(b.len));

            // The data starts at index 1, so byte 0 of the array is skipped and Video's four SVDs
            // are loaded.
            video.updateValues(new byte[] { 0, 0x44, 0x90, 0x04, 0x03, 0x1F }, 1);
            video.btn_Click(Btn(video, baseCeaGroupBox.GTAG_DOWN + 0), EventArgs.Empty);
            // Moving row 0 down puts native VIC 16 at row 1, so deleting row 1 removes it and
            // leaves 04 03 1F under header 0x43 with no native rows.
            video.btn_Click(Btn(video, baseCeaGroupBox.GTAG_DEL + 1), EventArgs.Empty);
            b = video.updateData();
            Assert.Equal(new byte[] { 0x43, 0x04, 0x03, 0x1F }, b.data.Take(b.len));
            Assert.Equal(0, video.nativeCount());
        }

        [Fact]
        public void DialogsWriteTheirBitsAndLengthOnOkAndLeaveTheBlockOnCancel()
        {
            // Header 0xE1 gives length 1; Take(3) also checks byte 2, which must still be 0 after
            // Cancel.
            dataBlock vcdb = new dataBlock(new byte[] { 0xE1, 0x00 }, 0, 2);
            FormVCDB form = new FormVCDB(ref vcdb);
            List<Control> c = Util.getAllControls(form.Controls);
            c.OfType<CheckBox>().First(x => x.Text.StartsWith("QS")).Checked = true;
            c.OfType<ComboBox>().ToList().ForEach(x => x.SelectedIndex = 3);
            Invoke(form, "btnCancel_Click", null, EventArgs.Empty);
            Assert.Equal(new byte[] { 0xE1, 0x00, 0x00 }, vcdb.data.Take(3));

            form = new FormVCDB(ref vcdb);
            c = Util.getAllControls(form.Controls);
            c.OfType<CheckBox>().First(x => x.Text.StartsWith("QS")).Checked = true;
            c.OfType<ComboBox>().ToList().ForEach(x => x.SelectedIndex = 2);
            Invoke(form, "btnOK_Click", null, EventArgs.Empty);
            // OK writes length 2 into the header and the chosen bits into byte 2, the same bytes
            // as the Vcdb constant.
            Assert.Equal(new byte[] { 0xE2, 0x00, 0x6A }, vcdb.data.Take(3));

            dataBlock cdb = new dataBlock(new byte[] { 0xE1, 0x05, 0x00, 0x80 }, 0, 4);
            FormColorimetryDBX form2 = new FormColorimetryDBX(ref cdb);
            c = Util.getAllControls(form2.Controls);
            c.OfType<CheckBox>().First(x => x.Text.EndsWith("BT2020RGB")).Checked = true;
            c.OfType<CheckBox>().First(x => x.Text.EndsWith("MD3")).Checked = true;
            Invoke(form2, "btnOK_Click", null, EventArgs.Empty);
            // OK raises the length to 3, sets 0x80 in byte 2 and 0x08 in byte 3, and keeps byte
            // 3's earlier 0x80.
            Assert.Equal(new byte[] { 0xE3, 0x05, 0x80, 0x88 }, cdb.data.Take(4));
        }

        [Fact]
        public void BlockEdgesSurviveARoundTrip()
        {
            // Nine SADs fill the audio block, and a DTD starting at 109 ends at byte 126.
            byte[] audio = new byte[] { 0x3B }.Concat(Enumerable.Range(0, 9).SelectMany(i => new byte[] { 0x09, 0x07, (byte)(1 + i % 7) })).ToArray();
            // Video takes 5 bytes and the audio block 28, so DTDs start at 4 + 5 + 28 = 37; four
            // DTDs reach 109, and the fifth fills 109 to 126.
            byte[] block = Cea(0x01, new[] { Video, audio }, Enumerable.Repeat(Dtd1080, 4).Concat(new[] { Dtd720 }).ToArray());
            Assert.Equal(109, block[2] + 4 * 18);

            tcCeaBlock tc = new tcCeaBlock(block, 0);
            Buffer b = new Buffer();
            block.CopyTo(b.data, 0);
            // Drives the tab alone with a Buffer, outside the window, by loading the block and
            // writing it back.
            tc.updateValues(b);

            // Only bytes 0 to 126 are compared, leaving out the checksum.
            Assert.Equal(block.Take(127), tc.updateData().data.Take(127));
        }

        [Fact]
        public void DataBlocksStartingPastByte96OpenAndSaveBack()
        {
            // The last four blocks start at bytes 97 to 106, so no box may copy past its own block.
            byte[] video = new byte[] { 0x5D }.Concat(Enumerable.Range(1, 29).Select(i => (byte)i)).ToArray();
            byte[] vsdb = new byte[] { 0x7F, 0x03, 0x0C, 0x00, 0x10 }.Concat(new byte[27]).ToArray();
            byte[] vsdb2 = new byte[] { 0x7E, 0x03, 0x0C, 0x00, 0x20 }.Concat(new byte[26]).ToArray();
            byte[] vsdb3 = { 0x63, 0x03, 0x0C, 0x00 };
            byte[] audio = { 0x23, 0x09, 0x07, 0x07 };
            byte[] dtc = { 0xA0 };
            // The blocks are 30, 32, 31, 4, 4, 1 and 3 bytes long and start at 4, 34, 66, 97, 101,
            // 105 and 106.
            string path = OpenEditable(video, vsdb, vsdb2, vsdb3, audio, dtc, Vcdb);
            // The save writes the blocks in order of their boxes, so audio moves up after video
            // and the vendor blocks follow it; the flags byte stays 0.
            Assert.Equal(Cea(0x00, new[] { video, audio, vsdb, vsdb2, vsdb3, dtc, Vcdb }), App.Save(path).Skip(128));
        }

        [Fact]
        public void ExtendedBlocksOf124BytesAreRefused()
        {
            string path = OpenEditable(Video);
            gbCeaExtended ext = Box<gbCeaExtended>(1);
            // Each add creates an empty extended block in the box.
            for (int i = 0; i < 4; i++)
                ext.btn_Click(Btn(ext, baseCeaGroupBox.GTAG_ADD), EventArgs.Empty);
            // Four blocks of header, code and 29 bytes make 124 bytes.
            for (int i = 0; i < 4; i++)
                ext.findGTB(0x8000 + 256 * i).Text = "29";
            // Save reports the refused blocks and asks whether to save anyway.
            App.WhenShown(f => App.Button(f, "Yes") != null, f => App.Button(f, "Yes").PerformClick());
            // The prompt is modal and Save waits on it, so WhenShown is armed before the call and
            // answers Yes; the refused blocks are dropped and only Video is written, with flags 1.
            Assert.Equal(Cea(0x01, new[] { Video }), App.Save(path).Skip(128));
        }
    }
}
