/*
 * A group box base that builds Add and Delete image buttons, sizes itself to its contents and
 * draws rotated text. Each button from addImageButton carries a Tag keyed by a GTAG constant and
 * routes its Click to the virtual btn_Click, which does nothing here, so subclasses react by tag.
 * addButtons places Delete beside Add using the position addAddButton records. postCreate attaches
 * events and then fixes the final size.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EEdit2
{
    class baseCeaGroupBox : baseGroupBox
    {
        // keys for buttons
        public const int GTAG_ADD    = 0x01000000;
        /// <summary>
        /// The GTAG keys use only bits 24 to 30, so GKEYMASK below can pick them out of a larger
        /// value.
        /// </summary>
        public const int GTAG_DEL    = 0x02000000;
        public const int GTAG_UP     = 0x03000000;
        public const int GTAG_DOWN   = 0x04000000;
        public const int GTAG_EXPAND = 0x05000000;
        // for headers/labels
        public const byte PAYLOADMASK = 0x1F;
        // for Speaker_Sub_Block
        public const int INDEX     = 0x01;
        /// <summary>
        /// Keeps the low byte, e.g. 0x01000005 &amp; INDEXMASK gives 5.
        /// </summary>
        public const int INDEXMASK = 0xFF;
        // for no button
        public const int KEYMASK  = 0x7FFFFF00;
        /// <summary>
        /// KEYMASK keeps bits 8 to 30 and drops the low index byte, while GKEYMASK keeps only the
        /// button key byte.
        /// </summary>
        public const int GKEYMASK = 0x7F000000;
        // DBlock extension types
        public const byte BTAG_AUDIO   = 0x20;
        /// <summary>
        /// These values set only the top three bits of a byte, which leaves the five bits of
        /// PAYLOADMASK free, e.g. 0x23 &amp; PAYLOADMASK gives 3.
        /// </summary>
        public const byte BTAG_VIDEO   = 0x40;
        public const byte BTAG_SPEAKER = 0x80;
        public const byte BTAG_VENDOR  = 0x60;
        public const byte BTAG_DTC     = 0xA0;
        public const byte BTAG_EXT     = 0xE0;    // NOT an extension.. just value

        // member vars
        public Point ptAddButton;
        public Size szAddButton;
        public Point ptDelButton;
        public Size szDelButton;

        public void addButtons()
        {
            Button btnAdd = addAddButton();
            Button btnDelete = addDeleteButton();

            // Both buttons are first placed at the same point, so Delete is moved to Add's right
            // edge plus padding, e.g. X 4 and width 23 with padding 4 gives X 31.
            btnDelete.Location = new Point(ptAddButton.X + szAddButton.Width + Bld.padding, ptAddButton.Y);
        }

        public virtual Button addAddButton(bool enabled = true)
        {
            Point pt = new Point(Bld.padding, FontHeight + Bld.padding);
            Image img = (Image)Form1.resource.GetObject("Add");

            Button add = addImageButton(pt, null, new Tag(GTAG_ADD, false), img, "Add");
            add.Enabled = enabled;

            this.ptAddButton = add.Location;
            this.szAddButton = add.Size;

            return add;
        }

        public virtual Button addDeleteButton(bool enabled = true)
        {
            Point pt = new Point(Bld.padding, FontHeight + Bld.padding);
            Image img = (Image)Form1.resource.GetObject("Delete");

            Button del = addImageButton(pt, null, new Tag(GTAG_DEL, false), img, "Delete");
            del.Enabled = enabled;

            this.ptDelButton = del.Location;
            this.szDelButton = del.Size;

            return del;
        }

        // adds a button
        public virtual Button addImageButton(Point pt, string text = null, Tag tag = null, Image picture = null, string tip = "")
        {
            Button btn = new Button();
            btn.Location = pt;

            if (text != null)
            {
                // The extra "8" adds about one character of room around the measured text.
                btn.Width = Util.MeasureDisplayStringWidth(this, text + "8", this.Font);
                btn.Text = text;
            }
            else if (picture != null)
            {
                btn.Image = picture;
                // The width is set to the height, so an image-only button is square.
                btn.Width = btn.Height;
            }

            btn.Tag = tag;

            // An empty tip creates no ToolTip.
            if (tip.Length > 0)
            {
                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(btn, tip);
                // Each tip has a window of its own, so it goes with its button.
                btn.Disposed += (sender, e) => toolTip.Dispose();
            }

            btn.Click += new System.EventHandler(btn_Click);
            this.Controls.Add(btn);
            return btn;
        }

        public void postCreate()
        {
            attachEvents();

            Size sz = Util.getControlSize(this);
            // The padding is added to the measured content size so the last controls are not
            // clipped.
            sz.Height += Bld.padding;
            sz.Width += Bld.padding;
            // The box is at least 200 wide, even when its content is narrower.
            sz.Width = Math.Max(sz.Width, 200);
            this.Size = sz; 
        }

        public override Buffer updateData()
        {
            // Returns an empty Buffer; subclasses override this to supply data.
            return new Buffer();
        }

        public void swapByte(ref byte[] array, int i, int j)
        {
            byte temp = array[i];
            array[i] = array[j];
            array[j] = temp;
        }

        public void drawText(Graphics g, string text, float x, float y)
        {
            Font f = new Font(Bld.font_family, Bld.font_size);

            // Rotating by -90 makes the text run bottom to top from (x, y); the last two steps
            // undo the transform in reverse order for later drawing on g.
            g.TranslateTransform(x, y);
            g.RotateTransform(-90);
            g.DrawString(text, f, Form1.brBlack, 0, 0);
            f.Dispose();
            g.RotateTransform(90);
            g.TranslateTransform(-x, -y);
        }

        public virtual void btn_Click(object sender, System.EventArgs e) { }
    }
}
