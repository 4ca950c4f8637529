/*
 * Edits a list of CEA data blocks in a group box and packs them into one buffer. Each block in dbs
 * is shown as one row: delete and move buttons, a decimal size box and 31 hex byte boxes, each
 * found again by a tag that encodes the block index and column. updateValues loads blocks from a
 * byte array and rebuilds the rows. updateList copies the boxes back into dbs, and updateData
 * calls it before packing every block's header and payload. A timer, started when the add button
 * adds a block and stopped when the last block is deleted, marshals onto the UI thread to enable
 * only the byte boxes within each block's size.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EEdit2
{
    class gbCeaDTC : baseCeaGroupBox
    {
        /// <summary>
        /// Base tag ids for the size box and the byte boxes. 0x100 times the block index is added,
        /// and for bytes the column too, so block 2, column 5 gets 0xC000 + 0x200 + 5 = 0xC205.
        /// </summary>
        const int TAG_SIZE = 0x8000;
        const int TAG_BYTE = 0xC000;

        /// <summary>
        /// Period of the timer that refreshes which byte boxes are enabled.
        /// </summary>
        const int FRAME_RATE_MS = 200;
        /// <summary>
        /// Each box has its own timer, which the shared list disposes when the tabs are rebuilt.
        /// </summary>
        private System.Timers.Timer _frameTimer = new System.Timers.Timer();
        public delegate void updateControls();
        /// <summary>
        /// Passed to Invoke, because System.Timers.Timer raises Elapsed off the UI thread.
        /// </summary>
        public updateControls delegateUpdateControls;

        /// <summary>
        /// One entry per row, in the order the blocks are drawn and packed into the buffer.
        /// </summary>
        List<dataBlock> dbs = new List<dataBlock>();

        public gbCeaDTC()
        {
            Text = "CEA Data Block Tag Code 5";
            addAddButton(true);
            delegateUpdateControls = updateControlsMethod;

            _frameTimer.Interval = FRAME_RATE_MS;
            _frameTimer.Elapsed += new System.Timers.ElapsedEventHandler(_frameTimer_Elapsed);
            // The timer stays off until the add button creates a block.
            _frameTimer.Enabled = false;
            Form1.timers.Add(_frameTimer);
        }

        public override Buffer updateData()
        {
            Buffer tempBuffer = new Buffer();
            tempBuffer.len = 0;
            tempBuffer.offset = 0;

            // Update dbs.
            updateList();

            for (int i = 0; i < dbs.Count(); ++i)
            {
                // The low header bits masked by PAYLOADMASK give the payload length. A header with
                // payload 3 gives 4 bytes, so blocks of payload 3 and 5 give len 10.
                uint numBytes = (uint)(dbs[i].data[0] & PAYLOADMASK) + 1;  // Add header byte.
                for (int j = 0; j < numBytes; ++j)
                {
                    // The limit is checked before every byte is written. Once offset reaches 123,
                    // the whole buffer is dropped and an empty one (len 0) is returned rather than
                    // a truncated one.
                    if (tempBuffer.offset >= 123)
                    {
                        // This path needs the box to sit at least four levels deep in the control
                        // tree.
                        string path = this.Parent.Parent.Parent.Parent.Text + ":" + this.Parent.Parent.Text;
                        Form1.setStatusError(path + ": exceeds max size of 123 bytes");
                        tempBuffer.offset = 0;
                        tempBuffer.len = 0;
                        return tempBuffer;
                    }
                    tempBuffer.data[tempBuffer.offset++] = dbs[i].data[j];
                    tempBuffer.len += 1;
                }
            }
            // Offset is reset so a reader starts from the first byte, while len keeps the total.
            tempBuffer.offset = 0;
            return tempBuffer;
        }

        /// <summary>
        /// An index past the end of dbs appends a new block, and any other index overwrites that
        /// block. b[offset] must be the header byte, whose payload length plus one sets how many
        /// bytes are read. Every call rebuilds all rows.
        /// </summary>
        public void updateValues(int index, byte[] b, int offset)
        {
            if (index > (dbs.Count() - 1))
            {
                // New dataBlock.
                dataBlock db = new dataBlock(b, offset, (b[offset] & PAYLOADMASK) + 1);
                dbs.Add(db);
            }
            else
            {
                if (!dbs[index].update(b, offset, (b[offset] & PAYLOADMASK) + 1))
                {
                    string path = this.Parent.Parent.Parent.Parent.Text + ":" + this.Parent.Parent.Text;
                    Form1.setStatusError(path + " exceeding 128 bytes per block");
                }
            }
            createDisplay();
        }

        /// <summary>
        /// Disposes every control and lays the rows out again from dbs. The first 16 byte boxes sit
        /// on one line and the other 15 on a line below. The values come from dbs through
        /// refreshDisplay, so edits not yet copied by updateList are lost.
        /// </summary>
        private void createDisplay()
        {
            GLib.GTextBox gtb;
            ELBL lbl;

            int width = 0;

            Point ptRow = new Point(ptAddButton.X + szAddButton.Width + Bld.padding, ptAddButton.Y);

            Util.disposeControls(Controls);
            addAddButton(true);
            // Used only to measure "88" and "8" for the box widths, and disposed after the loop.
            Graphics g = CreateGraphics();

            for (int i = 0; i < dbs.Count(); ++i)
            {
                //* Delete button.
                Point pp = ptRow;
                Bitmap image = (Bitmap)Form1.resource.GetObject("Delete");
                Button btn = addImageButton(pp, null, new Tag(GTAG_DEL + (0x100 * i)), image, "Delete");
                pp.Offset(btn.Width, 0);
                // Move up button.
                image = (Bitmap)Form1.resource.GetObject("ArrowUp");
                btn = addImageButton(pp, null, new Tag(GTAG_UP + (0x100 * i)), image, "Move up");
                // The first block has no up button, so btnBlock - 1 in the click handler never goes
                // below zero.
                btn.Visible = (i == 0 ? false : true);
                pp.Offset(btn.Width, 0);
                // Move down button.
                image = (Bitmap)Form1.resource.GetObject("ArrowDown");
                btn = addImageButton(pp, null, new Tag(GTAG_DOWN + (0x100 * i)), image, "Move down");
                // The last block has no down button, so btnBlock + 1 never runs past the end of dbs.
                btn.Visible = (i == (dbs.Count() - 1) ? false : true);

                string text = "#" + (i + 1);
                pp.Offset(btn.Width + Bld.padding / 2, 0);
                lbl = new ELBL(null, text, 0, pp);
                Controls.Add(lbl);

                pp.Offset(lbl.Width + Bld.padding, 0);
                text = "Size";
                lbl = new ELBL(null, text, 0, pp, ContentAlignment.TopRight);
                lbl.Location = new Point(pp.X, pp.Y);
                Controls.Add(lbl);

                // Data size text box.
                pp.Offset(lbl.Width + Bld.padding / 2, 0);
                width = Util.MeasureDisplayStringWidth(g, "88", Font);
                // The size box accepts 0 to 30 in decimal.
                gtb = Util.GTB(pp, width, TAG_SIZE + (0x100 * i), GLib.GTextBox.StringBase.DEC, 0, 30);
                Controls.Add(gtb);
                // Update horizontal offset.
                width = Util.MeasureDisplayStringWidth(g, "8", Font);
                pp.Offset(gtb.Width + Bld.padding, 0);

                // Loop over 16 columns.
                Point ptBytes = pp;
                for (int j = 0; j < 16; ++j)
                {
                    gtb = Util.GTB(pp, width, TAG_BYTE + (0x100 * i) + j, GLib.GTextBox.StringBase.HEX, 0, 255);
                    gtb.MaxLength = 2;
                    gtb.Format = "X2";
                    gtb.BackColor = Color.AliceBlue;
                    Controls.Add(gtb);
                    pp.Offset(gtb.Width + (Bld.padding / 2), 0);
                }
                // Loop over remaining 15 columns.
                pp = new Point(ptBytes.X, ptBytes.Y + gtb.Height + Bld.padding);
                for (int j = 16; j < 31; ++j)
                {
                    gtb = Util.GTB(pp, width, TAG_BYTE + (0x100 * i) + j, GLib.GTextBox.StringBase.HEX, 0, 255);
                    gtb.MaxLength = 2;
                    gtb.Format = "X2";
                    gtb.BackColor = Color.AliceBlue;
                    Controls.Add(gtb);
                    pp.Offset(gtb.Width + (Bld.padding / 2), 0);
                }

                // The next row starts below the second line of byte boxes.
                ptRow = new Point(ptRow.X, pp.Y + gtb.Height + (2 * Bld.padding));
            }
            g.Dispose();

            postCreate();
            refreshDisplay();
        }

        /// <summary>
        /// Fills the first limit byte boxes of each row from data[1..limit] and sets the rest, up
        /// to column 30, to zero.
        /// </summary>
        private void refreshDisplay()
        {
            for (int i = 0; i < dbs.Count(); ++i)
            {
                int limit = dbs[i].data[0] & PAYLOADMASK;

                GLib.GTextBox gtb = (GLib.GTextBox)Util.findControl(Controls, new Tag(TAG_SIZE + (0x100 * i)));
                gtb.ValueAsDecimal = limit;

                int index;
                for (index = 0; index < limit; ++index)
                {
                    gtb = (GLib.GTextBox)Util.findControl(Controls, new Tag(TAG_BYTE + (0x100 * i) + index));
                    gtb.ValueAsHexadecimal = dbs[i].data[1 + index];
                    gtb.Refresh();
                }
                for (; index < 31; ++index)
                {
                    gtb = (GLib.GTextBox)Util.findControl(Controls, new Tag(TAG_BYTE + (0x100 * i) + index));
                    gtb.ValueAsHexadecimal = 0;
                    gtb.Refresh();
                }
            }
        }

        /// <summary>
        /// Reads each row's boxes back into its block. The header becomes BTAG_DTC plus the size
        /// masked by PAYLOADMASK, and all 31 byte boxes are copied whatever the size. It relies on
        /// the tags still matching the current order of dbs.
        /// </summary>
        private void updateList()
        {
            for (int i = 0; i < dbs.Count(); ++i)
            {
                GLib.GTextBox gtb = (GLib.GTextBox)Util.findControl(Controls, new Tag(TAG_SIZE + (0x100 * i)));
                dbs[i].data[0] = (byte)(BTAG_DTC + (gtb.ValueAsDecimal & PAYLOADMASK));

                for (int j = 0; j < 31; ++j)
                {
                    gtb = (GLib.GTextBox)Util.findControl(Controls, new Tag(TAG_BYTE + (0x100 * i) + j));
                    dbs[i].data[j + 1] = (byte)gtb.ValueAsHexadecimal;
                }
            }
        }

        /// <summary>
        /// Runs on each tick. A column is enabled only when its size box is enabled and the column
        /// is below the size, so size 3 enables columns 0 to 2 and disables the others.
        /// </summary>
        public void updateControlsMethod()
        {
            GLib.GTextBox gtb;

            for (int i = 0; i < dbs.Count; ++i)
            {
                gtb = findGTB(TAG_SIZE + 0x100 * i);
                uint size = (uint)gtb.ValueAsDecimal;
                size = Math.Min(30, size);

                bool upEnable = gtb.Enabled;
                for (int j = 0; j < 31; ++j)
                {
                    gtb = findGTB(TAG_BYTE + 0x100 * i + j);
                    gtb.Enabled = upEnable && (j < size);
                }
            }
        }

        public override void btn_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Tag t = (Tag)btn.Tag;
            // Only bits 16-30 of the tag select the action. Bits 8-15 carry the block index and
            // bits 0-7 the byte column. For example, GTAG_UP + 0x100 * 2 gives btnBlock = 2.
            int btnType = (int)(t.id & KEYMASK & 0xFFFF0000);
            int btnWhich = t.id & 0x00FF;
            int btnBlock = (t.id & 0xFF00) >> 8;

            // Each branch calls updateList before changing dbs, since the row tags still match the
            // old order and createDisplay would otherwise overwrite the boxes with stale values.
            if (btnType == GTAG_DEL)
            {
                updateList();
                dbs.RemoveAt(btnBlock);
                createDisplay();
                if (dbs.Count < 1)
                    _frameTimer.Enabled = false;
            }
            else if (btnType == GTAG_ADD)
            {
                updateList();
                // A new block is 32 zero bytes whose header is BTAG_DTC with payload 0.
                byte[] b = new byte[32];
                b[0] = BTAG_DTC;
                dataBlock db = new dataBlock(b, 0, 32);
                dbs.Add(db);
                createDisplay();
                _frameTimer.Enabled = true;
            }
            else if (btnType == GTAG_UP)
            {
                updateList();
                // This swaps the block with the one above. For btnBlock = 2, block 1 is removed, the
                // list shifts, and the removed block is inserted back at index 2.
                var db2 = dbs[btnBlock - 1];
                dbs.RemoveAt(btnBlock - 1);
                dbs.Insert(btnBlock, db2);
                createDisplay();
            }
            else if (btnType == GTAG_DOWN)
            {
                updateList();
                // This swaps the block with the one below. The lower block is removed and
                // reinserted at btnBlock, which pushes the clicked block down one place.
                var db2 = dbs[btnBlock + 1];
                dbs.RemoveAt(btnBlock + 1);
                dbs.Insert(btnBlock, db2);
                createDisplay();
            }
        }

        void _frameTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Any exception thrown by Invoke is discarded, so the tick just ends.
                this.Invoke(delegateUpdateControls);
            }
            catch (Exception ex) { }
            _frameTimer.Interval = FRAME_RATE_MS;
        }
    }
}
