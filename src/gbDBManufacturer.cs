/*
 * Builds a group box with one hex index box (00–0F) and thirteen hex byte boxes (00–FF), and
 * converts them to and from an 18-byte record. Byte 3 holds the index, bytes 5–17 hold the
 * thirteen values, and bytes 0–2 and 4 are zero. Boxes are looked up by Tag through findGTB, so
 * each tag must be unique within the box.
 */
using GLib;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EEdit2
{
    public class gbDBManufacturer : baseGroupBox
    {
        /// <summary>
        /// Tag 100 keeps the index box apart from the byte boxes, which take tags 0 through 12.
        /// </summary>
        private const int TAG_INDEX = 100;

        private const int TAG_HEX0 = 0;

        private const int TAG_ASC0 = 20;

        public gbDBManufacturer()
        {
            int lineHeight = base.FontHeight + Bld.padding;
            this.Text = "Manufacturer (0x0F-0x00)";
            Point location = new Point(2 * Bld.padding, 2 * Bld.padding);
            ELBL ctrl = new ELBL(null, "Index:", 0, location, ContentAlignment.TopLeft);
            this.Controls.Add(ctrl);
            location.Offset(ctrl.Width, 0);
            int boxWidth = Util.MeasureDisplayStringWidth(this, "888", this.Font);
            GTextBox gtextBox = Util.GTB(location, boxWidth, TAG_INDEX, GTextBox.StringBase.HEX, 0, 15, HorizontalAlignment.Center);
            gtextBox.Format = "X2";
            gtextBox.MaxLength = 2;
            gtextBox.BackColor = Color.AliceBlue;
            this.Controls.Add(gtextBox);
            location = new Point(2 * Bld.padding, 2 * Bld.padding);
            // The second row starts one line height plus one padding below the first.
            location.Offset(0, lineHeight + Bld.padding);
            ctrl = new ELBL(null, "Hex:", 0, location, ContentAlignment.TopLeft);
            this.Controls.Add(ctrl);
            location.Offset(ctrl.Width, 0);
            boxWidth = Util.MeasureDisplayStringWidth(this, "88", this.Font);
            for (int i = 0; i < 13; i++)
            {
                gtextBox = Util.GTB(location, boxWidth, i, GTextBox.StringBase.HEX, 0, 255, HorizontalAlignment.Center);
                gtextBox.Format = "X2";
                gtextBox.MaxLength = 2;
                gtextBox.BackColor = Color.AliceBlue;
                this.Controls.Add(gtextBox);
                // Each box moves the next one right by its own width plus half a padding.
                location.Offset(gtextBox.Width + Bld.padding / 2, 0);
            }
            base.postBuild();
            Random random = new Random();
            this.Tag = random.Next(1000);
        }

        public override Buffer updateData()
        {
            Buffer buffer = new Buffer();
            if (this.enableUpdate)
            {
                buffer.data[0] = 0;
                buffer.data[1] = 0;
                buffer.data[2] = 0;
                // The box range limits the index to 0–15, so the byte cast keeps the whole value.
                buffer.data[3] = (byte)base.findGTB(TAG_INDEX).ValueAsHexadecimal;
                buffer.data[4] = 0;
                for (int i = 0; i < 13; i++)
                {
                    // Box i goes to byte i + 5, so box 0 fills byte 5 and box 12 fills byte 17,
                    // the last of the 18 bytes.
                    buffer.data[i + 5] = (byte)base.findGTB(i).ValueAsHexadecimal;
                }
                buffer.offset = 0;
                buffer.len = 18;
            }
            return buffer;
        }

        public override void updateValues(Buffer b)
        {
            // Reads relative to b.offset: a record at offset 36 takes its index from byte 39 and
            // its values from bytes 41–53. Unlike updateData, this runs whether or not updates are
            // enabled.
            base.findGTB(TAG_INDEX).ValueAsHexadecimal = b.data[b.offset + 3];
            for (int i = 0; i < 13; i++)
            {
                base.findGTB(i).ValueAsHexadecimal = b.data[b.offset + 5 + i];
            }
        }
    }
}
