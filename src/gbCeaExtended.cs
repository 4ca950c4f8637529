/*
 * Edits a list of extended CEA data blocks inside a group box, with one row of controls per block,
 * and turns them back into bytes. Incoming bytes enter through updateValues as dataBlock objects.
 * createDisplay then rebuilds every control, and refreshDisplay copies block bytes into the text
 * boxes. Edits flow back through updateList, which updateData and every button handler call first,
 * because rebuilding the controls would otherwise lose them. A 200 ms timer, enabled when a block
 * is added, turns byte boxes and Expand buttons on or off as the user types.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using System.Linq;

using GLib;

namespace EEdit2
{
    /// <summary>
    /// CEA Group box for CEA Extended data blocks
    /// </summary>
    class gbCeaExtended : baseCeaGroupBox
    {
        /// <summary>
        /// Each block holds a header at index 0 with the payload length, the extended code at index
        /// 1, and data bytes from index 2 on; the display reads and writes indexes 2 through 31.
        /// List order is output order.
        /// </summary>
        List<dataBlock> dbs = new List<dataBlock>();        // all our data blocks

        /// <summary>
        /// Tag bases for the per-block text boxes. Block i adds i*256, so block 2's size box is
        /// 0x8000 + 0x200 = 0x8200. Data byte boxes further add the byte index 0 to 29.
        /// </summary>
        const int TAG_CODE = 0x4000;        // tag for CODE (gtextbox)
        const int TAG_SIZE = 0x8000;        // tag for DATA SIZE (gtextbox)
        const int TAG_BYTE = 0xc000;        // tag for DATA BYTE (gtextbox)

        const int FRAME_RATE_MS = 200;      // frame rate for refresh (in ms)
        /// <summary>
        /// Its Elapsed handler runs off the UI thread and marshals the update back. It is
        /// registered in Form1.timers and enabled here only when a block is added.
        /// </summary>
        System.Timers.Timer _frameTimer = null;   // for frame updates

        /// <summary>
        /// Bound to updateControlsMethod so the timer handler can pass it to Invoke.
        /// </summary>
        public updateControls delegateUpdateControls;

        public gbCeaExtended()
        {
            // initialize class members
            this.Text = "CEA Data Block Tag Code 7";
            addAddButton(true);

            // create the frame timer
            _frameTimer = new System.Timers.Timer();
            delegateUpdateControls = updateControlsMethod;
            _frameTimer.Interval = FRAME_RATE_MS;
            _frameTimer.Elapsed += new System.Timers.ElapsedEventHandler(_frameTimer_Elapsed);
            // Stays off until the Add button creates a block.
            _frameTimer.Enabled = false;
            Form1.timers.Add(_frameTimer);          // have the 'editMode' call control our frame timer
        }


        /// <summary>
        /// update our output buffer with current settings
        /// </summary>
        public override Buffer  updateData()
        {
            Buffer buf = new Buffer();
            buf.len = 0;
            buf.offset = 0;

            uint len;

            // Pulls the current text box values into dbs first, so the output includes edits not
            // yet saved.
            updateList();

            for (int i = 0; i < dbs.Count(); i++)
            {
                // Bytes to copy are the header plus its payload length. For example, a size box of
                // 5 gives a payload of 6 (the code plus 5 bytes), so len is 7.
                len = (((uint)dbs[i].data[0] & PAYLOADMASK) + 1);

                for (int j = 0; j < len; j++)
                {
                    // The check runs before each byte is written, so at most 123 bytes fit. Four
                    // blocks of 32 bytes fail on the 124th byte, and the whole buffer is discarded
                    // rather than truncated.
                    if (buf.offset >= 123)
                    {
                        // The message prefix is built from the captions of two ancestor controls.
                        String errMsg = Parent.Parent.Parent.Parent.Text + ":" + Parent.Parent.Text;
                        Form1.setStatusError(errMsg + ": " + "exceeds max size of 123 bytes");
                        buf.offset = 0;
                        buf.len = 0;
                        return (buf);
                    }

                    buf.data[buf.offset++] = dbs[i].data[j];
                    buf.len++;
                }
            }
            // Offset is reset so the caller reads from the start, while len keeps the byte count.
            buf.offset = 0;
            return (buf);
        }


        /// <summary>
        /// update our 'data container' for the different sub-blocks
        /// </summary>
        public void     updateValues(int index, byte[] b, int offset)
        {
            // Any index past the end appends at the end, whatever its value; an existing index is
            // overwritten in place.
            if (index > dbs.Count() - 1)
            {
                // The block length comes from the header byte at b[offset]: its payload length
                // plus one for the header itself.
                dataBlock db = new dataBlock(b, offset, (b[offset] & PAYLOADMASK) + 1);
                dbs.Add(db);
            }
            else
            {
                if (!dbs[index].update(b, offset, (b[offset] & PAYLOADMASK) + 1))
                {
                    String errMsg = Parent.Parent.Parent.Parent.Text + ":" + Parent.Parent.Text;
                    Form1.setStatusError(errMsg + " exceeding 128 bytes per block");
                }
            }

            // Every call rebuilds all controls, even when only one block changed.
            createDisplay();
        }


        /// <summary>
        /// update the display
        /// </summary>
        void createDisplay()
        {
            String s;

            System.Drawing.Point pt;
            System.Drawing.Point pt2;
            System.Drawing.Point ptRow;

            ELBL elbl;
            GTextBox gtb;
            System.Drawing.Image image;

            int textWidth;

            Button btn;

            // Block rows start just to the right of the Add button.
            ptRow = ptAddButton;
            ptRow.Offset(szAddButton.Width + Bld.padding, 0);

            // All controls, including the Add button, are removed and recreated, which is why
            // callers save edits with updateList first.
            Util.disposeControls(this.Controls);
            addAddButton(true);
            System.Drawing.Graphics g = this.CreateGraphics();

            for (int i = 0; i < dbs.Count(); i++)
            {
                pt = ptRow;
                image = (System.Drawing.Image)Form1.resource.GetObject("Delete");
                // Button tags add 256 * i to a kind constant, which puts the block index in bits 8
                // to 15 for btn_Click to extract as btnBlock.
                btn = this.addImageButton(pt, null, new Tag(GTAG_DEL + (256 * i)),
                                          image, "Delete");
                pt.Offset(btn.Width, 0);

                image = (System.Drawing.Image)Form1.resource.GetObject("ArrowUp");
                btn = this.addImageButton(pt, null, new Tag(GTAG_UP + (256 * i)),
                                          image, "Move up");
                // Up is hidden on the first row and Down on the last, which keeps btn_Click's
                // btnBlock - 1 and btnBlock + 1 inside the list.
                btn.Visible = i == 0 ? false : true;
                pt.Offset(btn.Width, 0);

                image = (System.Drawing.Image)Form1.resource.GetObject("ArrowDown");
                btn = this.addImageButton(pt, null, new Tag(GTAG_DOWN + (256 * i)),
                                          image, "Move down");
                btn.Visible = i == dbs.Count() - 1 ? false : true;
                pt.Offset(btn.Width, 0);

                image = (System.Drawing.Image)Form1.resource.GetObject("Expand");
                btn = this.addImageButton(pt, null, new Tag(GTAG_EXPAND + (256 * i)), image, "Expand");
                
                s = "#" + ((i+1).ToString());
                pt.Offset(btn.Width + Bld.padding/2, 0);

                elbl = new ELBL(null, s, 0, pt, System.Drawing.ContentAlignment.TopLeft);
                this.Controls.Add(elbl);
                pt.Offset(elbl.Width, 0);

                s = "Extended Code";
                elbl = new ELBL(null, s, 0, pt, System.Drawing.ContentAlignment.TopRight);
                elbl.Location = new System.Drawing.Point(pt.X, pt.Y);
                this.Controls.Add(elbl);
                pt.Offset(elbl.Width + Bld.padding/2, 0);


                // Boxes are sized from the rendered width of sample digits in this font.
                textWidth = Util.MeasureDisplayStringWidth(g,
                                                           "888", this.Font);

                gtb = Util.GTB(pt, textWidth, TAG_CODE + (i * 256), 
                               GTextBox.StringBase.HEX,
                               0x00, 0xff, HorizontalAlignment.Center);
                gtb.Format = "X2";
                gtb.MaxLength = 2;
                gtb.BackColor = System.Drawing.Color.AliceBlue;
                this.Controls.Add(gtb);
                pt.Offset(gtb.Width + Bld.padding, 0);

                s = "Size";
                elbl = new ELBL(null, s, 0, pt, System.Drawing.ContentAlignment.TopRight);
                elbl.Location = new System.Drawing.Point(pt.X, pt.Y);
                this.Controls.Add(elbl);
                pt.Offset(elbl.Width + Bld.padding/2, 0);
                
                textWidth = Util.MeasureDisplayStringWidth(g,
                                                           "88", this.Font);
                // Size counts the data bytes after the extended code and is limited to 0 to 30 to
                // match the 30 byte boxes.
                gtb = Util.GTB(pt, textWidth, TAG_SIZE + (i*256),
                               GTextBox.StringBase.DEC, 0, 30, 
                               HorizontalAlignment.Center);
                this.Controls.Add(gtb);

                textWidth = Util.MeasureDisplayStringWidth(g,
                                                           "8", this.Font);
                pt.Offset(gtb.Width + Bld.padding, 0);
                // Remembers where the first byte box starts, so the second line of 15 boxes lines
                // up under it.
                pt2 = pt;


                for (int j = 0; j < 15; j++)
                {
                    gtb = Util.GTB(pt, textWidth, TAG_BYTE + (i * 256) + j,
                                   GTextBox.StringBase.HEX, 0x00, 0xff,
                                   HorizontalAlignment.Center);
                    gtb.Format = "X2";
                    gtb.MaxLength = 2;
                    gtb.BackColor = System.Drawing.Color.AliceBlue;
                    this.Controls.Add(gtb);
                    pt.Offset(gtb.Width + Bld.padding/2, 0);
                }

                // gtb is the last box of the first line, and its height sets where the second line
                // goes.
                pt = new System.Drawing.Point(pt2.X, pt2.Y + gtb.Height + Bld.padding);

                for (int j = 15; j < 30; j++)
                {
                    gtb = Util.GTB(pt, textWidth, TAG_BYTE + (i * 256) + j,
                                   GTextBox.StringBase.HEX, 0x00, 0xff,
                                   HorizontalAlignment.Center);
                    gtb.Format = "X2";
                    gtb.MaxLength = 2;
                    gtb.BackColor = System.Drawing.Color.AliceBlue;
                    this.Controls.Add(gtb);
                    pt.Offset(gtb.Width + Bld.padding/2, 0);
                }

                // The next block's row begins below this block's second line of bytes.
                ptRow = new System.Drawing.Point(ptRow.X,
                                                 pt.Y + gtb.Height + (2*Bld.padding));
            }
            g.Dispose();

            postCreate();
            // Values are written only after all controls exist, because refreshDisplay finds them
            // by tag.
            refreshDisplay();
        }


        /// <summary>
        /// refresh the display
        /// </summary>
        void refreshDisplay()
        {
            GTextBox gtb = null;

            uint val = 0;
            int  len = 0;

            for (int i = 0; i < dbs.Count(); i++)
            {
                gtb = findGTB(TAG_CODE + (i * 256));
                gtb.ValueAsHexadecimal = dbs[i].data[1];
                val = gtb.ValueAsHexadecimal;

                // The data byte count is the header payload length minus one for the code byte.
                // For example, a payload of 6 shows size 5 and fills byte boxes 0 to 4 from
                // data[2] through data[6].
                len = (dbs[i].data[0] & PAYLOADMASK) - 1;

                gtb = findGTB(TAG_SIZE + (i * 256));
                gtb.ValueAsDecimal = len;

                int j;
                for (j = 0; j < len; j++)
                {
                    val = dbs[i].data[j+2];
                    gtb = findGTB(TAG_BYTE + (i * 256) + j);
                    gtb.ValueAsHexadecimal = 0xff & val;
                    gtb.Refresh();
                }

                // Boxes past the size are shown as zero instead of keeping stale values.
                for (; j < 30; j++)
                {
                    gtb = findGTB(TAG_BYTE + (i * 256) + j);
                    gtb.ValueAsHexadecimal = 0x00;
                    gtb.Refresh();
                }
            }
        }


        /// <summary>
        /// update our ongoing list with what's realtime in the display
        /// </summary>
        void updateList()
        {
            GTextBox gtb;

            for (int i = 0; i < dbs.Count(); i++)
            {
                gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_SIZE + (256 * i)));
                // Reverses refreshDisplay: the header becomes BTAG_EXT plus the masked size plus
                // one for the code byte.
                dbs[i].data[0] = (byte)(BTAG_EXT + (PAYLOADMASK & gtb.ValueAsDecimal) + 1);

                gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_CODE + (256 * i)));
                dbs[i].data[1] = (byte)gtb.ValueAsHexadecimal;

                // All 30 boxes are copied, including those past the size; updateData emits only
                // the first size bytes.
                for(int j = 0; j < 30; j++)
                {
                    gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_BYTE + (256*i) + j));
                    dbs[i].data[j+2] = (byte)gtb.ValueAsHexadecimal;
                }
            }
        }


        /// <summary>
        /// declaration for our update callback
        /// </summary>
        public delegate void updateControls();


        /// <summary>
        /// method to dynamically enable/disable controls as user sets things
        /// </summary>
        public void updateControlsMethod()
        {
            GTextBox gtb;
            Button btn;

            int number;
            uint len;
            bool enabled;

            // Skips the update when the control has no window handle yet or any more.
            if (!this.IsHandleCreated) return;          // possibility the form might be closing
            
            for (int i = 0; i < dbs.Count; i++)
            {
                gtb = findGTB(TAG_CODE + (i * 256));
                btn = findBTN(GTAG_EXPAND + (i * 256));
                // Expand is offered only for codes 0, 1 and 5, the three codes that btn_Click
                // opens an editor for.
                btn.Enabled = gtb.Enabled && 
                              (gtb.ValueAsHexadecimal == 0 ||
                               gtb.ValueAsHexadecimal == 1 ||
                               gtb.ValueAsHexadecimal == 5);

                gtb = findGTB(TAG_SIZE + (i * 256));
                len = (uint)gtb.ValueAsDecimal;
                // Clamped so a size above 30 enables no more than the 30 boxes that exist. For
                // example, size 4 enables byte boxes 0 to 3 and disables 4 to 29.
                len = Math.Min(30, len);
                enabled = gtb.Enabled;

                for (int j = 0; j < 30; j++)
                {
                    gtb = findGTB(TAG_BYTE + (i * 256) + j);
                    gtb.Enabled = (enabled && (j < len));
                }
            }
        }


        /// <summary>
        /// user clicked on something
        /// </summary>
        public override void btn_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            Tag tag = (Tag)btn.Tag;

            // Splits the tag into the button kind, the low byte as btnWhich, and bits 8 to 15 as
            // the block index that createDisplay put there as 256 * i.
            int btnType = tag.id & 0x7fff0000;
            int btnWhich = tag.id & 0xff;
            int btnBlock = (tag.id & 0xff00) >> 8;

            // user clicked delete
            if (btnType == GTAG_DEL)
            {
                // Edits still in the text boxes are copied into the blocks first, because
                // createDisplay clears and rebuilds every control.
                updateList();
                dbs.RemoveAt(btnBlock);
                createDisplay();
                // The timer stops once no blocks remain; Add starts it again.
                if (dbs.Count < 1) _frameTimer.Enabled = false;
            }

            // user clicked add
            else if (btnType == GTAG_ADD)
            {
                updateList();

                // A new block is 32 bytes (header, code and 30 data bytes), all zero except the
                // preset header.
                byte[] tempData = new Byte[32];
                tempData[0] = 0xe1;

                dataBlock db = new dataBlock(tempData, 0, 32);
                dbs.Add(db);
                createDisplay();
                _frameTimer.Enabled = true;
            }

            // user clicked up
            else if (btnType == GTAG_UP)
            {
                updateList();

                // Swaps with the previous block. Removing it moves the clicked block to btnBlock -
                // 1, and reinserting at btnBlock puts the removed block after it; for example, Up
                // on block 2 turns order 1, 2 into 2, 1.
                dataBlock db = dbs[btnBlock - 1];
                dbs.RemoveAt(btnBlock - 1);
                dbs.Insert(btnBlock, db);
                createDisplay();
            }

            // user clicked down
            else if (btnType == GTAG_DOWN)
            {
                updateList();

                // Swaps with the next block: it is removed and reinserted at btnBlock, which
                // pushes the clicked block one place later.
                dataBlock db = dbs[btnBlock + 1];
                dbs.RemoveAt(btnBlock + 1);
                dbs.Insert(btnBlock, db);
                createDisplay();
            }

            // user clicked expand
            else if (btnType == GTAG_EXPAND)
            {
                updateList();

                dataBlock db = dbs[btnBlock];
                Form form = null;

                Int64 offset = (tag.id & 0xfff) + 0x8000;
                GTextBox gtb = findGTB((int)offset);

                // The editor is chosen by the extended code at data[btnWhich + 1], which is
                // data[1] when the tag's low byte is zero.
                if (db.data[btnWhich+1] == 0x05)
                {
                    // The form receives the block by ref. Afterwards the block is put back at the
                    // same index, so if the form replaced the instance, the new one takes the old
                    // one's place.
                    form = new FormColorimetryDBX(ref db);
                    form.ShowDialog();
                    dbs.RemoveAt(btnBlock);
                    dbs.Insert(btnBlock, db);
                }
                else if (db.data[btnWhich + 1] == 0x01)
                {
                    // Presets the first three data bytes before opening FormVSDB with extended set
                    // to true.
                    db.data[btnWhich + 2] = 0x03;
                    db.data[btnWhich + 3] = 0x0C;
                    db.data[btnWhich + 4] = 0x00;
                    bool extended = true;
                    form = new FormVSDB(ref db, extended);
                    form.ShowDialog();
                    dbs.RemoveAt(btnBlock);
                    dbs.Insert(btnBlock, db);
                }
                else if (db.data[btnWhich + 1] == 0x00)
                {
                    form = new FormVCDB(ref db);
                    form.ShowDialog();
                    dbs.RemoveAt(btnBlock);
                    dbs.Insert(btnBlock, db);
                }
                // form stays null for codes without an editor, so only dialogs that were shown get
                // disposed.
                if (form != null) form.Dispose();
                // After the rebuild, the read-only state of the new controls is set again from
                // Form1._editMode.
                createDisplay();
                Util.updateReadOnly(Form1._editMode, this.Controls, true);
            }
        }


        /// <summary>
        /// handle the timer event
        /// </summary>
        void _frameTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // All exceptions are swallowed, so a tick while the form closes, or a failed update,
            // does not escape the timer callback.
            try
            {
                // Elapsed fires on a thread-pool thread, so the update is marshaled to the UI
                // thread through Invoke.
                if (this.InvokeRequired) this.Invoke(delegateUpdateControls);
                else updateControlsMethod();
            }
            catch (InvalidOperationException)
            {
                // probably the form is no longer on display...no worries
            }
            catch (Exception)
            {
                // we don't know what the error is
            }

            // Setting Interval on an enabled timer restarts its countdown, so the next tick comes
            // a full 200 ms after this update.
            _frameTimer.Interval = FRAME_RATE_MS;   // all done
        }
    }
}
