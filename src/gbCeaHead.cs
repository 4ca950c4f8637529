/*
 * Shows four header bytes of a block in a group box: four read-only hex boxes beside four check
 * boxes. The hex boxes hold the fixed values 2 and 3, a byte copied from position 2, and the low
 * nibble of position 3. The check boxes mirror bits 7 to 4 of that same byte. The constructor lays
 * out a label column, a text box column and a check box column once. updateValues(byte[], offset)
 * then copies bytes from the caller's array into the controls, and updateData reads them back into
 * a new Buffer covering bytes 0 to 3. Each control is looked up again by its integer tag rather
 * than kept in a field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GLib;
using System.Drawing;

namespace EEdit2 {
    public class gbCeaHead : baseGroupBox {
        private const int TAG_TAG=1;
        private const int TAG_REV=2;
        private const int TAG_OFFSET=3;
        private const int TAG_DTDS=4;
        private const int TAG_UNDER=5;
        private const int TAG_AUDIO=6;
        private const int TAG_444=7;
        private const int TAG_422=8;

        public gbCeaHead() {
            enableUpdate = false;
            Text = "Head";
            Font = new System.Drawing.Font(Bld.font_family, Bld.font_size);
            ELBL elbl;
            GTextBox gtb;
            Point p1, p;
            Graphics g = CreateGraphics();
            // Labels are right-aligned to x equal to the measured width of ten '8' characters, and
            // the first row starts one font height plus spacing down from the top.
            p1 = new Point(Util.MeasureDisplayStringWidth(g, "8888888888", Font), FontHeight+Bld.spacing_dy);
            p = p1;

            elbl = new ELBL(null, "Tag", 0, p, ContentAlignment.TopRight);
            // The Tag label is made 2 pixels taller, so the step to the next label is 2 pixels
            // larger than later steps; the text box column steps by h instead and stays uniform.
            elbl.Height += 2;
            Controls.Add(elbl);
            p.Offset(0, elbl.Height + 2*Bld.spacing_dy);

            elbl = new ELBL(null, "Revision", 0, p, ContentAlignment.TopRight);
            Controls.Add(elbl);

            int h;
            // h, the Revision label height plus twice the spacing, becomes the row pitch for both
            // the text box column and the check box column.
            h = elbl.Height+2*Bld.spacing_dy;
            p.Offset(0, elbl.Height + 2 * Bld.spacing_dy);

            elbl = new ELBL(null, "Offset", 0, p, ContentAlignment.TopRight);
            Controls.Add(elbl);

            p.Offset(0, elbl.Height+2*Bld.spacing_dy);
            elbl = new ELBL(null, "Native DTDs", 0, p, ContentAlignment.TopRight);
            Controls.Add(elbl);

            // Point is a value type, so p1 still holds the first row position; the text boxes
            // start there, 2 pixels right of the labels' right edge.
            p = p1;
            p.Offset(2, 0);
            int ww;
            ww = Util.MeasureDisplayStringWidth(g, "00", Font);
            // The Tag box is read-only and set to 2; updateValues sets it to 2 again whatever the
            // input bytes hold.
            gtb = Util.GTB(p, ww, TAG_TAG, GTextBox.StringBase.HEX, 2, 2, HorizontalAlignment.Center);
            gtb.ReadOnly = true;
            gtb.Format = "X";
            gtb.ValueAsHexadecimal = 2;
            Controls.Add(gtb);

            p.Offset(0,h);
            ww = Util.MeasureDisplayStringWidth(g, "00", Font);
            gtb = Util.GTB(p, ww, TAG_REV, GTextBox.StringBase.HEX, 3, 3, HorizontalAlignment.Center);
            gtb.ReadOnly = true;
            gtb.ValueAsHexadecimal = 3;
            gtb.Format = "X";
            Controls.Add(gtb);

            p.Offset(0,h);
            ww = Util.MeasureDisplayStringWidth(g, "00", Font);
            gtb = Util.GTB(p, ww, TAG_OFFSET, GTextBox.StringBase.HEX, 0, 255, HorizontalAlignment.Center);
            gtb.Format = "X";
            gtb.ReadOnly = true;
            Controls.Add(gtb);

            p.Offset(0,h);
            ww = Util.MeasureDisplayStringWidth(g, "00", Font);
            // This is the last measurement, so the Graphics from CreateGraphics is released here.
            g.Dispose();
            // Holds only the low nibble of byte 3; the high nibble is shown by the four check
            // boxes.
            gtb = Util.GTB(p, ww, TAG_DTDS, GTextBox.StringBase.HEX, 0, 15, HorizontalAlignment.Center);
            gtb.Format = "X";
            gtb.ReadOnly = true;
            Controls.Add(gtb);

            // The check box column starts on the first row, shifted right past the text box width
            // plus four paddings.
            p1.Offset(gtb.Width+4*Bld.padding, 0);
            ECB ecb;
            ecb=new ECB(new Tag(TAG_UNDER,false),"Underscan",p1);
            Controls.Add(ecb);

            p1.Offset(0,h);
            ecb=new ECB(new Tag(TAG_AUDIO,false),"Audio",p1);
            Controls.Add(ecb);

            p1.Offset(0,h);
            ecb=new ECB(new Tag(TAG_444,false),"YCbCr 444",p1);
            Controls.Add(ecb);

            p1.Offset(0,h);
            ecb=new ECB(new Tag(TAG_422,false),"YCbCr 422",p1);
            Controls.Add(ecb);

            // Hooks each ECB's Click to the virtual cb_Click, then sizes the box to its children
            // plus one padding each way, without postBuild's minimum height or caption width
            // check.
            attachEvents();
            Size s=Util.getControlSize(this);
            s.Height+=Bld.padding;
            s.Width+=Bld.padding;
            Size=s;
        }
        /// <summary>
        /// Reads only b[offset+2] and b[offset+3]. For example, b[offset+3] = 0xE3 gives DTDs 3
        /// with Underscan, Audio and YCbCr 444 checked and YCbCr 422 unchecked.
        /// </summary>
        public override void updateValues(byte[] b,int offset) {
            ((GTextBox)Util.findControl(Controls, new Tag(TAG_TAG, false))).ValueAsHexadecimal = 2;
            ((GTextBox)Util.findControl(Controls, new Tag(TAG_REV, false))).ValueAsHexadecimal = 3;
            ((GTextBox)Util.findControl(Controls, new Tag(TAG_OFFSET, false))).ValueAsHexadecimal = b[2+offset];
            ((GTextBox)Util.findControl(Controls, new Tag(TAG_DTDS, false))).ValueAsHexadecimal = (byte)(b[3+offset] & 15);
            ((CheckBox)Util.findControl(Controls, new Tag(TAG_UNDER, false))).Checked = isSet(b[3+offset], (byte)baseGroupBox.BIT7);
            ((CheckBox)Util.findControl(Controls, new Tag(TAG_AUDIO, false))).Checked = isSet(b[3+offset], (byte)baseGroupBox.BIT6);
            ((CheckBox)Util.findControl(Controls, new Tag(TAG_444, false))).Checked = isSet(b[3+offset], (byte)baseGroupBox.BIT5);
            ((CheckBox)Util.findControl(Controls, new Tag(TAG_422, false))).Checked = isSet(b[3+offset], (byte)baseGroupBox.BIT4);
        }
        public override Buffer updateData() {
            Buffer b = new Buffer();
            b.data[0] = (byte)((GTextBox)Util.findControl(Controls, new Tag(TAG_TAG, false))).ValueAsHexadecimal;
            b.data[1] = (byte)((GTextBox)Util.findControl(Controls, new Tag(TAG_REV, false))).ValueAsHexadecimal;
            b.data[2] = (byte)((GTextBox)Util.findControl(Controls, new Tag(TAG_OFFSET, false))).ValueAsHexadecimal;
            // Byte 3 starts from the DTD count, then each setBit call sets or clears one of bits 7
            // to 4 from its check box; for example, count 3 with only Underscan and Audio checked
            // gives 0xC3.
            b.data[3] = (byte)((GTextBox)Util.findControl(Controls, new Tag(TAG_DTDS, false))).ValueAsHexadecimal;
            b.data[3] = setBit(b.data[3], (byte)baseGroupBox.BIT7, ((CheckBox)Util.findControl(Controls, new Tag(TAG_UNDER, false))).Checked);
            b.data[3] = setBit(b.data[3], (byte)baseGroupBox.BIT6, ((CheckBox)Util.findControl(Controls, new Tag(TAG_AUDIO, false))).Checked);
            b.data[3] = setBit(b.data[3], (byte)baseGroupBox.BIT5, ((CheckBox)Util.findControl(Controls, new Tag(TAG_444, false))).Checked);
            b.data[3] = setBit(b.data[3], (byte)baseGroupBox.BIT4, ((CheckBox)Util.findControl(Controls, new Tag(TAG_422, false))).Checked);
            // Offset 0 and len 4 mark the first four bytes of data as the header produced here.
            b.offset = 0;
            b.len = 4;
            return b;
        }
        /// <summary>
        /// Left empty; this box is filled only through the byte-array overload.
        /// </summary>
        public override void updateValues(Buffer b) { }
    }
}
