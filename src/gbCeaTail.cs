/*
 * Shows the byte at position 127 of a block as a read-only two-digit hex box labelled as a
 * checksum. updateValues copies b[127+offset] into the box, and updateData writes the box value
 * back to position 127 of a new Buffer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GLib;
using System.Drawing;

namespace EEdit2 {
    public class gbCeaTail : baseGroupBox {
        private const int TAG_CHECK= 1;

        public gbCeaTail() {
            enableUpdate = false;
            Text = "Tail";
            Font = new System.Drawing.Font(Bld.font_family, Bld.font_size);
            ELBL elbl;
            GTextBox gtb;
            Point p1, p;
            Graphics g = CreateGraphics();
            // The label is right-aligned to the width of twelve '8' characters, and the hex box
            // sits 2 pixels to its right.
            p1 = new Point(Util.MeasureDisplayStringWidth(g, "888888888888", Font), FontHeight+Bld.spacing_dy);
            p = p1;
            elbl = new ELBL(null, "Checksum (0x)", 0, p, ContentAlignment.TopRight);
            elbl.Height += 2;
            Controls.Add(elbl);

            p = p1;
            p.Offset(2, 0);
            int ww;
            ww = Util.MeasureDisplayStringWidth(g, "00", Font);
            g.Dispose();
            gtb = Util.GTB(p, ww, TAG_CHECK, GTextBox.StringBase.HEX, 0, 0, HorizontalAlignment.Center);
            gtb.ReadOnly = true;
            // X2 keeps a leading zero, so a value of 10 shows as 0A.
            gtb.Format = "X2";
            Controls.Add(gtb);

            attachEvents();
            Size s = Util.getControlSize(this);
            s.Height += Bld.padding;
            s.Width += Bld.padding;
            Size = s;
        }
        public override void updateValues(byte[] b, int offset) {
            ((GTextBox)Util.findControl(Controls, new Tag(TAG_CHECK, false))).ValueAsHexadecimal = b[127+offset];
        }
        public override Buffer updateData() {
            Buffer b = new Buffer();
            b.data[127] = (byte)((GTextBox)Util.findControl(Controls, new Tag(TAG_CHECK, false))).ValueAsHexadecimal;
            // Offset 127 and len 1 mark only this single byte as the data produced by this box.
            b.offset = 127;
            b.len = 1;
            return b;
        }
        public override void updateValues(Buffer b) { }
    }
}
