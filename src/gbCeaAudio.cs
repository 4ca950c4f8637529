/*
 * Edits a CEA data block with tag code 1 as a list of up to nine 3-byte audio entries, each shown
 * as a row of controls. updateValues copies the raw block into blockData. createDisplay then
 * rebuilds every row, and refreshDisplayLine decodes each entry into its row's controls.
 * updateData reads the controls back into blockData and returns the header byte followed by the
 * entries. Controls are found by their Tag, whose high part names the field and whose low byte is
 * the row. Format-code changes, add, delete and move all edit blockData first; the moves and edits
 * then rebuild or re-decode rows from it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using GLib;
using EEdit2;

namespace EEdit2
{
    /// <summary>
    /// The raw block lives in blockData and the rows are always rebuilt from it; individual row
    /// controls are looked up by Tag each time they are needed rather than kept in fields.
    /// </summary>
    internal class gbCeaAudio : baseCeaGroupBox
    {
        /// <summary>
        /// Field tag bases. A control's Tag id is one of these plus its row index in the low byte,
        /// so findControl can reach a given field of a given row; for example, row 2's channel box
        /// is 0x00020002.
        /// </summary>
        private const int TAG_AFC = 0x00010000;
        private const int TAG_CH = 0x00020000;
        private const int TAG_192 = 0x00030000;
        private const int TAG_176 = 0x00040000;
        private const int TAG_96 = 0x00050000;
        private const int TAG_88 = 0x00060000;
        private const int TAG_48 = 0x00070000;
        private const int TAG_44 = 0x00080000;
        private const int TAG_32 = 0x00090000;
        private const int TAG_24 = 0x000A0000;
        private const int TAG_20 = 0x000B0000;
        private const int TAG_16 = 0x000C0000;
        private const int TAG_MBR = 0x000D0000;
        private const int TAG_AFCDV = 0x000E0000;
        private const int TAG_PROFILE = 0x000F0000;
        private const int TAG_EXT = 0x00100000;
        /// <summary>
        /// Tag of the heading panel drawn above the rows; it carries no row index.
        /// </summary>
        private const int TAG_PNL = 0x00300000;

        /// <summary>
        /// The format code occupies bits 6..3 of an entry's first byte; getAFC masks and shifts it
        /// to 0..15, so 0x11 gives 2.
        /// </summary>
        private const byte AFCMASK = 0x78;
        /// <summary>
        /// The extension index occupies bits 4..3 of an entry's third byte, giving 0..3, one per
        /// slot of arrayAudio_CTX.
        /// </summary>
        private const byte AFCXMASK = 0x18;

        /// <summary>
        /// Every entry is three bytes, and at most nine are allowed; once nine exist, addAddButton
        /// gets false and add requests are ignored.
        /// </summary>
        private const int BLOCK_SIZE = 3;
        private const int BLOCK_MAX = 9;

        /// <summary>
        /// Number of entries, kept equal to the header's payload length divided by three.
        /// </summary>
        private int blockCount = 0;
        /// <summary>
        /// The header sits at index 0, followed by the entries. The 3*9+5 = 32 bytes leave room
        /// past the ninth entry, and the delete shift in btn_Click reads into that room.
        /// </summary>
        private byte[] blockData = new byte[BLOCK_SIZE * BLOCK_MAX + 5];
        /// <summary>
        /// Display names for the sixteen format codes, loaded from resources. They fill every
        /// format combo in this order, so a combo index equals the code.
        /// </summary>
        private string[] arrayAudio_CT = new string[16];
        /// <summary>
        /// Names for the extension indexes 0..3 returned by getAFCEXT.
        /// </summary>
        private string[] arrayAudio_CTX = new string[4];

        /// <summary>
        /// createDisplay overwrites these control fields for each row, so after a rebuild they hold
        /// the last row's controls; pnl_Paint uses only their positions, which every row shares.
        /// </summary>
        private ComboBox cbb1;
        private ComboBox cbb2;

        private ECB cb1;
        private ECB cb2;
        private ECB cb3;
        private ECB cb4;
        private ECB cb5;
        private ECB cb6;
        private ECB cb7;

        private ECB cb11;
        private ECB cb12;
        private ECB cb13;

        private GTextBox gtb1;
        private GTextBox gtb2;
        private GTextBox gtb3;
        private GTextBox gtb4;

        /// <summary>
        /// Gate for cbb_SelectedIndexChanged. It is false while createDisplay builds and fills the
        /// rows, so combo text set by refreshDisplayLine is not written back into blockData halfway
        /// through a rebuild.
        /// </summary>
        private bool enableSelectedIndexChange = false;

        public gbCeaAudio()
        {
            Text = "CEA Data Block Tag Code 1";
            addAddButton(true);

            // Reads Audio_CT0 onward and stops at the first missing resource; any unread slots
            // stay null.
            for (int i = 0; i < 16; i++)
            {
                string s = Form1.resource.GetString("Audio_CT" + i.ToString());
                if (s == null) 
                    break;
                else
                    arrayAudio_CT[i] = s.Trim();
            }

            // Reads Audio_CTX names until the first missing one, then leaves the constructor.
            for (int i = 0; i < 256; i++)
            {
                string s = Form1.resource.GetString("Audio_CTX" + i.ToString());
                if (s == null) 
                    return;
                else
                    arrayAudio_CTX[i] = s;
            }
        }

        /// <summary>
        /// Reads each row's controls into blockData and returns the header plus entries; with no
        /// entries the length is 0. The format code is taken from blockData, because
        /// cbb_SelectedIndexChanged has already stored it there. Only the third-byte field that
        /// matches the code is read, so values left in hidden fields are dropped.
        /// </summary>
        public override Buffer updateData()
        {
            Buffer update = new Buffer();

            for (int i = 0; i < blockCount; ++i)
            {
                Byte OcByte = 0, EbByte = 0, TbByte = 0;
                int formatCode = getAFC(blockData[BLOCK_SIZE * i + 1]);

                // A channel count of 1..8 is stored as 0..7 in bits 2..0; for example, code 1 with
                // 2 channels gives 0x08 + 1 = 0x09.
                OcByte = (byte)(formatCode << 3);
                OcByte += (byte)(((GTextBox)Util.findControl(this.Controls, new Tag(TAG_CH + i)))
                    .ValueAsDecimal - 1);

                // Sample-rate flags run from 192 kHz at 0x40 down to 32 kHz at 0x01, the same bits
                // refreshDisplayLine reads.
                EbByte = setBit(EbByte, 0x40, ((ECB)Util.findControl(this.Controls, new Tag(TAG_192 + i))).Checked);
                EbByte = setBit(EbByte, 0x20, ((ECB)Util.findControl(this.Controls, new Tag(TAG_176 + i))).Checked);
                EbByte = setBit(EbByte, 0x10, ((ECB)Util.findControl(this.Controls, new Tag(TAG_96 + i))).Checked);
                EbByte = setBit(EbByte, 0x08, ((ECB)Util.findControl(this.Controls, new Tag(TAG_88 + i))).Checked);
                EbByte = setBit(EbByte, 0x04, ((ECB)Util.findControl(this.Controls, new Tag(TAG_48 + i))).Checked);
                EbByte = setBit(EbByte, 0x02, ((ECB)Util.findControl(this.Controls, new Tag(TAG_44 + i))).Checked);
                EbByte = setBit(EbByte, 0x01, ((ECB)Util.findControl(this.Controls, new Tag(TAG_32 + i))).Checked);

                switch (formatCode)
                {
                    // Code 0 keeps only the format bits, so the channel count and both other bytes
                    // are cleared.
                    case 0:
                        OcByte &= AFCMASK;
                        EbByte = 0;
                        TbByte = 0;
                        break;
                    case 1:
                        // Code 1 uses the third byte for the 24, 20 and 16 bit flags.
                        TbByte = setBit(TbByte, 0x04, ((ECB)Util.findControl(this.Controls, new Tag(TAG_24 + i))).Checked);
                        TbByte = setBit(TbByte, 0x02, ((ECB)Util.findControl(this.Controls, new Tag(TAG_20 + i))).Checked);
                        TbByte = setBit(TbByte, 0x01, ((ECB)Util.findControl(this.Controls, new Tag(TAG_16 + i))).Checked);
                        break;
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        // The bit rate is stored in units of 8, so 640 becomes 80. The box range
                        // of 0..2040 keeps the result within a byte, and 645 also becomes 80 and
                        // shows as 640 afterwards.
                        int MBR = ((GTextBox)Util.findControl(this.Controls, new Tag(TAG_MBR + i))).ValueAsDecimal;
                        TbByte = (byte)(MBR / 8);
                        break;
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                        // Codes 9..13 store the box value 0..255 unchanged.
                        TbByte = (byte)((GTextBox)Util.findControl(this.Controls, new Tag(TAG_AFCDV + i))).ValueAsDecimal;
                        break;
                    case 14:
                        // Code 14 stores the profile 0..7 in the low bits.
                        TbByte = (byte)((GTextBox)Util.findControl(this.Controls, new Tag(TAG_PROFILE + i))).ValueAsDecimal;
                        break;
                    case 15:
                        // The combo index 0..3 moves into bits 4..3, so index 2 gives 0x10, the
                        // inverse of getAFCEXT.
                        int AFCX = ((ComboBox)Util.findControl(this.Controls, new Tag(TAG_EXT + i))).SelectedIndex;
                        TbByte = (byte)(AFCX << 3);
                        break;
                }
                blockData[BLOCK_SIZE * i + 1] = OcByte;
                blockData[BLOCK_SIZE * i + 2] = EbByte;
                blockData[BLOCK_SIZE * i + 3] = TbByte;
            }

            // The header is BTAG_AUDIO plus the payload length; two entries give BTAG_AUDIO + 6
            // and a returned length of 7.
            update.data[0] = (byte)(BTAG_AUDIO + BLOCK_SIZE * blockCount);
            for (int i = 1; i < BLOCK_SIZE * blockCount + 1; ++i)
            {
                update.data[i] = blockData[i];
            }
            update.len = (blockCount > 0) ? BLOCK_SIZE * blockCount + 1 : 0;
            update.offset = 0;

            return update;
        }

        /// <summary>
        /// Disposes all controls and builds the add button, one row per entry and, when entries
        /// exist, the heading panel. Values are filled only by the refreshDisplay call at the end.
        /// </summary>
        private void createDisplay(byte[] b, int offset)
        {
            Button btn;
            // Column origin of the rows, just right of the add button.
            Point ptBase = new Point(ptAddButton.X + szAddButton.Width + Bld.padding / 2, 3*ptAddButton.Y);
            Point ptLoop, ptTmp;
            int i;

            enableSelectedIndexChange = false;

            Panel pnl = new Panel();
            pnl.Font = new Font(Bld.font_family, Bld.font_size);
            Graphics g = this.CreateGraphics();
            // The rows start at a height equal to the width of ten digits, which leaves room above
            // them for the heading panel.
            ptBase.Y = Util.MeasureDisplayStringWidth(g, "8888888888", pnl.Font);
            // Every existing control is removed, including the add button and the panel, and all
            // are rebuilt below.
            Util.disposeControls(Controls);

            btn = addAddButton(blockCount < BLOCK_MAX);

            ptLoop = ptBase;
            ptLoop.Offset(0, btn.Height + Bld.padding / 2);
            ptBase = ptLoop;

            for (i = 0; i < blockCount; ++i)
            {
                // Delete, Up, Down buttons
                ptTmp = ptLoop;
                Image img = (Image)Form1.resource.GetObject("Delete"); ;
                btn = addImageButton(ptLoop, null, new Tag(GTAG_DEL + i), img, "Delete");
                ptLoop.Offset(btn.Width, 0);

                img = (Image)Form1.resource.GetObject("ArrowUp");
                btn = addImageButton(ptLoop, null, new Tag(GTAG_UP + i), img, "Move up");
                // Row 0 has no Up button and the last row no Down button, so btn_Click's swap with
                // row n-1 or n+1 stays inside the list.
                btn.Visible = (i != 0);
                ptLoop.Offset(btn.Width, 0);

                img = (Image)Form1.resource.GetObject("ArrowDown");
                btn = addImageButton(ptLoop, null, new Tag(GTAG_DOWN + i), img, "Move down");
                btn.Visible = (i != blockCount - 1);
                string s = "#" + (i + 1).ToString();
                ptLoop.Offset(btn.Width + Bld.padding/2, 0);
                ELBL lbl = new ELBL(null, s, 0, ptLoop);
                Controls.Add(lbl);
                ptLoop.Offset(Util.MeasureDisplayStringWidth(g, "888", lbl.Font) + Bld.padding / 2, 0);

                // Audio Formats
                cbb1 = new ComboBox();
                cbb1.Width = Util.MeasureDisplayStringWidth(g, "8888888888", cbb1.Font);
                cbb1.Tag = new Tag(TAG_AFC + i);
                cbb1.Location = ptLoop;
                // The items follow arrayAudio_CT order, so SelectedIndex equals the format code.
                cbb1.Items.AddRange(arrayAudio_CT);
                cbb1.SelectedIndexChanged += new System.EventHandler(this.cbb_SelectedIndexChanged);
                Controls.Add(cbb1);
                ptLoop.Offset(cbb1.Width + Bld.padding, 0);

                // Channels
                int w = Util.MeasureDisplayStringWidth(g, "88",  this.Font);
                // The channel box accepts 1..8, matching the 3-bit field.
                gtb1 = Util.GTB(ptLoop, w,
                    TAG_CH + i, GTextBox.StringBase.DEC, 1, 8, HorizontalAlignment.Center);
                Controls.Add(gtb1);

                cb1 = new ECB(new Tag(TAG_192 + i), "", ptLoop);
                // This offset centres the checkboxes on the button height; it stays in ptLoop
                // until Y is reset for the bit-depth checkboxes.
                int space = (btn.Height - cb1.Height)/2;
                ptLoop.Offset(gtb1.Width + 2*Bld.padding, space);
                cb1.Location = ptLoop;
                Controls.Add(cb1);

                // 176
                ptLoop.Offset(cb1.Width + Bld.padding / 2, 0);
                cb2 = new ECB(new Tag(TAG_176 + i), "", ptLoop);
                Controls.Add(cb2);

                // 96
                ptLoop.Offset(cb2.Width + Bld.padding / 2, 0);
                cb3 = new ECB(new Tag(TAG_96 + i), "", ptLoop);
                Controls.Add(cb3);

                // 88
                ptLoop.Offset(cb3.Width + Bld.padding / 2, 0);
                cb4 = new ECB(new Tag(TAG_88 + i), "", ptLoop);
                Controls.Add(cb4);

                // 48
                ptLoop.Offset(cb4.Width + Bld.padding / 2, 0);
                cb5 = new ECB(new Tag(TAG_48 + i), "", ptLoop);
                Controls.Add(cb5);

                // 44
                ptLoop.Offset(cb5.Width + Bld.padding / 2, 0);
                cb6 = new ECB(new Tag(TAG_44 + i), "", ptLoop);
                Controls.Add(cb6);

                // 32
                ptLoop.Offset(cb6.Width + Bld.padding / 2, 0);
                cb7 = new ECB(new Tag(TAG_32 + i), "", ptLoop);
                Controls.Add(cb7);

                // Bit depth
                ptLoop.X += cb7.Width + Bld.padding;
                // The bit-depth checkboxes are moved off the row's line, up by half a font height
                // and then down by 10.
                ptLoop.Y = ptTmp.Y - Font.Height/2;

                ptLoop.Offset(Bld.padding, 10);
                cb11 = new ECB(new Tag(TAG_24 + i), "", ptLoop);
                Controls.Add(cb11);

                ptLoop.Offset(cb11.Width + Bld.padding / 2, 0);
                cb12 = new ECB(new Tag(TAG_20 + i), "", ptLoop);
                Controls.Add(cb12);

                ptLoop.Offset(cb12.Width + Bld.padding / 2, 0);
                cb13 = new ECB(new Tag(TAG_16 + i), "", ptLoop);
                Controls.Add(cb13);
                ptLoop.Offset(cb13.Width + Bld.padding, 0);

                // Back to the row's own line for the remaining fields.
                ptLoop.Y = ptTmp.Y;
                // Max Bit Rate
                w = Util.MeasureDisplayStringWidth(g, "888", this.Font);
                // 2040 is 255 times 8, the most the stored byte can express.
                gtb2 = Util.GTB(ptLoop, w,
                    TAG_MBR + i, GTextBox.StringBase.DEC, 0, 2040, HorizontalAlignment.Center);
                Controls.Add(gtb2);
                ptLoop.Offset(gtb2.Width + Bld.padding, 0);

                // AFC dv
                w = Util.MeasureDisplayStringWidth(g, "88", this.Font);
                gtb3 = Util.GTB(ptLoop, w,
                    TAG_AFCDV + i, GTextBox.StringBase.DEC, 0, 255, HorizontalAlignment.Center);
                Controls.Add(gtb3);
                ptLoop.Offset(gtb3.Width + Bld.padding, 0);

                // Profile
                w = Util.MeasureDisplayStringWidth(g, "88", this.Font);
                // The profile range 0..7 fits the three bits refreshDisplayLine reads.
                gtb4 = Util.GTB(ptLoop, w,
                    TAG_PROFILE + i, GTextBox.StringBase.DEC, 0, 7, HorizontalAlignment.Center);
                Controls.Add(gtb4);
                ptLoop.Offset(gtb4.Width + Bld.padding, 0);

                // Audio Codec Extension Types
                cbb2 = new ComboBox();
                cbb2.Width = Util.MeasureDisplayStringWidth(g, "88888888888888", cbb1.Font);
                cbb2.Tag = new Tag(TAG_EXT + i);
                cbb2.Location = ptLoop;
                cbb2.Items.AddRange(arrayAudio_CTX);
                cbb2.SelectedIndexChanged += new System.EventHandler(this.cbbx_SelectedIndexChanged);
                Controls.Add(cbb2);

                // The next row starts back at the first column, one button height plus padding
                // lower.
                ptLoop = new Point(ptBase.X, ptLoop.Y);
                ptLoop.Offset(0, btn.Height + Bld.padding);
            }

            // The panel is built only when rows exist, because pnl_Paint reads the row control
            // fields, which are set only by building a row.
            if (blockCount > 0)
            {
                ptLoop = cbb1.Location;
                ptLoop = new Point(ptLoop.X, ptAddButton.Y);

                pnl.Location = ptLoop;
                // The panel spans from the format combo's left edge to the extension combo's right
                // edge; its height is the row start less two combo heights.
                pnl.Size = new System.Drawing.Size(
                    cbb2.Location.X - cbb1.Location.X + cbb2.Width,
                    ptBase.Y - cbb1.Height * 2);
                pnl.Tag = new Tag(TAG_PNL);
                pnl.Paint += new PaintEventHandler(pnl_Paint);
                Controls.Add(pnl);
            }            
            g.Dispose();

            // Values are filled after postCreate, and the gate reopens only afterwards, so filling
            // the combos triggers no write-back.
            postCreate();
            refreshDisplay();
            enableSelectedIndexChange = true;
        }

        /// <summary>
        /// Loads a block whose header is at b[offset]. blockCount is the payload length divided by
        /// three, so a payload of 6 gives two entries, and the rows are then rebuilt from the copy.
        /// </summary>
        public override void updateValues(byte[] b, int offset)
        {
            blockCount = (b[offset] & PAYLOADMASK) / BLOCK_SIZE;
            // Copies the header byte and the bytes it counts, up to nine 3-byte entries. The buffer
            // always keeps the header at index 0 and entry i at indexes 3i+1 to 3i+3.
            for (int i = 0; i <= (b[offset] & PAYLOADMASK); i++)
            {
                blockData[i] = b[offset + i];
            }
            createDisplay(blockData, 0);
            refreshDisplay();
        }

        private int getAFC(byte b)
        {
            return ((b & AFCMASK) >> 3);
        }

        private int getAFCEXT(byte b)
        {
            return ((b & AFCXMASK) >> 3);
        }

        /// <summary>
        /// Decodes entry index from blockData into its row. Every third-byte field receives a value
        /// from the same byte, but only the one its format code uses is visible: bit depth for 1,
        /// bit rate for 2..8, AFCdv for 9..13, profile for 14 and extension for 15. For example, a
        /// first byte of 0x09 shows code 1 with 2 channels.
        /// </summary>
        private void refreshDisplayLine(int index)
        {
            ComboBox cbb;

            byte OcByte = blockData[BLOCK_SIZE * index + 1];
            byte EbByte = blockData[BLOCK_SIZE * index + 2];
            byte TbByte = blockData[BLOCK_SIZE * index + 3];
            int formatCode = getAFC(OcByte);

            cbb = (ComboBox)(Util.findControl(this.Controls, new Tag(TAG_AFC + index)));
            // The combo items are in code order, so the code indexes the name directly.
            cbb.Text = (string)cbb.Items[formatCode];
            ((GTextBox)(Util.findControl(this.Controls, new Tag(TAG_CH + index))))
                .ValueAsDecimal = (OcByte & 0x07) + 1;
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_192 + index))).Checked
                = ((EbByte & 0x40) != 0 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_176 + index))).Checked
                = ((EbByte & 0x20) != 0 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_96 + index))).Checked
                = ((EbByte & 0x10) != 0 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_88 + index))).Checked
                = ((EbByte & 0x08) != 0 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_48 + index))).Checked
                = ((EbByte & 0x04) != 0 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_44 + index))).Checked
                = ((EbByte & 0x02) != 0 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_32 + index))).Checked
                = ((EbByte & 0x01) != 0 ? true : false);

            // 24, 20, 16 bit
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_24 + index))).Checked
                = ((TbByte & 0x04) != 0 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_20 + index))).Checked
                = ((TbByte & 0x02) != 0 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_16 + index))).Checked
                = ((TbByte & 0x01) != 0 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_24 + index))).Visible
                = (formatCode == 1 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_20 + index))).Visible
                = (formatCode == 1 ? true : false);
            ((ECB)Util.findControl(this.Controls, new Tag(TAG_16 + index))).Visible
                = (formatCode == 1 ? true : false); ;

            // MBR
            ((GTextBox)Util.findControl(this.Controls, new Tag(TAG_MBR + index))).ValueAsDecimal = (TbByte * 8);
            ((GTextBox)Util.findControl(this.Controls, new Tag(TAG_MBR + index))).Visible
                = (formatCode >= 2 && formatCode <= 8 ? true : false); ;

            // AFC dv
            ((GTextBox)Util.findControl(this.Controls, new Tag(TAG_AFCDV + index))).ValueAsDecimal = TbByte;
            ((GTextBox)Util.findControl(this.Controls, new Tag(TAG_AFCDV + index))).Visible
                = (formatCode >= 9 && formatCode <= 13 ? true : false); ;

            // Profile
            ((GTextBox)Util.findControl(this.Controls, new Tag(TAG_PROFILE + index))).ValueAsDecimal = TbByte & 0x07;
            ((GTextBox)Util.findControl(this.Controls, new Tag(TAG_PROFILE + index))).Visible
                = (formatCode == 14 ? true : false);

            // AFC extensions
            int selectedEXIndex = getAFCEXT(TbByte);
            cbb = (ComboBox)(Util.findControl(this.Controls, new Tag(TAG_EXT + index)));
            cbb.Visible = (formatCode == 15 ? true : false);
            // The extension combo is always given the name from bits 4..3, even while it is
            // hidden.
            cbb.Text = (string)cbb.Items[selectedEXIndex];
        }

        /// <summary>
        /// Decodes every row, once the rows have been built by createDisplay.
        /// </summary>
        private void refreshDisplay()
        {
            for (int i = 0; i < blockCount; ++i)
            {
                refreshDisplayLine(i);
            }
        }

        /// <summary>
        /// Stores the row's new format code at once and re-decodes that row, so its visible fields
        /// match the code before updateData runs.
        /// </summary>
        private void cbb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox cbb = (ComboBox)sender;
            if (!enableSelectedIndexChange)
                return;
            
            Tag gtag = (Tag)cbb.Tag;
            int id = gtag.id & KEYMASK;
            // The row index is the tag's low byte.
            int n = gtag.id & 0x000FF;

            // Replaces bits 6..3 and keeps the channel bits and bit 7; for example, 0x09 with
            // index 2 becomes 0x01 + 0x10 = 0x11.
            blockData[BLOCK_SIZE * n + 1] =
                (byte)((blockData[BLOCK_SIZE * n + 1] & ~AFCMASK) + (cbb.SelectedIndex << 3));
            refreshDisplayLine(n);
        }

        private void cbbx_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Draws the column headings at the panel's bottom, centred over the last row's controls,
        /// whose X positions every row shares. The panel's left edge is the format combo's, so each
        /// position subtracts that X plus half a font height. Multi-word headings place each word
        /// one font height to the right of the previous one.
        /// </summary>
        private void pnl_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Font f = new Font(Bld.font_family, Bld.font_size);
            float x, y;

            float left = cbb1.Location.X + f.Height/2;
            Panel pnl = (Panel)sender;

            y = pnl.Height - 2;
            x = (float)(cbb1.Width/2 - 1.5 * f.Height);
            drawText(g, "Audio", x, y);
            x += f.Height;
            drawText(g, "Format", x, y);
            x += f.Height;
            drawText(g, "Code", x, y);

            x = gtb1.Location.X + gtb1.Width/2 - left;
            drawText(g, "Channels", x, y);
            x = cb1.Location.X + cb1.Width/2 - left;
            drawText(g, "192 kHz", x, y);
            x = cb2.Location.X + cb2.Width/2 - left;
            drawText(g, "176 kHz", x, y);
            x = cb3.Location.X + cb3.Width/2 - left;
            drawText(g, "96 kHz", x, y);
            x = cb4.Location.X + cb4.Width/2 - left;
            drawText(g, "88 kHz", x, y);
            x = cb5.Location.X + cb5.Width/2 - left;
            drawText(g, "48 kHz", x, y);
            x = cb6.Location.X + cb6.Width/2 - left;
            drawText(g, "44 kHz", x, y);
            x = cb7.Location.X + cb7.Width/2 - left;
            drawText(g, "32 kHz", x, y);

            x = cb11.Location.X - left + f.Height/2;
            drawText(g, "24 bit", x, y);
            x = cb12.Location.X - left + f.Height/2;
            drawText(g, "20 bit", x, y);
            x = cb13.Location.X - left + f.Height/2;
            drawText(g, "16 bit", x, y);

            x = gtb2.Location.X + gtb2.Width/2 - left;
            drawText(g, "MBRkHz", x, y);
            x = gtb3.Location.X + gtb3.Width/2 - left;
            drawText(g, "AFCdv", x, y);
            x = gtb4.Location.X + gtb4.Width/2 - left;
            drawText(g, "Profile", x, y);

            x = cbb2.Location.X + cbb2.Width/2 - left;
            x -= 2*f.Height;
            drawText(g, "Audio", x, y);
            x += f.Height;
            drawText(g, "Format", x, y);
            x += f.Height;
            drawText(g, "Code", x, y);
            x += f.Height;
            drawText(g, "Extension", x, y);
            f.Dispose();
        }

        /// <summary>
        /// Handles the add, delete, up and down buttons of all rows; the tag's high part picks the
        /// action and the low byte the row. Each action edits blockData, and every change to the
        /// list rebuilds all rows.
        /// </summary>
        public override void btn_Click(object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;
            Tag gtag = (Tag)btn.Tag;
            int id = gtag.id & KEYMASK;
            int n = gtag.id & 0xff;

            // Edits still in the row controls are copied into blockData first, because
            // createDisplay rebuilds every row from blockData.
            updateData();
            if (id == GTAG_DEL)
            {
                if (blockCount > 0)
                {
                    // Shifts later entries three bytes down over the deleted one; with three
                    // entries, deleting row 0 copies bytes 4..12 to 1..9. The last pass reads up
                    // to three bytes past the old end, inside the array's spare room.
                    for (int i = BLOCK_SIZE * n; i < BLOCK_SIZE * blockCount; ++i)
                    {
                        blockData[i + 1] = blockData[i + BLOCK_SIZE + 1];
                    }
                    blockCount--;
                    // The header's payload length follows blockCount.
                    blockData[0] -= BLOCK_SIZE;
                    createDisplay(blockData, 0);
                }
            }
            else if (id == GTAG_ADD)
            {
                if (blockCount < BLOCK_MAX)
                {
                    // A new entry starts zeroed, which is format code 0 displayed with one
                    // channel.
                    for (int i = 0; i < BLOCK_SIZE; ++i)
                    {
                        blockData[BLOCK_SIZE * blockCount + i + 1] = 0;
                    }
                    blockCount++;
                    blockData[0] += BLOCK_SIZE;
                    createDisplay(blockData, 0); 
                }
            }
            else if (id == GTAG_UP)
            {
                // Swaps the row's three bytes with the previous row's; Up is hidden on row 0.
                for (int i = 0; i < BLOCK_SIZE; ++i)
                {
                    swapByte(ref blockData, BLOCK_SIZE * n + i + 1, BLOCK_SIZE * (n - 1) + i + 1);
                }
                createDisplay(blockData, 0); 
            }
            else if (id == GTAG_DOWN)
            {
                // Swaps the row's three bytes with the next row's; Down is hidden on the last row.
                for (int i = 0; i < BLOCK_SIZE; ++i)
                {
                    swapByte(ref blockData, BLOCK_SIZE * n + i + 1, BLOCK_SIZE * (n + 1) + i + 1);
                }
                createDisplay(blockData, 0); 
            }
        }
    }
}
