/*
 * Builds two read-only rows, found later by tag. The labels are right-aligned at the width of the
 * longer label, and the boxes sit just right of them. updateData hands back only bytes 126 and 127
 * as a two-byte buffer. updateValues copies those bytes into the boxes while the box is marked
 * dirty.
 */
using System;
using System.Windows.Forms;
using GLib;
using System.Drawing;

namespace EEdit2 {
    /// <summary>
    /// Tail box of the base block: the extension count (byte 126) and the checksum (byte 127),
    /// both shown only; Form1 rewrites them on every update.
    /// </summary>
    public class gbTail : baseGroupBox {
        private const int TAG_EXTENSIONS = 1;
        private const int TAG_CHECK = 2;
        private const int OFFSET = 126;

        public gbTail() {
            Text = "Tail";
            ELBL elbl;
            GTextBox gtb;
            Point p1, p;
            p1 = new Point(Util.MeasureDisplayStringWidth(this, "Extension Blocks", Font), FontHeight + Bld.spacing_dy);
            p = p1;
            elbl = new ELBL(null, "Extension Blocks", 0, p, ContentAlignment.TopRight);
            Controls.Add(elbl);
            p.Offset(0, elbl.Height + 2 * Bld.spacing_dy);
            elbl = new ELBL(null, "Checksum (0x)", 0, p, ContentAlignment.TopRight);
            Controls.Add(elbl);

            p = p1;
            p.Offset(2, 0);
            int ww = Util.MeasureDisplayStringWidth(this, "000", Font);
            // Three digits wide, enough for 0 to 255.
            gtb = Util.GTB(p, ww, TAG_EXTENSIONS, GTextBox.StringBase.DECIMAL, 0, 255, HorizontalAlignment.Center);
            gtb.ReadOnly = true;
            gtb.ValueAsDecimal = 0;
            Controls.Add(gtb);

            p.Offset(0, elbl.Height + 2 * Bld.spacing_dy);
            gtb = Util.GTB(p, ww, TAG_CHECK, GTextBox.StringBase.HEX, 0, 255, HorizontalAlignment.Center);
            gtb.ReadOnly = true;
            gtb.Format = "X2";
            gtb.ValueAsHexadecimal = 0;
            Controls.Add(gtb);

            postBuild();
        }

        public override Buffer updateData() {
            Buffer b = new Buffer();
            b.data[OFFSET] = (byte)findGTB(TAG_EXTENSIONS).ValueAsDecimal;
            b.data[OFFSET + 1] = (byte)findGTB(TAG_CHECK).ValueAsHexadecimal;
            // offset and len mark these two bytes as the only ones this box supplies.
            b.offset = OFFSET;
            b.len = 2;
            return b;
        }

        public override void updateValues(Buffer b) {
            if (dirty == false)
                return;

            // Cleared before loading, so later calls skip until dirty is set again.
            dirty = false;

            findGTB(TAG_EXTENSIONS).ValueAsDecimal = b.data[OFFSET];
            findGTB(TAG_CHECK).ValueAsHexadecimal = b.data[OFFSET + 1];
        }
    }
}
