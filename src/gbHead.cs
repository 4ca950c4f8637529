using System;
using System.Windows.Forms;
using GLib;
using System.Drawing;

namespace EEdit2 {
    /// <summary>
    /// Header box of the base block: the fixed header and the vendor and product fields, bytes 0
    /// to 19.
    /// </summary>
    public class gbHead : baseGroupBox {
        private const int TAG_HEADER = 1;
        private const int TAG_MANUFACTURER = 2;
        private const int TAG_PRODUCT = 3;
        private const int TAG_SERIAL = 4;
        private const int TAG_WEEK = 5;
        private const int TAG_YEAR = 6;
        private const int TAG_VERSION = 7;
        private const int TAG_REVISION = 8;
        private static readonly byte[] HEADER = { 0x00, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x00 };

        /// <summary>
        /// The boxes start with what File &gt; New puts in bytes 0 to 19 (header, year 1990,
        /// version 1.3), because New reads them back before any block is loaded.
        /// </summary>
        public gbHead() {
            Text = "Head";
            ELBL elbl;
            GTextBox gtb;
            Point p1, p;
            // Labels are right-aligned to the width of the longest one; the value column starts
            // just right of it.
            p1 = new Point(Util.MeasureDisplayStringWidth(this, "Serial Number (0x)", Font), FontHeight + Bld.spacing_dy);
            p = p1;
            int h = 0;
            foreach (string s in new string[] { "Header", "Manufacturer ID", "Product Code (0x)", "Serial Number (0x)", "Week", "Year", "Version", "Revision" }) {
                elbl = new ELBL(null, s, 0, p, ContentAlignment.TopRight);
                Controls.Add(elbl);
                h = elbl.Height + 2 * Bld.spacing_dy;
                p.Offset(0, h);
            }

            p = p1;
            p.Offset(2, 0);
            gtb = Util.GTB(p, Util.MeasureDisplayStringWidth(this, "00 FF FF FF FF FF FF 00", Font), TAG_HEADER, GTextBox.StringBase.STR_NONE, 0, 0, HorizontalAlignment.Left);
            // The header is shown as read but always written as 00 FF FF FF FF FF FF 00.
            gtb.ReadOnly = true;
            gtb.Text = BitConverter.ToString(HEADER).Replace('-', ' ');
            Controls.Add(gtb);

            p.Offset(0, h);
            gtb = Util.GTB(p, Util.MeasureDisplayStringWidth(this, "WWW", Font), TAG_MANUFACTURER, GTextBox.StringBase.STR_NONE, 0, 0, HorizontalAlignment.Left);
            gtb.MaxLength = 3;
            Controls.Add(gtb);

            p.Offset(0, h);
            gtb = Util.GTB(p, Util.MeasureDisplayStringWidth(this, "0000", Font), TAG_PRODUCT, GTextBox.StringBase.HEX, 0, 0xFFFF, HorizontalAlignment.Left);
            gtb.Format = "X4";
            gtb.MaxLength = 4;
            gtb.ValueAsHexadecimal = 0;
            Controls.Add(gtb);

            p.Offset(0, h);
            gtb = Util.GTB(p, Util.MeasureDisplayStringWidth(this, "00000000", Font), TAG_SERIAL, GTextBox.StringBase.HEX, 0.0, 4294967295.0, HorizontalAlignment.Left);
            gtb.Format = "X8";
            gtb.MaxLength = 8;
            gtb.ValueAsHexadecimal = 0;
            Controls.Add(gtb);

            p.Offset(0, h);
            gtb = Util.GTB(p, Util.MeasureDisplayStringWidth(this, "000", Font), TAG_WEEK, GTextBox.StringBase.DECIMAL, 0, 255, HorizontalAlignment.Left);
            gtb.ValueAsDecimal = 0;
            Controls.Add(gtb);

            p.Offset(0, h);
            // Byte 17 counts years from 1990.
            gtb = Util.GTB(p, Util.MeasureDisplayStringWidth(this, "0000", Font), TAG_YEAR, GTextBox.StringBase.DECIMAL, 1990, 1990 + 255, HorizontalAlignment.Left);
            gtb.ValueAsDecimal = 1990;
            Controls.Add(gtb);

            p.Offset(0, h);
            gtb = Util.GTB(p, Util.MeasureDisplayStringWidth(this, "000", Font), TAG_VERSION, GTextBox.StringBase.DECIMAL, 0, 255, HorizontalAlignment.Left);
            gtb.ValueAsDecimal = 1;
            Controls.Add(gtb);

            p.Offset(0, h);
            gtb = Util.GTB(p, Util.MeasureDisplayStringWidth(this, "000", Font), TAG_REVISION, GTextBox.StringBase.DECIMAL, 0, 255, HorizontalAlignment.Left);
            gtb.ValueAsDecimal = 3;
            Controls.Add(gtb);

            postBuild();
        }

        /// <summary>
        /// Bytes 8-9 hold three letters of five bits each ('A' = 1 ... 'Z' = 26), the first in bits
        /// 14-10, big-endian; the product code and serial number are little-endian.
        /// </summary>
        public override Buffer updateData() {
            Buffer b = new Buffer();
            string m = findGTB(TAG_MANUFACTURER).Text;
            uint product = findGTB(TAG_PRODUCT).ValueAsHexadecimal;
            uint serial = findGTB(TAG_SERIAL).ValueAsHexadecimal;
            int id = 0;

            HEADER.CopyTo(b.data, 0);
            // A missing letter is written as 0; "a" and "A" both give 1.
            for (int i = 0; i < 3; i++)
                id = (id << 5) + (i < m.Length ? m[i] & 0x1F : 0);
            b.data[8] = (byte)(id >> 8);
            b.data[9] = (byte)id;
            b.data[10] = (byte)product;
            b.data[11] = (byte)(product >> 8);
            for (int i = 0; i < 4; i++)
                b.data[12 + i] = (byte)(serial >> (8 * i));
            b.data[16] = (byte)findGTB(TAG_WEEK).ValueAsDecimal;
            b.data[17] = (byte)(findGTB(TAG_YEAR).ValueAsDecimal - 1990);
            b.data[18] = (byte)findGTB(TAG_VERSION).ValueAsDecimal;
            b.data[19] = (byte)findGTB(TAG_REVISION).ValueAsDecimal;
            b.offset = 0;
            b.len = 20;
            return b;
        }

        /// <summary>
        /// Reads block bytes 0 to 19 (not relative to b.offset, which a descriptor box moves).
        /// </summary>
        public override void updateValues(Buffer b) {
            if (dirty == false)
                return;

            dirty = false;

            int id = (b.data[8] << 8) + b.data[9];
            string m = "";
            for (int i = 10; i >= 0; i -= 5)
                m += (char)('@' + ((id >> i) & 0x1F));

            findGTB(TAG_HEADER).Text = BitConverter.ToString(b.data, 0, 8).Replace('-', ' ');
            findGTB(TAG_MANUFACTURER).Text = m;
            findGTB(TAG_PRODUCT).ValueAsHexadecimal = (uint)(b.data[10] + (b.data[11] << 8));
            findGTB(TAG_SERIAL).ValueAsHexadecimal = BitConverter.ToUInt32(b.data, 12);
            findGTB(TAG_WEEK).ValueAsDecimal = b.data[16];
            findGTB(TAG_YEAR).ValueAsDecimal = 1990 + b.data[17];
            findGTB(TAG_VERSION).ValueAsDecimal = b.data[18];
            findGTB(TAG_REVISION).ValueAsDecimal = b.data[19];
        }
    }
}
