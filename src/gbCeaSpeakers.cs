/*
 * Edits one speaker data block as a group box of speaker checkboxes placed in rows like a room
 * plan. updateValues reads the block header and payload bytes into blockData and blockCount.
 * createDisplay then rebuilds every control, and refreshDisplay sets each checkbox from its bit
 * and shows or hides the checkboxes by whether a block exists. Clicks keep left and right partner
 * boxes equal, and updateData packs the left-hand and centre boxes back into two bitmask bytes
 * plus a zero byte. The add and delete buttons create a blank block or clear it, and each one is
 * followed by a full rebuild.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EEdit2 {
    class gbCeaSpeakers: baseCeaGroupBox {
        /// <summary>
        /// Tag ids for the speaker checkboxes. Controls are found again by these ids after every
        /// rebuild, so each id must stay unique within this group box.
        /// </summary>
        const int TAG_FL    = 0x0100;
        const int TAG_FC    = 0x0200;
        const int TAG_FR    = 0x0300;
        const int TAG_FLC   = 0x0400;
        const int TAG_FRC   = 0x0500;
        const int TAG_RL    = 0x0600;
        const int TAG_RC    = 0x0700;
        const int TAG_RR    = 0x0800;
        const int TAG_RLC   = 0x0900;
        const int TAG_RRC   = 0x0a00;
        const int TAG_LFE   = 0x0b00;
        const int TAG_FLW   = 0x0c00;
        const int TAG_FRW   = 0x0d00;
        const int TAG_FLH   = 0x0e00;
        const int TAG_FCH   = 0x0f00;
        const int TAG_FRH   = 0x1000;
        const int TAG_TC    = 0x1100;
        /// <summary>
        /// Payload bytes in one block; blockCount is the header's masked payload length divided by
        /// this, so a payload of 3 gives 1 and a payload of 0 gives 0.
        /// </summary>
        const int BLOCK_SIZE = 3;
        /// <summary>
        /// Number of bytes updateValues copies from the source array, so the caller's array needs
        /// at least offset + 9 bytes.
        /// </summary>
        const int BLOCK_MAX = 3 * 3;
        /// <summary>
        /// Zero means no block: refreshDisplay hides the checkboxes and shows the add button, and
        /// updateData reports a length of 0.
        /// </summary>
        int blockCount = 0;
        /// <summary>
        /// Index 0 holds the header, 1 and 2 hold the speaker bitmasks read by refreshDisplay, and
        /// 3 holds the zero byte written by updateData.
        /// </summary>
        byte[] blockData = new byte[32];

        /// <summary>
        /// Reassigned on each createDisplay so that updateFontStyle can reach the current
        /// checkboxes directly without a tag lookup.
        /// </summary>
        ECB cb_fl, cb_fc, cb_fr, cb_flc, cb_frc, cb_rl, cb_rc, cb_rr, cb_rlc, cb_rrc;
        ECB cb_lfe, cb_flw, cb_frw, cb_flh, cb_fch, cb_frh, cb_tc;
        /// <summary>
        /// Bold and regular fonts, made once by updateFontStyle and kept across rebuilds.
        /// </summary>
        Font bf, rf;

        /// <summary>
        /// Builds only the add and delete buttons; the checkboxes do not exist until updateValues
        /// or the add button calls createDisplay.
        /// </summary>
        public gbCeaSpeakers() : base() {
            Text = "CEA Data Block Tag Code 4";
            addButtons();
            ((Button)Util.findControl(Controls, new Tag(GTAG_DEL, false))).Visible = false;
        }

        /// <summary>
        /// Packs the checkbox states into a 4-byte result. For example, with FL, FC and LFE
        /// checked, b = 0x01 | 0x04 | 0x02 = 0x07, c = 0, and the header is BTAG_SPEAKER + 3 for
        /// one block.
        /// </summary>
        public override Buffer updateData() {
            Buffer bufferResult = new Buffer();
            byte b, c, d = 0x0;

            b = c = d = 0x0;
            // If the checkboxes have not been built yet, only the buttons exist, so the result is
            // empty.
            if (null == (ECB)Util.findControl(Controls, new Tag(TAG_FLW, false))) {
                bufferResult.len = 0;
                bufferResult.offset = 0;
                return bufferResult;
            }

            // Only the left-hand box of each mirrored pair is read. The right-hand boxes rely on
            // cb_Click having kept them equal.
            try {
                b = setBit(b, 0x80, ((ECB)Util.findControl(Controls, new Tag(TAG_FLW, false))).Checked);
                b = setBit(b, 0x40, ((ECB)Util.findControl(Controls, new Tag(TAG_RLC, false))).Checked);
                b = setBit(b, 0x20, ((ECB)Util.findControl(Controls, new Tag(TAG_FLC, false))).Checked);
                b = setBit(b, 0x10, ((ECB)Util.findControl(Controls, new Tag(TAG_RC, false))).Checked);
                b = setBit(b, 0x08, ((ECB)Util.findControl(Controls, new Tag(TAG_RL, false))).Checked);
                b = setBit(b, 0x04, ((ECB)Util.findControl(Controls, new Tag(TAG_FC, false))).Checked);
                b = setBit(b, 0x02, ((ECB)Util.findControl(Controls, new Tag(TAG_LFE, false))).Checked);
                b = setBit(b, 0x01, ((ECB)Util.findControl(Controls, new Tag(TAG_FL, false))).Checked);
                c = setBit(c, 0x04, ((ECB)Util.findControl(Controls, new Tag(TAG_FCH, false))).Checked);
                c = setBit(c, 0x02, ((ECB)Util.findControl(Controls, new Tag(TAG_TC, false))).Checked);
                c = setBit(c, 0x01, ((ECB)Util.findControl(Controls, new Tag(TAG_FLH, false))).Checked);

                // The header is recomputed from blockCount here, so a header value left in
                // blockData by btn_Click or updateValues is overwritten.
                blockData[0] = (byte)(BTAG_SPEAKER + BLOCK_SIZE * blockCount);
                blockData[1] = b;
                blockData[2] = c;
                blockData[3] = d;
                bufferResult.data[0] = blockData[0];
                bufferResult.data[1] = blockData[1];
                bufferResult.data[2] = blockData[2];
                bufferResult.data[3] = blockData[3];
                // A length of 0 tells the caller to emit nothing even though the four bytes were
                // filled in.
                bufferResult.len = (blockCount > 0) ? (1 + BLOCK_SIZE) : 0;
                bufferResult.offset = 0;
            } catch (NullReferenceException) {
                bufferResult.len = 0;
                bufferResult.offset = 0;
            } catch (Exception) {
                bufferResult.len = 0;
                bufferResult.offset = 0;
            }
            return bufferResult;
        }

        public override void updateValues(byte[] b, int offset) {
            // Example: a masked payload length of 3 gives blockCount 1, and a length of 0 gives 0,
            // which hides the checkboxes.
            blockCount = (b[offset] & PAYLOADMASK) / BLOCK_SIZE;
            for (int i = 0; i < BLOCK_MAX; i++) blockData[i] = b[offset + i];
            // createDisplay already ends with refreshDisplay, so the call after it runs the
            // refresh a second time on the same data.
            createDisplay(blockData, 0);
            refreshDisplay();
        }

        /// <summary>
        /// Layout uses a unit width equal to the width of seven '8' characters and a unit height of
        /// two text lines. The FC, FCH, TC and RC boxes all sit at column 3 so they line up as a
        /// centre column.
        /// </summary>
        private void createDisplay(byte[] b, int offset) {
            int unitWidth, unitHeight;

            // Controls start to the right of the delete button's recorded position, and the same
            // offset is added again after the rebuild.
            Point ptStart = new Point(ptDelButton.X + szDelButton.Width +  Bld.padding / 2, ptDelButton.Y);
            ECB cb;
            Point pt;

            // Every control is disposed, and the add and delete buttons are created again. This
            // is why all lookups go by tag instead of keeping references across rebuilds.
            Util.disposeControls(Controls);
            addButtons();

            ptStart.Offset(szDelButton.Width + Bld.padding, 0);
            pt = ptStart;

            // Measured with the current font, so the grid spacing follows font size and DPI.
            unitWidth = Util.MeasureDisplayStringWidth(this, "8888888", Font);
            unitHeight = 2 * Font.Height;
            pt.Offset(unitWidth, 0);
            // Top row: FLH, FCH and FRH at columns 1, 3 and 5.
            cb = new ECB(new Tag(TAG_FLH, false), "FLH", pt);
            cb_flh = cb;
            Controls.Add(cb);
            pt.Offset(2 * unitWidth, 0);
            cb = new ECB(new Tag(TAG_FCH, false), "FCH", pt);
            cb_fch = cb;
            Controls.Add(cb);
            pt.Offset(2 * unitWidth, 0);
            cb = new ECB(new Tag(TAG_FRH, false), "FRH", pt);
            cb_frh = cb;
            Controls.Add(cb);

            pt = ptStart;
            pt.Offset(0, unitHeight);
            // Second row: seven boxes from FLW at column 0 to FRW at column 6, one unit apart.
            cb = new ECB(new Tag(TAG_FLW, false), "FLW", pt);
            cb_flw = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_FL, false), "FL", pt);
            cb_fl = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_FLC, false), "FLC", pt);
            cb_flc = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_FC, false), "FC", pt);
            cb_fc = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_FRC, false), "FRC", pt);
            cb_frc = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_FR, false), "FR", pt);
            cb_fr = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_FRW, false), "FRW", pt);
            cb_frw = cb;
            Controls.Add(cb);

            pt = ptStart;
            pt.Offset(3 * unitWidth, 2 * unitHeight);
            // Third row: TC at column 3, and LFE half a column right of column 5.
            cb = new ECB(new Tag(TAG_TC, false), "TC", pt);
            cb_tc = cb;
            Controls.Add(cb);
            pt.Offset(2 * unitWidth + unitWidth / 2, 0);
            cb = new ECB(new Tag(TAG_LFE, false), "LFE", pt);
            cb_lfe = cb;
            Controls.Add(cb);

            pt = ptStart;
            pt.Offset(unitWidth, 3 * unitHeight);
            // Bottom row: RL to RR at columns 1 through 5.
            cb = new ECB(new Tag(TAG_RL, false), "RL", pt);
            cb_rl = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_RLC, false), "RLC", pt);
            cb_rlc = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_RC, false), "RC", pt);
            cb_rc = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_RRC, false), "RRC", pt);
            cb_rrc = cb;
            Controls.Add(cb);
            pt.Offset(unitWidth, 0);
            cb = new ECB(new Tag(TAG_RR, false), "RR", pt);
            cb_rr = cb;
            Controls.Add(cb);

            // postCreate runs after all checkboxes are added, before their states and visibility
            // are set.
            postCreate();
            refreshDisplay();
        }

        private void refreshDisplay() {
            // Each pair shares one bit, so both partner boxes are set from the same mask below.
            // For example, byte 1 = 0x01 checks both FL and FR.
            byte b_flw      = blockData[1], b_rlc = blockData[1], b_flc = blockData[1], b_fc = blockData[1];
            byte b_rl       = blockData[1], b_lfe = blockData[1], b_fl  = blockData[1];

            // Byte 2 carries FCH at 0x04, TC at 0x02 and the FLH/FRH pair at 0x01.
            byte b_fch      = blockData[2], b_tc  = blockData[2], b_flh = blockData[2];

            ((ECB)Util.findControl(Controls, new Tag(TAG_FLW, false))).Checked = isSet(b_flw, 0x80);
            ((ECB)Util.findControl(Controls, new Tag(TAG_FRW, false))).Checked = isSet(b_flw, 0x80);

            ((ECB)Util.findControl(Controls, new Tag(TAG_RLC, false))).Checked = isSet(b_rlc, 0x40);
            ((ECB)Util.findControl(Controls, new Tag(TAG_RRC, false))).Checked = isSet(b_rlc, 0x40);

            ((ECB)Util.findControl(Controls, new Tag(TAG_FLC, false))).Checked = isSet(b_flc, 0x20);
            ((ECB)Util.findControl(Controls, new Tag(TAG_FRC, false))).Checked = isSet(b_flc, 0x20);

            ((ECB)Util.findControl(Controls, new Tag(TAG_RC, false))).Checked  = isSet(b_rlc, 0x10);
            ((ECB)Util.findControl(Controls, new Tag(TAG_RL, false))).Checked  = isSet(b_rl,  0x08);
            ((ECB)Util.findControl(Controls, new Tag(TAG_RR, false))).Checked  = isSet(b_rl,  0x08);
            ((ECB)Util.findControl(Controls, new Tag(TAG_FC, false))).Checked  = isSet(b_fc,  0x04);
            ((ECB)Util.findControl(Controls, new Tag(TAG_LFE, false))).Checked = isSet(b_lfe, 0x02);

            ((ECB)Util.findControl(Controls, new Tag(TAG_FL, false))).Checked  = isSet(b_fl,  0x01);
            ((ECB)Util.findControl(Controls, new Tag(TAG_FR, false))).Checked  = isSet(b_fl,  0x01);

            ((ECB)Util.findControl(Controls, new Tag(TAG_FCH, false))).Checked = isSet(b_fch, 0x04);
            ((ECB)Util.findControl(Controls, new Tag(TAG_TC, false))).Checked  = isSet(b_tc,  0x02);

            ((ECB)Util.findControl(Controls, new Tag(TAG_FLH, false))).Checked = isSet(b_flh, 0x01);
            ((ECB)Util.findControl(Controls, new Tag(TAG_FRH, false))).Checked = isSet(b_flh, 0x01);

            // Exactly one of the add and delete buttons is visible at a time, depending on whether
            // a block exists.
            bool block_present = (blockCount > 0);
            ((Button)Util.findControl(Controls, new Tag(GTAG_ADD, false))).Visible = !block_present;
            ((Button)Util.findControl(Controls, new Tag(GTAG_DEL, false))).Visible = block_present;

            ((ECB)Util.findControl(Controls, new Tag(TAG_FLW, false))).Visible = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_FRW, false))).Visible = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_RLC, false))).Visible = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_RRC, false))).Visible = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_FLC, false))).Visible = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_FRC, false))).Visible = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_RC, false))).Visible  = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_RL, false))).Visible  = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_RR, false))).Visible  = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_FC, false))).Visible  = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_LFE, false))).Visible = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_FL, false))).Visible  = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_FR, false))).Visible  = block_present;

            ((ECB)Util.findControl(Controls, new Tag(TAG_FCH, false))).Visible = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_TC, false))).Visible  = block_present;

            ((ECB)Util.findControl(Controls, new Tag(TAG_FLH, false))).Visible = block_present;
            ((ECB)Util.findControl(Controls, new Tag(TAG_FRH, false))).Visible = block_present;

            // Runs last so the bold and regular fonts match the Checked states just set.
            updateFontStyle();
        }

        private void updateFontStyle() {
            // Both fonts are derived from FL's font on the first call and then reused. This needs
            // createDisplay to have run first; otherwise cb_fl is null.
            bf = bf ?? new Font(cb_fl.Font, FontStyle.Bold);
            rf = rf ?? new Font( cb_fl.Font, FontStyle.Regular);

            // Checked speakers are shown in bold and unchecked ones in regular.
            cb_fl.Font  = cb_fl.Checked ? bf : rf;
            cb_fc.Font  = cb_fc.Checked ? bf : rf;
            cb_fr.Font  = cb_fr.Checked ? bf : rf;
            cb_flc.Font = cb_flc.Checked ? bf : rf;
            cb_frc.Font = cb_frc.Checked ? bf : rf;
            cb_rl.Font  = cb_rl.Checked ? bf : rf;
            cb_rc.Font  = cb_rc.Checked ? bf : rf;
            cb_rr.Font  = cb_rr.Checked ? bf : rf;
            cb_rlc.Font = cb_rlc.Checked ? bf : rf;
            cb_rrc.Font = cb_rrc.Checked ? bf : rf;
            cb_lfe.Font = cb_lfe.Checked ? bf : rf;
            cb_flw.Font = cb_flw.Checked ? bf : rf;
            cb_frw.Font = cb_frw.Checked ? bf : rf;
            cb_flh.Font = cb_flh.Checked ? bf : rf;
            cb_fch.Font = cb_fch.Checked ? bf : rf;
            cb_frh.Font = cb_frh.Checked ? bf : rf;
            cb_tc.Font  = cb_tc.Checked ? bf : rf;
        }

        /// <summary>
        /// Mirrors a click onto the partner box for the six left/right pairs. FC, RC, LFE, FCH and
        /// TC have no partner and only get a font update.
        /// </summary>
        public override void cb_Click(Object sender, EventArgs e) {
            CheckBox cb = (CheckBox)sender;
            Tag t = (Tag)cb.Tag;
            int tag = t.id;

            // The partner must match because updateData stores only the left box of each pair and
            // refreshDisplay sets both from one bit.
            if (TAG_FLW == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_FRW, false))).Checked = cb.Checked;
            else if (TAG_FRW == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_FLW, false))).Checked = cb.Checked;
            else if (TAG_RLC == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_RRC, false))).Checked = cb.Checked;
            else if (TAG_RRC == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_RLC, false))).Checked = cb.Checked;
            else if (TAG_FLC == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_FRC, false))).Checked = cb.Checked;
            else if (TAG_FRC == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_FLC, false))).Checked = cb.Checked;
            else if (TAG_RL == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_RR, false))).Checked = cb.Checked;
            else if (TAG_RR == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_RL, false))).Checked = cb.Checked;
            else if (TAG_FL == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_FR, false))).Checked = cb.Checked;
            else if (TAG_FR == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_FL, false))).Checked = cb.Checked;
            else if (TAG_FLH == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_FRH, false))).Checked = cb.Checked;
            else if (TAG_FRH == tag)
                ((ECB)Util.findControl(Controls, new Tag(TAG_FLH, false))).Checked = cb.Checked;

            // Refreshes bold state for all boxes, including the partner just changed.
            updateFontStyle();
        }

        public override void btn_Click(Object sender, EventArgs e) {
            Button b = (Button)sender;
            Tag t = (Tag)b.Tag;
            // The high bits select the command. The low byte is split off as well, but the
            // branches below only compare cmd.
            int cmd = t.id & KEYMASK, tag = t.id & 0xff;

            if (GTAG_DEL == cmd) {
                // Deleting with no block present does nothing and leaves the display as it is.
                if (blockCount > 0) {
                    // Clears the payload and sets blockCount to 0, so the rebuilt display hides
                    // the checkboxes and updateData reports a length of 0.
                    blockData[0] = BTAG_SPEAKER;
                    blockData[1] = 0;
                    blockData[2] = 0;
                    blockData[3] = 0;
                    blockCount = 0;
                    createDisplay(blockData, 0);
                }
            } else if (GTAG_ADD == cmd) {
                // The header is written as a fixed literal here, but updateData rebuilds it from
                // BTAG_SPEAKER and blockCount anyway.
                blockData[0] = 0x83;
                blockData[1] = 0x0;
                blockData[2] = 0x0;
                blockData[3] = 0x0;
                // One block with every speaker bit cleared, so the rebuild shows all checkboxes
                // unchecked and the delete button visible.
                blockCount = 1;
                createDisplay(blockData, 0);
            }
        }
    }
}
