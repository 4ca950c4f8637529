using System;
using System.Drawing;
using System.Windows.Forms;
using GLib;

namespace EEdit2
{
    /// <summary>
    /// CEA Group box for the short video data block (tag code 2). Each entry is one byte: the video
    /// identification code in bits 6 to 0 and the native flag in bit 7.
    /// </summary>
    internal class gbCeaShortVideo : baseCeaGroupBox
    {
        private const int TAG_VIC = 0x00010000;
        private const int TAG_NATIVE = 0x00020000;
        private const int TAG_TEXT = 0x00030000;

        private const byte VICMASK = 0x7F;
        private const byte NATIVEMASK = 0x80;

        private const int BLOCK_SIZE = 1;
        /// <summary>
        /// The 5-bit length field of the header counts at most 31 entries.
        /// </summary>
        private const int BLOCK_MAX = 31;

        private int blockCount = 0;
        /// <summary>
        /// The header sits at index 0 and entry i at index i + 1. The spare byte lets the delete
        /// shift read one entry past the last one without leaving the array.
        /// </summary>
        private byte[] blockData = new byte[BLOCK_SIZE * BLOCK_MAX + 2];
        private string[] arrayVIC = new string[65];

        public gbCeaShortVideo()
        {
            Text = "CEA Data Block Tag Code 2";
            addAddButton(true);

            // Reads the display names of the codes 0 to 64. A missing name leaves the text blank.
            for (int i = 0; i < arrayVIC.Length; i++)
            {
                string s = Form1.resource.GetString("VIC" + i.ToString());
                arrayVIC[i] = (s == null) ? "" : s.Trim();
            }
        }

        /// <summary>
        /// Rebuilds each entry from the controls of its row, then returns the header byte followed
        /// by the entries.
        /// </summary>
        public override Buffer updateData()
        {
            Buffer update = new Buffer();

            updateList();

            // The tag code 2 sits in bits 7 to 5, so 4 entries give 0x44.
            update.data[0] = (byte)(BTAG_VIDEO + BLOCK_SIZE * blockCount);
            for (int i = 1; i < BLOCK_SIZE * blockCount + 1; ++i)
            {
                update.data[i] = blockData[i];
            }
            // With no entries the returned length is 0, so nothing is written, not even the header
            // byte.
            update.len = (blockCount > 0) ? BLOCK_SIZE * blockCount + 1 : 0;
            update.offset = 0;

            return update;
        }

        public override void updateValues(byte[] b, int offset)
        {
            // The low five bits of the header byte are the number of entries, one byte each.
            blockCount = (b[offset] & PAYLOADMASK) / BLOCK_SIZE;
            for (int i = 0; i < BLOCK_SIZE * blockCount + 1; i++)
            {
                blockData[i] = b[offset + i];
            }
            createDisplay();
        }

        /// <summary>
        /// The number of entries with the native flag set, counted from the rows on display.
        /// </summary>
        public int nativeCount()
        {
            int n = 0;
            for (int i = 0; i < blockCount; ++i)
            {
                if (findCB(TAG_NATIVE + i).Checked)
                    n++;
            }
            return n;
        }

        /// <summary>
        /// Copies the rows on display back into blockData, so a rebuild keeps the latest edits.
        /// </summary>
        private void updateList()
        {
            for (int i = 0; i < blockCount; ++i)
            {
                byte b = (byte)(findGTB(TAG_VIC + i).ValueAsDecimal & VICMASK);
                blockData[BLOCK_SIZE * i + 1] = setBit(b, NATIVEMASK, findCB(TAG_NATIVE + i).Checked);
            }
        }

        private string vicText(int vic)
        {
            return (vic >= 0 && vic < arrayVIC.Length) ? arrayVIC[vic] : "";
        }

