/*
 * Builds the control lists for several panels that edit monitor range limits and detailed-timing
 * stereo, sync and timing fields, placing each label, text box, radio button or check box at a
 * computed pixel position. Each public static method takes a Graphics and Font to measure text and
 * Tag objects whose ids go to the text boxes or whose instances go to the buttons, and returns the
 * controls in the order they were created. Layout values come from static fields that only a Bld
 * constructor fills, so an instance must be created before the builders give non-zero padding and
 * spacing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace EEdit2
{
    class Bld
    {
        public static string font_family { get { return _font_family; } }
        public static int font_size { get { return _font_size; } }
        public static int padding { get { return _padding; } }
        public static int spacing_x { get { return _spacing_x; } }
        public static int spacing_y { get { return _spacing_y; } }
        public static int spacing_dx { get { return _spacing_dx; } }
        public static int spacing_dy { get { return _spacing_dy; } }
        /// <summary>
        /// Public, mutable and shared by every Bld; the constructor reads its PADDING and SPACING_*
        /// strings.
        /// </summary>
        public static ResourceManager resources = new ResourceManager(
            typeof(EEdit2.Resource));
        /// <summary>
        /// The backing fields are static, so each new Bld overwrites the values for all readers;
        /// before any construction the properties return 0 and the empty string.
        /// </summary>
        private static int _padding = 0;
        private static int _spacing_x = 0;
        private static int _spacing_y = 0;
        private static int _spacing_dx = 0;
        private static int _spacing_dy = 0;
        private static string _font_family = "";
        private static int _font_size = 0;

        /// <summary>
        /// An instance constructor that fills static state, so each new Bld re-reads resources and
        /// persistent data. Convert.ToInt32 returns 0 for a null string but throws FormatException
        /// on a non-numeric one. The font values are stored here but none of the builders below
        /// read them; they use their Font argument instead.
        /// </summary>
        public Bld()
        {
            _padding = Convert.ToInt32(resources.GetString("PADDING"));
            _spacing_x = Convert.ToInt32(resources.GetString("SPACING_X"));
            _spacing_y = Convert.ToInt32(resources.GetString("SPACING_Y"));
            _spacing_dx = Convert.ToInt32(resources.GetString("SPACING_DX"));
            _spacing_dy = Convert.ToInt32(resources.GetString("SPACING_DY"));
            _font_family = Form1.persistentData.getString("FontFamily");
            _font_size = Form1.persistentData.getInt32("FontSize");
        }
        ~Bld()
        {
        }

        /// <summary>
        /// Lays out two label/box columns plus an ECB and returns 21 controls: five labels, five
        /// boxes, five labels, five boxes, then the ECB. LINE_HEIGHT is font.Height + padding, so
        /// with a font height of 13 and padding of 4 the rows fall 17 px apart and the first row
        /// sits at y = 17.
        /// </summary>
        public static List<Control> createMonitorRangeLimit(Graphics graphics,
            System.Drawing.Font font,
            Tag minvr, Tag maxvr, Tag minhr, Tag maxhr, Tag maxpc,
            Tag sts, Tag sf, Tag c2, Tag m, Tag k, Tag j2)
        {
            GLib.GTextBox box;
            int max_string_width;
            List<Control> controls = new List<Control>();
            Point location, topLeft, bottomLeft;

            int LINE_HEIGHT = font.Height + Bld.padding;

            // The first label column's x anchor is padding plus the measured width of "Max Pix Clk
            // (Mhz)". Its labels are right-aligned to that point, so longer text grows leftwards.
            location = new Point(Bld.padding + Util.MeasureDisplayStringWidth(
                graphics, "Max Pix Clk (Mhz)", font),
                Bld.padding + font.Height);
            topLeft = location;

            string str = "Min. V Rate (Hz)";
            controls.Add(new ELBL(null, str, 0, location, ContentAlignment.TopRight));
            location.Offset(0, LINE_HEIGHT);
            // bottomLeft records the second row's position. The right-hand columns start at its Y,
            // so they sit one row below the left-hand ones.
            bottomLeft = location;

            str = "Max V Rate (Hz)";
            controls.Add(new ELBL(null, str, 0, location, ContentAlignment.TopRight));
            location.Offset(0, LINE_HEIGHT);

            str = "Min H Rate (kHz)";
            controls.Add(new ELBL(null, str, 0, location, ContentAlignment.TopRight));
            location.Offset(0, LINE_HEIGHT);

            str = "Max H Rate (kHz)";
            controls.Add(new ELBL(null, str, 0, location, ContentAlignment.TopRight));
            location.Offset(0, LINE_HEIGHT);

            str = "Max Pxl Clk (MHz)";
            controls.Add(new ELBL(null, str, 0, location, ContentAlignment.TopRight));
            location.Offset(0, LINE_HEIGHT);

            // The box column starts back at the first row and shifts padding to the right of the
            // label anchor. Every box is sized to the measured width of "888".
            location = topLeft;
            location.Offset(Bld.padding, 0);
            max_string_width = Util.MeasureDisplayStringWidth(graphics,
                "888", font);

            // The trailing pair passed to Util.GTB differs per field: 0 and 255 for all five boxes
            // here, and 127, 65535 or 255 in the second box column.
            box = Util.GTB(location, max_string_width, minvr.id
                , GLib.GTextBox.StringBase.DECIMAL,
                0, 255);
            controls.Add(box);
            location.Offset(0, LINE_HEIGHT);

            box = Util.GTB(location, max_string_width, maxvr.id
                , GLib.GTextBox.StringBase.DECIMAL,
                0, 255);
            controls.Add(box);
            location.Offset(0, LINE_HEIGHT);

            box = Util.GTB(location, max_string_width, minhr.id
                , GLib.GTextBox.StringBase.DECIMAL,
                0, 255);
            controls.Add(box);
            location.Offset(0, LINE_HEIGHT);

            box = Util.GTB(location, max_string_width, maxhr.id
                , GLib.GTextBox.StringBase.DECIMAL,
                0, 255);
            controls.Add(box);
            location.Offset(0, LINE_HEIGHT);

            box = Util.GTB(location, max_string_width, maxpc.id
                , GLib.GTextBox.StringBase.DECIMAL,
                0, 255);
            controls.Add(box);

            /*************************************************************/
            location = box.Location;
            // The second label anchor is the last box's right edge plus the width of "Start Freq
            // (kHz)" plus two paddings. This leaves room for the widest right-aligned label in
            // that column.
            location = new Point(location.X + box.Width + Util.MeasureDisplayStringWidth(
                graphics, "Start Freq (kHz)", font) + (2 * Bld.padding),
                bottomLeft.Y);

            str = "Start Freq (kHz)";
            var lab = new ELBL(null, str, 0, location, ContentAlignment.TopRight);
            max_string_width = lab.Width;
            controls.Add(lab);
            location.Offset(0, LINE_HEIGHT);

            str = "C*2";
            controls.Add(new ELBL(null, str, 0, location, ContentAlignment.TopRight));
            location.Offset(0, LINE_HEIGHT);

            str = "M";
            controls.Add(new ELBL(null, str, 0, location, ContentAlignment.TopRight));
            location.Offset(0, LINE_HEIGHT);

            str = "K";
            controls.Add(new ELBL(null, str, 0, location, ContentAlignment.TopRight));
            location.Offset(0, LINE_HEIGHT);

            str = "J*2";
            controls.Add(new ELBL(null, str, 0, location, ContentAlignment.TopRight));
            // The second box column is placed from the J*2 label's actual Location and Width, not
            // from the anchor, plus padding. It starts again at bottomLeft.Y.
            location = controls[controls.Count - 1].Location;

            location = new Point(location.X + controls[controls.Count - 1].Width + Bld.padding, bottomLeft.Y);
            // Re-measures "888" so the second box column has the same width as the first.
            max_string_width = Util.MeasureDisplayStringWidth(graphics,
                "888", font);

            box = Util.GTB(location, max_string_width, sf.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 127);
            controls.Add(box);
            location.Offset(0, LINE_HEIGHT);

            box = Util.GTB(location, max_string_width, c2.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 127);
            controls.Add(box);
            location.Offset(0, LINE_HEIGHT);

            box = Util.GTB(location, max_string_width, m.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 65535);
            controls.Add(box);
            location.Offset(0, LINE_HEIGHT);

            box = Util.GTB(location, max_string_width, k.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 255);
            controls.Add(box);
            location.Offset(0, LINE_HEIGHT);

            box = Util.GTB(location, max_string_width, j2.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 127);
            controls.Add(box);

            /*************************************************************/
            location = box.Location;
            // The ECB goes one box width left of the last box's X, at topLeft.Y. That is the empty
            // first row above the second column, which starts a row lower.
            location = new Point(location.X - max_string_width, topLeft.Y);

            // The sts Tag instance is passed to the ECB, not its id as the text boxes get.
            controls.Add(new ECB(sts, "Secondary Timing Support", location));

            return controls;
        }

        /// <summary>
        /// Stacks seven ERB controls in one column, starting at (padding, LINE_HEIGHT), one per Tag
        /// in argument order.
        /// </summary>
        public static List<Control> createDTDStereoDisplay(Graphics graphics,
            System.Drawing.Font font,
            Tag none, Tag fsr, Tag fsl, Tag wayr2, Tag wayl2, Tag way4, Tag sbs)
        {
            List<Control> controls = new List<Control>();
            ERB rdo;
            string str;

            int LINE_HEIGHT = font.Height + Bld.padding;

            Point location = new Point(Bld.padding, LINE_HEIGHT);

            str = "None (Normal)";
            rdo = new ERB(none, str, location);
            controls.Add(rdo);
            location.Offset(0, LINE_HEIGHT);

            str = "FS, R on sync";
            rdo = new ERB(fsr, str, location);
            controls.Add(rdo);
            location.Offset(0, LINE_HEIGHT);

            str = "FS, L on sync";
            rdo = new ERB(fsl, str, location);
            controls.Add(rdo);
            // After the third button the step is that button's own Height plus padding instead of
            // LINE_HEIGHT. The remaining rows return to LINE_HEIGHT.
            location.Offset(0, rdo.Height + Bld.padding);

            str = "2-way, R on even";
            rdo = new ERB(wayr2, str, location);
            controls.Add(rdo);
            location.Offset(0, LINE_HEIGHT);

            str = "2-way, L on even";
            rdo = new ERB(wayl2, str, location);
            controls.Add(rdo);
            location.Offset(0, LINE_HEIGHT);

            str = "4-way";
            rdo = new ERB(way4, str, location);
            controls.Add(rdo);
            location.Offset(0, LINE_HEIGHT);

            str = "Side-by-Side";
            rdo = new ERB(sbs, str, location);
            controls.Add(rdo);

            return controls;
        }

        /// <summary>
        /// Stacks four ERB and two ECB controls in one column. Each step is the previous control's
        /// Height plus padding rather than a fixed line height, so taller controls push the
        /// following rows down.
        /// </summary>
        public static List<Control> createDTDSyncScheme(Graphics graphics,
            System.Drawing.Font font, Tag ana, Tag anab, Tag dig, Tag digsep,
            Tag vpol, Tag hpol)
        {
            List<Control> controls = new List<Control>();
            ECB ecboxctl;
            string str;

            int LINE_HEIGHT = font.Height + Bld.padding;

            Point location = new Point(Bld.padding, LINE_HEIGHT);

            str = "Analog composite";
            controls.Add(new ERB(ana, str, location));
            location.Offset(0, controls[controls.Count - 1].Height + Bld.padding);

            str = "Analog bipolar";
            controls.Add(new ERB(anab, str, location));
            location.Offset(0, controls[controls.Count - 1].Height + Bld.padding);

            str = "Digital composite";
            controls.Add(new ERB(dig, str, location));
            location.Offset(0, controls[controls.Count - 1].Height + Bld.padding);

            str = "Digital separate";
            controls.Add(new ERB(digsep, str, location));
            location.Offset(0, controls[controls.Count - 1].Height + Bld.padding);

            ecboxctl = new ECB(vpol, "V Polarity (+)", location);
            // The offset here uses the ECB's Height before it is added to the list. The offset
            // after each ERB instead reads the last list entry.
            location.Offset(0, ecboxctl.Height + Bld.padding);
            controls.Add(ecboxctl);

            ecboxctl = new ECB(hpol, "H Polarity (+)", location);
            controls.Add(ecboxctl);

            return controls;
        }

        /// <summary>
        /// Builds a four-column timing grid of horizontal labels, horizontal boxes, vertical labels
        /// and vertical boxes, then an ECB. Each column's x comes from
        /// Util.farthestRightControlArea over the controls added so far. Adding, removing or
        /// reordering earlier controls therefore shifts every later column.
        /// </summary>
        public static List<Control> createDTDTiming(Graphics graphics,
            System.Drawing.Font font,
            Tag pc, Tag hap, Tag hblank, Tag hoffset, Tag hwidth,
            Tag hsize, Tag hborder, Tag inter, Tag val, Tag vblank,
            Tag voffset, Tag vwidth, Tag vsize, Tag vborder)
        {
            List<Control> controls = new List<Control>();
            ELBL str_lab;
            GLib.GTextBox timing_box;
            Point location;
            int max_hbox_string_wid;

            int LINE_HEIGHT = font.Height + Bld.padding;

            // Timing Label column #1
            location = new Point(
                Bld.padding,
                LINE_HEIGHT);
            // Labels are right-aligned to padding plus the measured width of "Pixel Clk (MHz)",
            // the text the first label shows.
            location.Offset(Util.MeasureDisplayStringWidth(
                graphics, "Pixel Clk (MHz)", font), 0);

            str_lab = new ELBL(null, "Pixel Clk (MHz)", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "H Active Pixels", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "H Blank", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "H Sync Offset", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "H Sync Width", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "H Image Size", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "H Border", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);

            // Timing String Boxes
            location = new Point(Bld.padding, LINE_HEIGHT);
            // The box column is offset from the controls so far, which are only the seven
            // horizontal labels, plus padding. The width of "8888.8" sizes every box in both box
            // columns.
            location.Offset(Util.farthestRightControlArea(controls), 0);
            max_hbox_string_wid = Util.MeasureDisplayStringWidth(graphics,
                "8888.8", font);

            // This box alone uses DEC_FLOAT_1_TENTH with 655350 as its upper value and has its
            // Format set to "F2". Every other box uses DECIMAL.
            timing_box = Util.GTB(location, max_hbox_string_wid, pc.id
                , GLib.GTextBox.StringBase.DEC_FLOAT_1_TENTH, 0, 655350);
            timing_box.Format = "F2";
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, hap.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 4095);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, hblank.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 4095);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, hoffset.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 1023);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, hwidth.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 1023);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, hsize.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 4095);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, hborder.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 255);
            controls.Add(timing_box);

            // Timing Label column #2
            location = new Point(Util.farthestRightControlArea(controls),
                LINE_HEIGHT);
            location.Offset(Util.MeasureDisplayStringWidth(graphics,
                "V Active Lines", font) + Bld.padding,
                str_lab.Height + Bld.padding);

            str_lab = new ELBL(null, "V Active Lines", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "V Blank", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "V Sync Offset", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "V Sync Width", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "V Image Size", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);
            location.Offset(0, LINE_HEIGHT);

            str_lab = new ELBL(null, "V Border", 0, location, ContentAlignment.TopRight);
            controls.Add(str_lab);

            // Vertical Timing Box
            location = new Point(Bld.padding, LINE_HEIGHT);
            location.Offset(Util.farthestRightControlArea(controls),
                str_lab.Height + Bld.padding);

            timing_box = Util.GTB(location, max_hbox_string_wid, val.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 4095);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, vblank.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 4095);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, voffset.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 1023);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, vwidth.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 1023);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, vsize.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 4095);
            controls.Add(timing_box);
            location.Offset(0, LINE_HEIGHT);

            timing_box = Util.GTB(location, max_hbox_string_wid, vborder.id
                , GLib.GTextBox.StringBase.DECIMAL, 0, 255);
            controls.Add(timing_box);

            // The Interlaced ECB sits one box width left of the last vertical box, at y =
            // LINE_HEIGHT. That is the row left free above the lower vertical columns, level with
            // the pixel clock row.
            location = new Point(timing_box.Location.X - timing_box.Width,
                LINE_HEIGHT);
            controls.Add(new ECB(inter, "Interlaced",
                location));

            return controls;
        }

    }
}