        private void createDisplay()
        {
            Button btn;
            ELBL lbl;
            Point ptLoop;

            Util.disposeControls(Controls);

            // The add button is disabled once BLOCK_MAX entries exist.
            btn = addAddButton(blockCount < BLOCK_MAX);

            int wText = 0;
            Graphics g = this.CreateGraphics();
            foreach (string s in arrayVIC)
                wText = Math.Max(wText, Util.MeasureDisplayStringWidth(g, s, this.Font));

            // Rows start right of the add button, one button height lower.
            ptLoop = new Point(ptAddButton.X + szAddButton.Width + Bld.padding / 2, ptAddButton.Y);
            ptLoop.Offset(0, btn.Height + Bld.padding / 2);

            for (int i = 0; i < blockCount; ++i)
            {
                Point ptRow = ptLoop;

                // Delete, Up, Down buttons
                Image img = (Image)Form1.resource.GetObject("Delete");
                btn = addImageButton(ptLoop, null, new Tag(GTAG_DEL + i), img, "Delete");
                ptLoop.Offset(btn.Width, 0);

                img = (Image)Form1.resource.GetObject("ArrowUp");
                btn = addImageButton(ptLoop, null, new Tag(GTAG_UP + i), img, "Move up");
                // The up button is hidden on the first row and the down button on the last row,
                // so the swaps in btn_Click stay inside the list.
                btn.Visible = (i != 0);
                ptLoop.Offset(btn.Width, 0);

                img = (Image)Form1.resource.GetObject("ArrowDown");
                btn = addImageButton(ptLoop, null, new Tag(GTAG_DOWN + i), img, "Move down");
                btn.Visible = (i != blockCount - 1);
                ptLoop.Offset(btn.Width + Bld.padding / 2, 0);

                lbl = new ELBL(null, "#" + (i + 1).ToString(), 0, ptLoop);
                lbl.Location = new Point(ptLoop.X, ptLoop.Y + (btn.Height - lbl.Height) / 2);
                Controls.Add(lbl);
                ptLoop.Offset(Util.MeasureDisplayStringWidth(g, "888", lbl.Font) + Bld.padding / 2, 0);

                // VIC
                int w = Util.MeasureDisplayStringWidth(g, "888", this.Font);
                GTextBox gtb = Util.GTB(ptLoop, w, TAG_VIC + i, GTextBox.StringBase.DEC, 0, 127, HorizontalAlignment.Center);
                gtb.MaxLength = 3;
                gtb.TextChanged += new EventHandler(gtb_TextChanged);
                Controls.Add(gtb);
                ptLoop.Offset(gtb.Width + Bld.padding, 0);

                // Native
                ECB cb = new ECB(new Tag(TAG_NATIVE + i), "Native", ptLoop);
                cb.Location = new Point(ptLoop.X, ptLoop.Y + (btn.Height - cb.Height) / 2);
                Controls.Add(cb);
                ptLoop.Offset(cb.Width + Bld.padding, 0);

                // Format text of the code
                lbl = new ELBL(new Tag(TAG_TEXT + i), "", wText, ptLoop);
                lbl.Location = new Point(ptLoop.X, ptLoop.Y + (btn.Height - lbl.Height) / 2);
                Controls.Add(lbl);

                // Each row starts again at the left edge, one button height plus padding lower.
                ptLoop = new Point(ptRow.X, ptRow.Y + btn.Height + Bld.padding);
            }
            g.Dispose();

            postCreate();
            refreshDisplay();
        }

        private void refreshDisplay()
        {
            for (int i = 0; i < blockCount; ++i)
            {
                byte b = blockData[BLOCK_SIZE * i + 1];
                findGTB(TAG_VIC + i).ValueAsDecimal = b & VICMASK;
                findCB(TAG_NATIVE + i).Checked = isSet(b, NATIVEMASK);
            }
        }

        /// <summary>
        /// Shows the format text of the code typed into a row's VIC box.
        /// </summary>
        private void gtb_TextChanged(object sender, EventArgs e)
        {
            GTextBox gtb = (GTextBox)sender;
            int n = ((Tag)gtb.Tag).id & 0xff;

            Control lbl = Util.findControl(Controls, new Tag(TAG_TEXT + n));
            if (lbl != null)
                lbl.Text = vicText(gtb.ValueAsDecimal);
        }

        public override void btn_Click(object sender, System.EventArgs e)
        {
            Tag gtag = (Tag)((Button)sender).Tag;
            int id = gtag.id & KEYMASK;
            int n = gtag.id & 0xff;

            // Edits still only on display are taken in before the rows are rebuilt.
            updateList();

            if (id == GTAG_DEL)
            {
                if (blockCount > 0)
                {
                    // Moves every later entry down by one slot over the deleted entry.
                    for (int i = BLOCK_SIZE * n; i < BLOCK_SIZE * blockCount; ++i)
                    {
                        blockData[i + 1] = blockData[i + BLOCK_SIZE + 1];
                    }
                    blockCount--;
                    createDisplay();
                }
            }
            else if (id == GTAG_ADD)
            {
                if (blockCount < BLOCK_MAX)
                {
                    // A new entry starts as 0, which is no code and not native.
                    blockData[BLOCK_SIZE * blockCount + 1] = 0;
                    blockCount++;
                    createDisplay();
                }
            }
            else if (id == GTAG_UP)
            {
                swapByte(ref blockData, BLOCK_SIZE * n + 1, BLOCK_SIZE * (n - 1) + 1);
                createDisplay();
            }
            else if (id == GTAG_DOWN)
            {
                swapByte(ref blockData, BLOCK_SIZE * n + 1, BLOCK_SIZE * (n + 1) + 1);
                createDisplay();
            }
        }
    }
}
