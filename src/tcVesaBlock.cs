/*
 * Builds a tabbed editor for one 128-byte block and moves bytes between that block and WinForms
 * controls. tcVesaBlock creates eight tabs, and each tab holds a panel of baseGroupBox subclasses.
 * Most boxes own fixed byte offsets and bits: byte 20 for video input, 21..24 for size, gamma and
 * features, 25..34 for color, 35..53 for timings, and four 18-byte descriptor slots from byte 54.
 * Loading goes through updateValues, which marks every box dirty and lets each one decode its own
 * bytes. Saving goes through updateData: each box returns a Buffer with offset, len and, where a
 * byte is shared, a mask, and the tab control copies these into one 128-byte result. Nested
 * editors such as timing rows and descriptor editors stay inert until their parent sets
 * enableUpdate around a call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using GLib;

namespace EEdit2
{
    /// <summary>
    /// Tab control for one block. Construction with data and a block number fills the tabs, and its
    /// updateData and updateValues pass each call on to the group boxes found among its child
    /// controls.
    /// </summary>
    class tcVesaBlock : baseTabControl
    {
        public tcVesaBlock()
        {
        }
        /// <summary>
        /// setBlock is called before buildTabs, because the data panels built there copy from the
        /// data field at the moment they are created.
        /// </summary>
        public tcVesaBlock(Byte[] data, int block) : this()
        {
            setBlock(data, block);
            buildTabs();
        }
        /// <summary>
        /// The tab order fixes the panel indexes used below. Tabs 4..7 get data panels 0..3, which
        /// become the descriptor slots at bytes 54, 72, 90 and 108.
        /// </summary>
        private void buildTabs()
        {
            // create tabs
            TabPages.Add(new TabPage("General"));
            TabPages.Add(new TabPage("Basic Display Parameters"));
            TabPages.Add(new TabPage("Color/Established Timing"));
            TabPages.Add(new TabPage("Standard Timing"));
            TabPages.Add(new TabPage("DB1"));
            TabPages.Add(new TabPage("DB2"));
            TabPages.Add(new TabPage("DB3"));
            TabPages.Add(new TabPage("DB4"));

            // set color
            foreach (TabPage tp in TabPages)
                tp.UseVisualStyleBackColor = true;

            // add panels
            TabPages[0].Controls.Add(buildPanel0());
            TabPages[1].Controls.Add(buildPanel1());
            TabPages[2].Controls.Add(buildPanel2());
            TabPages[3].Controls.Add(buildPanel3());
            // The argument of buildDataPanel is the descriptor slot number. Slot n covers bytes 54
            // + 18n through 71 + 18n, so slot 0 covers 54..71.
            TabPages[4].Controls.Add(buildDataPanel(0));
            TabPages[5].Controls.Add(buildDataPanel(1));
            TabPages[6].Controls.Add(buildDataPanel(2));
            TabPages[7].Controls.Add(buildDataPanel(3));
        }
        /// <summary>
        /// Stacks the header box above the tail box. The second box starts exactly at the first
        /// box's bottom edge, with no padding between them.
        /// </summary>
        private basePanel buildPanel0()
        {
            // General

            Point P;
            GroupBox gb;

            basePanel panel = new basePanel();

            P = new Point(Bld.padding, Bld.padding);

            gb = new gbHead();
            gb.Location = P;
            panel.Controls.Add(gb);

            P.Offset(0, gb.Height);
            gb = new gbTail();
            gb.Location = P;
            panel.Controls.Add(gb);

            return panel;
        }
        /// <summary>
        /// Lays out four boxes in a grid. Video input sits top left with feature support to its
        /// right, image size sits below video input, and gamma sits right of image size with the
        /// two bottom edges lined up.
        /// </summary>
        private basePanel buildPanel1()
        {
            // basic display parameters

            Point P, Q;
            GroupBox gb;

            basePanel panel = new basePanel();

            P = new Point(Bld.padding, Bld.padding);

            // video input
            gb = new gbVideoInput();

            // Q keeps the spot one padding right of the video input box, for the feature support
            // box added last. It has to be taken here, before P moves down.
            Q = P;
            Q.Offset(gb.Width + Bld.padding, 0);

            gb.Location = P;
            panel.Controls.Add(gb);

            P.Offset(0, gb.Height + Bld.padding);

            // image size
            gb = new gbImageSize();
            gb.Location = P;
            panel.Controls.Add(gb);

            // Moves P right of image size and down to its bottom edge. The next offset lifts P by
            // gamma's own height, so gamma's bottom meets image size's bottom. Example: image size
            // 60 high and gamma 40 high put gamma 20 below image size's top.
            P.Offset(gb.Width + Bld.padding, gb.Height);

            // gamma
            gb = new gbGamma();
            P.Offset(0, -gb.Height);
            gb.Location = P;
            panel.Controls.Add(gb);

            // Feature support
            gb = new gbFeatureSupport();
            gb.Location = Q;
            panel.Controls.Add(gb);

            return panel;
        }
        /// <summary>
        /// The color box sits at the top-left margin, and the established timing box sits one
        /// padding to its right at the same height.
        /// </summary>
        private basePanel buildPanel2()
        {
            // Color and Emstablished Timnings

            basePanel panel = new basePanel();

            GroupBox gb;
            Point P = new Point(Bld.padding, Bld.padding);

            // color
            gb = new gbColor();
            gb.Location = P;
            panel.Controls.Add(gb);

            // established timings
            P.Offset(gb.Width + Bld.padding, 0);
            gb = new gbTiming();
            gb.Location = P;
            panel.Controls.Add(gb);

            return panel;
        }
        /// <summary>
        /// Holds only the standard timing box, at the padded top-left corner.
        /// </summary>
        private basePanel buildPanel3()
        {
            // Standard Timings

            basePanel panel = new basePanel();

            GroupBox gb;
            Point P = new Point(Bld.padding, Bld.padding);

            // standard timings
            gb = new gbStandardTiming();
            gb.Location = P;
            panel.Controls.Add(gb);

            return panel;
        }
        /// <summary>
        /// Each data panel gets its own copy of bytes 0..127 of the data field. The descriptor
        /// editor therefore builds from the whole block and uses its index to pick its own 18
        /// bytes.
        /// </summary>
        private basePanel buildDataPanel(int index)
        {
            // Data Blocks 1-4

            basePanel panel = new basePanel();

            GroupBox gb;
            Point P = new Point(Bld.padding, Bld.padding);

            Buffer b = new Buffer();
            // The copy is byte by byte. If data has fewer than 128 bytes, indexing past its end
            // throws IndexOutOfRangeException.
            for (int i = 0; i < 128; i++)
                 b.data[i] = data[i];
            b.offset = 0;
            b.len = 128;

            // gbDataBlock decodes the slot at 54 + 18 × index from this buffer when it is built,
            // so the panel opens showing the loaded descriptor.
            gb = new gbDataBlock(b, index);
            gb.Location = P;
            panel.Controls.Add(gb);

            return panel;
        }
        /// <summary>
        /// Collects the group boxes among this control's children and copies each box's returned
        /// range into w at the same offsets, giving one 128-byte image. Boxes that share a byte
        /// differ in the masks they set for it. Byte 20 is shared by video input, signal level and
        /// sync inputs, and byte 24 by features and display type.
        /// </summary>
        public override Buffer updateData()
        {
            Buffer b = new Buffer();
            Buffer w = new Buffer();

            List<Control> list = Util.findControlsOfType(this.Controls, new GroupBox(), false);

            foreach (Control c in list)
            {
                // Each returned buffer's offset is used as both the source and the destination
                // start, so a box's bytes land at the block positions it wrote them to.
                b = ((baseGroupBox)c).updateData();
                b.CopyTo(w, b.offset, b.offset, b.len);
            }
            // len and offset are forced to cover the whole block, whichever ranges the boxes
            // filled. Bytes that no box wrote keep whatever a fresh Buffer holds.
            w.len = 128;
            w.offset = 0;

            return w;
        }
        /// <summary>
        /// Marking every listed box dirty first is what makes the load happen, because most boxes'
        /// updateValues return at once while dirty is false.
        /// </summary>
        public override void updateValues(Buffer b)
        {
            // The same Buffer b goes to every box in turn. A descriptor box moves its offset and
            // len to its own slot while loading, and later boxes in the same pass see the moved
            // values.
            List<Control> list = Util.findControlsOfType(this.Controls, new GroupBox(), false);
            foreach (Control c in list) ((baseGroupBox)c).dirty = true;
            // An editor replaced while its descriptor box loads is disposed but still listed.
            foreach (Control c in list) if (!c.IsDisposed) ((baseGroupBox)c).updateValues(b);
        }

        /// <summary>
        /// Four check boxes for bits 3..0 of byte 20, placed inside the video input box and used
        /// when the input is analog.
        /// </summary>
        public class gbSIS : baseGroupBox
        {
            private const int TAG_SS = 100;
            private const int TAG_CS = 101;
            private const int TAG_SG = 102;
            private const int TAG_SV = 103;
            /// <summary>
            /// Byte 20 is shared with gbSLS, which takes bits 6..4, and with gbVideoInput, which
            /// takes bit 7 and, for digital input, bit 0.
            /// </summary>
            private const int OFFSET = 20;

            public gbSIS()
            {
                ECB chk;
                int y = FontHeight + Bld.padding;
                Text = "Sync Inputs Supported";

                Point P = new Point(Bld.padding, y);
                chk = new ECB(new Tag(TAG_SS), "Separate Syncs", P);
                Controls.Add(chk);

                P.Offset(0, chk.Height + Bld.padding / 3);
                chk = new ECB(new Tag(TAG_CS), "Composite Sync", P);
                Controls.Add(chk);

                P.Offset(0, chk.Height + Bld.padding / 3);
                chk = new ECB(new Tag(TAG_SG), "Sync of Green", P);
                Controls.Add(chk);

                P.Offset(0, chk.Height + Bld.padding / 3);
                chk = new ECB(new Tag(TAG_SV), "Serration of the Vsync Pulse is required when CS or SoG is used", P);

                // The long serration label gets a fixed box that is a third of its text width and
                // four font lines tall, so the text wraps; AutoSize is turned off so this Size
                // holds. Example: a 600-pixel text with 10-pixel padding gives a box 210 pixels
                // wide.
                int w = Bld.padding + Util.MeasureDisplayStringWidth(this, chk.Text, Font) / 3;
                int h = Bld.padding + FontHeight * 4;
                chk.AutoSize = false;
                chk.Size = new Size(w, h);
                Controls.Add(chk);

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                Byte b = 0;
                
                // Bit values: 8 is separate syncs (bit 3), 4 is composite sync (bit 2), 2 is sync
                // on green (bit 1) and 1 is serration (bit 0). All four checked gives 0x0F.
                b = setBit(b, 8, findCB(TAG_SS).Checked);
                b = setBit(b, 4, findCB(TAG_CS).Checked);
                b = setBit(b, 2, findCB(TAG_SG).Checked);
                b = setBit(b, 1, findCB(TAG_SV).Checked);

                // While this box is disabled (digital input selected), the mask is 0 and these
                // bits are not claimed. When enabled, the mask 0x0F claims bits 3..0. The check
                // boxes' own Enabled follows edit mode, so it says nothing about the input type.
                if (Enabled)
                    ret.mask[OFFSET] = 0x0f;
                else
                    ret.mask[OFFSET] = 0x0;

                ret.data[OFFSET] = b;
                ret.offset = OFFSET;
                ret.len = 1;

                return ret;
            }

            /// <summary>
            /// Reads the same four bits back from byte 20. The enclosing video input box calls this
            /// before it sets its own buttons.
            /// </summary>
            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                Byte d;

                d = b.data[OFFSET];
                
                findCB(TAG_SS).Checked = isSet(d, 8);
                findCB(TAG_CS).Checked = isSet(d, 4);
                findCB(TAG_SG).Checked = isSet(d, 2);
                findCB(TAG_SV).Checked = isSet(d, 1);
            }
        }
        /// <summary>
        /// Four radio buttons and one check box for bits 6..4 of byte 20. Bits 6..5 pick one of
        /// four signal levels, and bit 4 is the setup flag.
        /// </summary>
        public class gbSLS : baseGroupBox
        {
            private const int TAG_SL1 = 100;
            private const int TAG_SL2 = 101;
            private const int TAG_SL3 = 102;
            private const int TAG_SL4 = 103;
            private const int TAG_SLS = 104;
            private const int OFFSET = 20;

            public gbSLS()
            {
                ECB chk;
                ERB rb;
                int h = FontHeight + Bld.padding / 2;
                Text = "Signal Level Standards";

                Point P = new Point(Bld.padding, h);

                // The radio buttons get no first choice here. updateValues checks exactly one of
                // them, because bits 6..5 have exactly four combinations.
                rb = new ERB(new Tag(TAG_SL1), "0.700, 0.300 (1.00 Vp-p)", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding / 3);
                rb = new ERB(new Tag(TAG_SL2), "0.714, 0.286 (1.00 Vp-p)", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding / 3);
                rb = new ERB(new Tag(TAG_SL3), "1.000, 0.400 (1.40 Vp-p)", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding / 3);
                rb = new ERB(new Tag(TAG_SL4), "0.700, 0.000 (0.700 Vp-p)", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding / 3);
                chk = new ECB(new Tag(TAG_SLS), "Setup Expected", P);
                Controls.Add(chk);

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                Byte b = 0;
                ERB rb1, rb2, rb3, rb4;

                rb1 = findRB(TAG_SL1);
                rb2 = findRB(TAG_SL2);
                rb3 = findRB(TAG_SL3);
                rb4 = findRB(TAG_SL4);

                // Encodes the level as the first button 00, the second 01 (0x20), the third 10
                // (0x40) and the fourth 11 (0x60). Example: the third level with setup checked
                // gives 0x40 | 0x10 = 0x50.
                b = setBit(b, 0x40, rb3.Checked || rb4.Checked);
                b = setBit(b, 0x20, rb2.Checked || rb4.Checked);
                b = setBit(b, 0x10, findCB(TAG_SLS).Checked);

                ret.data[OFFSET] = b;
                // The mask 0x70 is set whether or not the box is enabled, unlike gbSIS, so bits
                // 6..4 are claimed for digital input as well.
                ret.mask[OFFSET] = 0x70;
                ret.offset = OFFSET;
                ret.len = 1;

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                Byte d;

                d = b.data[OFFSET];

                // Example: byte 0x5F has bits 6..5 = 10, which checks the third level, and bit 4 =
                // 1, which checks setup. The two bits select exactly one of the four buttons.
                findRB(TAG_SL1).Checked = !isSet(d, 0x40) & !isSet(d, 0x20);
                findRB(TAG_SL2).Checked = !isSet(d, 0x40) & isSet(d, 0x20);
                findRB(TAG_SL3).Checked = isSet(d, 0x40) & !isSet(d, 0x20);
                findRB(TAG_SL4).Checked = isSet(d, 0x40) & isSet(d, 0x20);
                findCB(TAG_SLS).Checked = isSet(d, 0x10);
            }
        }
        /// <summary>
        /// Radio buttons for bits 4..3 of byte 24. Each label pairs an analog meaning with a
        /// digital one, because the same two bits are read either way.
        /// </summary>
        public class gbDisplayType : baseGroupBox
        {
            private const int TAG_MG = 100;
            private const int TAG_RGB = 101;
            private const int TAG_NRGB = 102;
            private const int TAG_UND = 103;
            /// <summary>
            /// Byte 24 is shared with gbFeatureSupport, whose mask 0xE7 leaves exactly bits 0x18 to
            /// this box.
            /// </summary>
            private const int OFFSET = 24;

            public gbDisplayType()
            {
                ERB rb;
                int y = FontHeight + Bld.padding;
                Text = "Display Type    Analog | Digital";

                Point P = new Point(Bld.padding, y);
                rb = new ERB(new Tag(TAG_MG), "Monochrome/Grayscale | RGB 444", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding / 3);
                rb = new ERB(new Tag(TAG_RGB), "RGB Color | RGB 444 + YCrCb 444", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding / 3);
                rb = new ERB(new Tag(TAG_NRGB), "Non-RGB Color | RGB 444 + YCrCb 422", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding / 3);
                rb = new ERB(new Tag(TAG_UND), "undefined | RGB 444 + YCrCb 444 + YCrCb 422", P);
                Controls.Add(rb);

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                ERB mg, rgb, nrgb, und;
                Byte b = 0;

                mg = findRB(TAG_MG);
                rgb = findRB(TAG_RGB);
                nrgb = findRB(TAG_NRGB);
                und = findRB(TAG_UND);

                // Encodes the first button as 00, the second as 0x08, the third as 0x10 and the
                // fourth as 0x18. Bit 4 is set for the last two buttons and bit 3 for the second
                // and fourth.
                b = setBit(b, 0x10, nrgb.Checked | und.Checked);
                b = setBit(b, 0x08, rgb.Checked | und.Checked);

                ret.data[OFFSET] = b;
                ret.mask[OFFSET] = 0x18;
                ret.offset = OFFSET;
                ret.len = 1;

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                Byte d;

                d = b.data[OFFSET];

                // Decodes the same table. Example: byte 0x0A has bits 4..3 = 01, so the second
                // button is checked and the other three are cleared.
                findRB(TAG_MG).Checked = !isSet(d, 0x10) & !isSet(d, 0x08);
                findRB(TAG_RGB).Checked = !isSet(d, 0x10) & isSet(d, 0x08);
                findRB(TAG_NRGB).Checked = isSet(d, 0x10) & !isSet(d, 0x08);
                findRB(TAG_UND).Checked = isSet(d, 0x10) & isSet(d, 0x08);
            }
        }
        /// <summary>
        /// Byte 20 editor. The Analog and Digital buttons pick bit 7. The box holds gbSLS and gbSIS
        /// for the analog bits, and a DFP check box for bit 0 under digital input.
        /// </summary>
        public class gbVideoInput : baseGroupBox
        {
            private const int TAG_ANA = 0x100;
            private const int TAG_DIG = 0x101;
            private const int TAG_DFP = 0x102;
            private const int OFFSET = 20;

            /// <summary>
            /// These are kept as fields so updateValues and the radio handler can reach the nested
            /// boxes directly instead of searching by tag.
            /// </summary>
            private gbSIS gbsis;
            private gbSLS gbsls;

            public gbVideoInput()
            {
                ERB rb;
                ECB chk;
                Point P, P2;
                int y = FontHeight + Bld.padding;
                Text = "Video Input Definition";

                P = new Point(Bld.padding, y);
                rb = new ERB(new Tag(TAG_ANA), "Analog", P);
                Controls.Add(rb);

                // The nested signal-level box is indented one padding, under the Analog button.
                // The sync inputs box sits to its right at the same height.
                P.Offset(Bld.padding, rb.Height);
                gbsls = new gbSLS();
                gbsls.Location = P;
                Controls.Add(gbsls);

                // The Digital button goes one padding below the signal-level box, on the left
                // margin. The DFP check box is indented under it.
                P2 = new Point(Bld.padding, gbsls.Location.Y + gbsls.Height + Bld.padding);

                P.Offset(Bld.padding + gbsls.Width, 0);
                gbsis = new gbSIS();
                gbsis.Location = P;
                Controls.Add(gbsis);

                rb = new ERB(new Tag(TAG_DIG), "Digital", P2);
                Controls.Add(rb);

                P2.Offset(Bld.padding, rb.Height + Bld.padding / 2);
                chk = new ECB(new Tag(TAG_DFP), "DFP 1.x compatible interface", P2);
                Controls.Add(chk);

                postBuild();
            }
            /// <summary>
            /// Writes bit 7 from the Digital button. The mask grows to 0x81 only for digital input,
            /// so bit 0 is not claimed in other cases.
            /// </summary>
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                Byte b = 0;

                b = setBit(b, 0x80, findRB(TAG_DIG).Checked);

                // Example: digital with DFP checked gives 0x81 under mask 0x81. Analog gives 0x00
                // under mask 0x80, which leaves bits 6..0 to the nested boxes.
                if (findRB(TAG_DIG).Checked)
                {
                    b = setBit(b, 0x1, findCB(TAG_DFP).Checked);
                    ret.mask[OFFSET] = 0x81;
                }
                else
                {
                    ret.mask[OFFSET] = 0x80;
                }

                ret.data[OFFSET] = b;
                ret.offset = OFFSET;
                ret.len = 1;

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                // The nested boxes load first. Each one returns at once unless its own dirty flag
                // is set.
                gbsls.updateValues(b);
                gbsis.updateValues(b);

                // Bit 7 picks the button. Bit 0 is loaded into the DFP box even for analog input,
                // where that bit belongs to the serration check box of gbSIS.
                findRB(TAG_ANA).Checked = !isSet(b.data[OFFSET], 0x80);
                findRB(TAG_DIG).Checked = isSet(b.data[OFFSET], 0x80);
                findCB(TAG_DFP).Checked = isSet(b.data[OFFSET], 0x1);
            }

            /// <summary>
            /// Override of the base radio handler. The analog boxes are enabled only when Analog is
            /// checked, and the DFP box only when Digital is checked. gbSIS reads its own Enabled
            /// in updateData to choose its mask, so this handler also decides whether that box
            /// claims bits 3..0.
            /// </summary>
            public override void rb_CheckedChanged(Object sender, EventArgs e)
            {
                gbsls.enabled(findRB(TAG_ANA).Checked);
                gbsis.enabled(findRB(TAG_ANA).Checked);

                findCB(TAG_DFP).Enabled = findRB(TAG_DIG).Checked;
            }
        }
        /// <summary>
        /// Byte 24 editor for the power and feature flags. It holds gbDisplayType for bits 4..3
        /// between its check boxes.
        /// </summary>
        public class gbFeatureSupport : baseGroupBox
        {
            private const int TAG_STANDBY  = 0x100;
            private const int TAG_SUSPEND  = 0x101;
            private const int TAG_ACTIVE   = 0x102;
            private const int TAG_SRGB     = 0x103;
            private const int TAG_GTF      = 0x104;
            private const int TAG_PREFERRED = 0x105;
            private const int OFFSET = 24;

            public gbFeatureSupport()
            {
                ECB chk;
                Point P;
                int y = FontHeight + Bld.padding;
                Text = "Feastures Supported";

                P = new Point(Bld.padding, y);
                chk = new ECB(new Tag(TAG_STANDBY), "Standby", P);
                Controls.Add(chk);

                P.Offset(0, chk.Height);
                chk = new ECB(new Tag(TAG_SUSPEND), "Suspend", P);
                Controls.Add(chk);

                P.Offset(0, chk.Height);
                chk = new ECB(new Tag(TAG_ACTIVE), "Active off / Very low power", P);
                Controls.Add(chk);

                // The display type box is indented one padding. The next offset undoes the indent
                // and steps below that box plus half a padding.
                P.Offset(Bld.padding, chk.Height);
                gbDisplayType dt = new gbDisplayType();
                dt.Location = P;
                Controls.Add(dt);
                P.Offset(-Bld.padding, dt.Height + Bld.padding/2);

                chk = new ECB(new Tag(TAG_SRGB), "sRGB", P);
                Controls.Add(chk);

                P.Offset(0, chk.Height);
                chk = new ECB(new Tag(TAG_PREFERRED), "Preferred timing mode", P);
                Controls.Add(chk);

                P.Offset(0, chk.Height);
                chk = new ECB(new Tag(TAG_GTF), "Default GFT", P);
                Controls.Add(chk);

                postBuild();
            }
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                Byte b = 0;

                // Bits: standby 0x80, suspend 0x40, active-off 0x20, sRGB 0x04, preferred timing
                // 0x02, GTF 0x01. Example: standby and preferred timing checked gives 0x82.
                b |= findCB(TAG_STANDBY).Checked ? (Byte)0x80 : (Byte)0;
                b |= findCB(TAG_SUSPEND).Checked ? (Byte)0x40 : (Byte)0;
                b |= findCB(TAG_ACTIVE).Checked ? (Byte)0x20 : (Byte)0;
                b |= findCB(TAG_SRGB).Checked ? (Byte)0x04 : (Byte)0;
                b |= findCB(TAG_PREFERRED).Checked ? (Byte)0x02 : (Byte)0;
                b |= findCB(TAG_GTF).Checked ? (Byte)0x01 : (Byte)0;

                ret.data[OFFSET] = b;
                // 0x07 | 0xE0 is 0xE7, which is every bit except 4..3; those two bits belong to
                // the nested display type box.
                ret.mask[OFFSET] = 0x07 | 0xe0;
                ret.len = 1;
                ret.offset = OFFSET;

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                Byte x = b.data[OFFSET];

                findCB(TAG_STANDBY).Checked = isSet(x, 0x80);
                findCB(TAG_SUSPEND).Checked = isSet(x, 0x40);
                findCB(TAG_ACTIVE).Checked = isSet(x, 0x20);
                findCB(TAG_SRGB).Checked = isSet(x, 0x04);
                findCB(TAG_PREFERRED).Checked = isSet(x, 0x02);
                findCB(TAG_GTF).Checked = isSet(x, 0x01);
            }
        }
        /// <summary>
        /// Bytes 21 and 22, each a whole number taken from an integer text box limited to 0..255.
        /// </summary>
        public class gbImageSize : baseGroupBox
        {
            private const int TAG_HSIZE = 0x100;
            private const int TAG_VSIZE = 0x101;
            private const int OFFSET = 21;

            public gbImageSize()
            {
                Text = "Image Size";
                Point P;

                GTextBox tb;
                Point P2;
                Label lbl;
                int w;

                P = new Point(Bld.padding, 2 * Bld.padding);
                lbl = new ELBL(null, "Max Horz. Size (cm)", 0, P, ContentAlignment.TopRight);
                lbl.Location = P;
                Controls.Add(lbl);

                P.Offset(0, Bld.padding + lbl.Height);
                lbl = new ELBL(null, "Max Vert. Size (cm)", 0, P, ContentAlignment.TopRight);
                lbl.Location = P;
                Controls.Add(lbl);

                P = lbl.Location;
                P2 = new Point(P.X + lbl.Width + Bld.padding / 2, 2 * Bld.padding);
                // Each text box is as wide as two digits in the box's font.
                w = Util.MeasureDisplayStringWidth(this, "00", Font);
                tb = Util.GTB(P2, w, TAG_HSIZE, GTextBox.StringBase.STR_INT, 0, 255, HorizontalAlignment.Center);
                Controls.Add(tb);

                P2.Offset(0, Bld.padding + lbl.Height);
                w = Util.MeasureDisplayStringWidth(this, "00", Font);
                tb = Util.GTB(P2, w, TAG_VSIZE, GTextBox.StringBase.STR_INT, 0, 255, HorizontalAlignment.Center);
                Controls.Add(tb);

                P = tb.Location;
                P2 = new Point(P.X + tb.Width + Bld.padding / 2, 2 * Bld.padding);
                lbl = new ELBL(null, "0-225", 0, P2, ContentAlignment.TopLeft);
                lbl.Location = P2;
                Controls.Add(lbl);

                P2.Offset(0, Bld.padding + lbl.Height);
                lbl = new ELBL(null, "0-225", 0, P2, ContentAlignment.TopLeft);
                lbl.Location = P2;
                Controls.Add(lbl);

                postBuild();
            }
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();

                // Each value is cast straight to a byte. Example: 120 and 68 give 0x78 and 0x44,
                // and loading shows the same raw numbers again.
                ret.data[OFFSET] = (Byte)findGTB(TAG_HSIZE).ValueAsDecimal;
                ret.data[OFFSET + 1] = (Byte)findGTB(TAG_VSIZE).ValueAsDecimal;
                ret.len = 2;
                ret.offset = OFFSET;

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                findGTB(TAG_HSIZE).ValueAsDecimal = b.data[OFFSET];
                findGTB(TAG_VSIZE).ValueAsDecimal = b.data[OFFSET + 1];
            }
        }
        /// <summary>
        /// Display gamma, byte 23. It is converted through Util.toGammaByte and
        /// Util.toGammaString, and the text box allows 1.00 to 3.54.
        /// </summary>
        public class gbGamma : baseGroupBox
        {
            private const int TAG_GAMMA = 0x100;
            private const int OFFSET = 23;

            public gbGamma()
            {
                Text = "Gamma";
                Point P;

                GTextBox tb;
                Point P2;
                Label lbl;
                int w;

                P = new Point(Bld.padding, 2 * Bld.padding);
                lbl = new ELBL(null, "Gamma Value", 0, P, ContentAlignment.TopRight);
                lbl.Location = P;
                Controls.Add(lbl);

                P = lbl.Location;
                P2 = new Point(P.X + lbl.Width + Bld.padding / 2, 2 * Bld.padding);
                // The width fits four characters such as "3.99". The F2 format shows two decimals,
                // matching the 1.00..3.54 range the box is given.
                w = Util.MeasureDisplayStringWidth(this, "3.99", Font);
                tb = Util.GTB(P2, w, TAG_GAMMA, GTextBox.StringBase.STR_FLOAT, 1.0, 3.54, HorizontalAlignment.Center);
                tb.Format = "F2";
                Controls.Add(tb);

                P = tb.Location;
                P2 = new Point(P.X + tb.Width + Bld.padding / 2, 2 * Bld.padding);
                lbl = new ELBL(null, "1.00 - 3.54", 0, P2, ContentAlignment.TopLeft);
                lbl.Location = P2;
                Controls.Add(lbl);

                postBuild();
            }
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();

                ret.data[OFFSET] = Util.toGammaByte(findGTB(TAG_GAMMA).Text);
                ret.len = 1;
                ret.offset = OFFSET;

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                findGTB(TAG_GAMMA).Text = Util.toGammaString(b.data[OFFSET]);
            }
        }
        /// <summary>
        /// Ten bytes at 25..34 hold eight chromaticity values. Each value's two low bits are packed
        /// four values to a byte in bytes 25 and 26, and its eight high bits go in bytes 27..34.
        /// </summary>
        public class gbColor : baseGroupBox
        {
            private const int TAG_REDX = 1;
            private const int TAG_REDY = 2;
            private const int TAG_GREENX = 3;
            private const int TAG_GREENY = 4;
            private const int TAG_BLUEX = 5;
            private const int TAG_BLUEY = 6;
            private const int TAG_WHITEX = 7;
            private const int TAG_WHITEY = 8;
            private const int OFFSET = 25;

            public gbColor()
            {
                Text = "Color Characteristics";
                Point P, P2;

                GTextBox tb;
                Label lbl;
                int w;

                // The labels are right-aligned against the measured width of "Green x" plus
                // padding, so all eight text boxes start in one column.
                P = new Point(Util.MeasureDisplayStringWidth(this, "Green x", Font) + Bld.padding, 2 * Bld.padding);

                P2 = P;

                lbl = new ELBL(null, "Red x", 0, P, ContentAlignment.TopRight);
                Controls.Add(lbl);

                P.Offset(0, lbl.Height + Bld.padding);
                lbl = new ELBL(null, "Red y", 0, P, ContentAlignment.TopRight);
                Controls.Add(lbl);

                P.Offset(0, lbl.Height + Bld.padding);
                lbl = new ELBL(null, "Green x", 0, P, ContentAlignment.TopRight);
                Controls.Add(lbl);

                P.Offset(0, lbl.Height + Bld.padding);
                lbl = new ELBL(null, "Green y", 0, P, ContentAlignment.TopRight);
                Controls.Add(lbl);

                P.Offset(0, lbl.Height + Bld.padding);
                lbl = new ELBL(null, "Blue x", 0, P, ContentAlignment.TopRight);
                Controls.Add(lbl);

                P.Offset(0, lbl.Height + Bld.padding);
                lbl = new ELBL(null, "Blue y", 0, P, ContentAlignment.TopRight);
                Controls.Add(lbl);

                P.Offset(0, lbl.Height + Bld.padding);
                lbl = new ELBL(null, "White x", 0, P, ContentAlignment.TopRight);
                Controls.Add(lbl);

                P.Offset(0, lbl.Height + Bld.padding);
                lbl = new ELBL(null, "White y", 0, P, ContentAlignment.TopRight);
                Controls.Add(lbl);

                P = P2;
                P.Offset(Bld.padding / 2, 0);
                // All eight text boxes share the width of "0.0000" and show four decimals. Each
                // row steps by the last label's height plus padding, matching the label rows
                // above.
                w = Util.MeasureDisplayStringWidth(this, "0.0000", Font);
                tb = Util.GTB(P, w, TAG_REDX, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F4";
                Controls.Add(tb);
                P.Offset(0, lbl.Height + Bld.padding);
                tb = Util.GTB(P, w, TAG_REDY, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left); 
                tb.Format = "F4";
                Controls.Add(tb);
                P.Offset(0, lbl.Height + Bld.padding);
                tb = Util.GTB(P, w, TAG_GREENX, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F4";
                Controls.Add(tb);
                P.Offset(0, lbl.Height + Bld.padding);
                tb = Util.GTB(P, w, TAG_GREENY, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F4";
                Controls.Add(tb);
                P.Offset(0, lbl.Height + Bld.padding);
                tb = Util.GTB(P, w, TAG_BLUEX, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F4";
                Controls.Add(tb);
                P.Offset(0, lbl.Height + Bld.padding);
                tb = Util.GTB(P, w, TAG_BLUEY, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F4";
                Controls.Add(tb);
                P.Offset(0, lbl.Height + Bld.padding);
                tb = Util.GTB(P, w, TAG_WHITEX, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F4";
                Controls.Add(tb);
                P.Offset(0, lbl.Height + Bld.padding);
                tb = Util.GTB(P, w, TAG_WHITEY, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F4";
                Controls.Add(tb);

                postBuild();
            }
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                // Util.toColorBinaryFraction turns each text into an int. Only its low ten bits
                // are used below: bits 1..0 and bits 9..2.
                int redX = Util.toColorBinaryFraction(findGTB(TAG_REDX).Text);
                int redY = Util.toColorBinaryFraction(findGTB(TAG_REDY).Text);
                int greenX = Util.toColorBinaryFraction(findGTB(TAG_GREENX).Text);
                int greenY = Util.toColorBinaryFraction(findGTB(TAG_GREENY).Text);
                int blueX = Util.toColorBinaryFraction(findGTB(TAG_BLUEX).Text);
                int blueY = Util.toColorBinaryFraction(findGTB(TAG_BLUEY).Text);
                int whiteX = Util.toColorBinaryFraction(findGTB(TAG_WHITEX).Text);
                int whiteY = Util.toColorBinaryFraction(findGTB(TAG_WHITEY).Text);

                // Byte 25 packs the low bit pairs of red x, red y, green x and green y, from bit 7
                // down. Byte 26 packs blue and white the same way. Each shifted pair is at most
                // 0xC0, so Convert.ToByte stays in range.
                ret.data[OFFSET] = (Byte)((Convert.ToByte((redX & 3) << 6)) +
                                          (Convert.ToByte((redY & 3) << 4)) +
                                          (Convert.ToByte((greenX & 3) << 2)) +
                                          (Convert.ToByte(greenY & 3)));

                ret.data[OFFSET + 1] = (Byte)((Convert.ToByte((blueX & 3) << 6)) +
                                              (Convert.ToByte((blueY & 3) << 4)) +
                                              (Convert.ToByte((whiteX & 3) << 2)) +
                                              (Convert.ToByte(whiteY & 3)));

                // The high eight bits follow in the order red x, red y, green x, green y, blue x,
                // blue y, white x, white y. Example: 677 (0x2A5) gives 169 here and low bits 01 in
                // the packed byte.
                ret.data[OFFSET + 2] = Convert.ToByte((redX >> 2) & 0xff);
                ret.data[OFFSET + 3] = Convert.ToByte((redY >> 2) & 0xff);
                ret.data[OFFSET + 4] = Convert.ToByte((greenX >> 2) & 0xff);
                ret.data[OFFSET + 5] = Convert.ToByte((greenY >> 2) & 0xff);
                ret.data[OFFSET + 6] = Convert.ToByte((blueX >> 2) & 0xff);
                ret.data[OFFSET + 7] = Convert.ToByte((blueY >> 2) & 0xff);
                ret.data[OFFSET + 8] = Convert.ToByte((whiteX >> 2) & 0xff);
                ret.data[OFFSET + 9] = Convert.ToByte((whiteY >> 2) & 0xff);

                ret.offset = OFFSET;
                ret.len = 10;

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                int a, ux, uy, vx, vy;

                // Rebuilds each value as its high byte × 4 plus its two low bits. Example: 169
                // with low bits 01 gives 677 again, which toColorStringFraction turns into text.
                a = b.data[OFFSET];
                ux = b.data[OFFSET + 2];
                uy = b.data[OFFSET + 3];
                vx = b.data[OFFSET + 4];
                vy = b.data[OFFSET + 5];

                findGTB(TAG_REDX).Text = Util.toColorStringFraction((ux << 2) + ((a >> 6) & 3));
                findGTB(TAG_REDY).Text = Util.toColorStringFraction((uy << 2) + ((a >> 4) & 3));
                findGTB(TAG_GREENX).Text = Util.toColorStringFraction((vx << 2) + ((a >> 2) & 3));
                findGTB(TAG_GREENY).Text = Util.toColorStringFraction((vy << 2) + (a & 3));

                // The same four locals are reused for the blue and white group, which reads packed
                // byte 26 and high bytes 31..34.
                a = b.data[OFFSET + 1];
                ux = b.data[OFFSET + 6];
                uy = b.data[OFFSET + 7];
                vx = b.data[OFFSET + 8];
                vy = b.data[OFFSET + 9];

                findGTB(TAG_BLUEX).Text = Util.toColorStringFraction((ux << 2) + ((a >> 6) & 3));
                findGTB(TAG_BLUEY).Text = Util.toColorStringFraction((uy << 2) + ((a >> 4) & 3));
                findGTB(TAG_WHITEX).Text = Util.toColorStringFraction((vx << 2) + ((a >> 2) & 3));
                findGTB(TAG_WHITEY).Text = Util.toColorStringFraction((vy << 2) + (a & 3));
            }
        }
        /// <summary>
        /// Bytes 35..37: one check box per bit of bytes 35 and 36, plus bit 7 of byte 37.
        /// </summary>
        public class gbTiming : baseGroupBox
        {
            /// <summary>
            /// Each tag's digits give byte and bit. TAG_ET17 is bit 7 of the first byte, TAG_ET20
            /// is bit 0 of the second, and TAG_ET37 is bit 7 of the third, as updateData maps them.
            /// </summary>
            private const int TAG_ET17 = 17;
            private const int TAG_ET16 = 16;
            private const int TAG_ET15 = 15;
            private const int TAG_ET14 = 14;
            private const int TAG_ET13 = 13;
            private const int TAG_ET12 = 12;
            private const int TAG_ET11 = 11;
            private const int TAG_ET10 = 10;
            private const int TAG_ET27 = 27;
            private const int TAG_ET26 = 26;
            private const int TAG_ET25 = 25;
            private const int TAG_ET24 = 24;
            private const int TAG_ET23 = 23;
            private const int TAG_ET22 = 22;
            private const int TAG_ET21 = 21;
            private const int TAG_ET20 = 20;
            private const int TAG_ET37 = 37;
            private const int OFFSET = 35;
            // Byte 37's manufacturer timing bits 6..0 as loaded; they have no check box.
            private Byte manufacturerTimings = 0;

            public gbTiming()
            {
                Text = "Established Timing";
                ECB chk;
                Point P, P2;

                // P2 keeps the top-left start, so the second column and the last box can be placed
                // from it.
                P = new Point(Bld.padding, 2 * Bld.padding);
                P2 = P;

                chk = new ECB(new Tag(TAG_ET17), "720 x 400 @ 70Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET16), "720 x 400 @ 88Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET15), "640 x 480 @ 60Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET14), "640 x 480 @ 67Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET13), "640 x 480 @ 72Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET12), "640 x 480 @ 75Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET11), "800 x 600 @ 56Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET10), "800 x 600 @ 60Hz", P);
                Controls.Add(chk);

                P = P2;
                // The second column starts one padding right of the farthest right edge that
                // Util.farthestRightControlArea finds among the first column's boxes.
                P.Offset(Util.farthestRightControlArea(Controls) + Bld.padding, 0);

                chk = new ECB(new Tag(TAG_ET27), "800 x 600 @ 72Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET26), "800 x 600 @ 75Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET25), "832 x 624 @ 75Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET24), "1024 x 768 @ 87Hz(i)", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET23), "1024 x 768 @ 60Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET22), "1024 x 768 @ 70Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET21), "1024 x 768 @ 75Hz", P);
                Controls.Add(chk);
                P.Offset(0, chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET20), "1280 x 1024 @ 75Hz", P);
                Controls.Add(chk);

                P = P2;
                // The byte-37 box goes below the last box of the second column, indented from the
                // left margin by half that box's width.
                P = new Point(P.X + chk.Width / 2, chk.Location.Y + chk.Height + Bld.padding / 2);

                chk = new ECB(new Tag(TAG_ET37), "1152 x 870 @ 75Hz", P);
                Controls.Add(chk);

                postBuild();
            }

            /// <summary>
            /// Each byte is cleared and rebuilt from its check boxes, so an unchecked box clears
            /// its bit. Byte 37 gets bit 7 from its box and bits 6..0 as they were loaded.
            /// </summary>
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();

                ret.data[OFFSET] = 0;
                ret.data[OFFSET] = setBit(ret.data[OFFSET], 0x80, findCB(TAG_ET17).Checked);
                ret.data[OFFSET] = setBit(ret.data[OFFSET], 0x40, findCB(TAG_ET16).Checked);
                ret.data[OFFSET] = setBit(ret.data[OFFSET], 0x20, findCB(TAG_ET15).Checked);
                ret.data[OFFSET] = setBit(ret.data[OFFSET], 0x10, findCB(TAG_ET14).Checked);
                ret.data[OFFSET] = setBit(ret.data[OFFSET], 0x08, findCB(TAG_ET13).Checked);
                ret.data[OFFSET] = setBit(ret.data[OFFSET], 0x04, findCB(TAG_ET12).Checked);
                ret.data[OFFSET] = setBit(ret.data[OFFSET], 0x02, findCB(TAG_ET11).Checked);
                ret.data[OFFSET] = setBit(ret.data[OFFSET], 0x01, findCB(TAG_ET10).Checked);

                ret.data[OFFSET+1] = 0;
                ret.data[OFFSET+1] = setBit(ret.data[OFFSET+1], 0x80, findCB(TAG_ET27).Checked);
                ret.data[OFFSET+1] = setBit(ret.data[OFFSET+1], 0x40, findCB(TAG_ET26).Checked);
                ret.data[OFFSET+1] = setBit(ret.data[OFFSET+1], 0x20, findCB(TAG_ET25).Checked);
                ret.data[OFFSET+1] = setBit(ret.data[OFFSET+1], 0x10, findCB(TAG_ET24).Checked);
                ret.data[OFFSET+1] = setBit(ret.data[OFFSET+1], 0x08, findCB(TAG_ET23).Checked);
                ret.data[OFFSET+1] = setBit(ret.data[OFFSET+1], 0x04, findCB(TAG_ET22).Checked);
                ret.data[OFFSET+1] = setBit(ret.data[OFFSET+1], 0x02, findCB(TAG_ET21).Checked);
                ret.data[OFFSET+1] = setBit(ret.data[OFFSET+1], 0x01, findCB(TAG_ET20).Checked);

                ret.data[OFFSET+2] = manufacturerTimings;
                ret.data[OFFSET + 2] = setBit(ret.data[OFFSET + 2], 0x80, findCB(TAG_ET37).Checked);

                ret.offset = OFFSET;
                ret.len = 3;

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                Byte ax;
                ax = b.data[OFFSET];

                findCB(TAG_ET17).Checked = isSet(ax, 0x80);
                findCB(TAG_ET16).Checked = isSet(ax, 0x40);
                findCB(TAG_ET15).Checked = isSet(ax, 0x20);
                findCB(TAG_ET14).Checked = isSet(ax, 0x10);
                findCB(TAG_ET13).Checked = isSet(ax, 0x08);
                findCB(TAG_ET12).Checked = isSet(ax, 0x04);
                findCB(TAG_ET11).Checked = isSet(ax, 0x02);
                findCB(TAG_ET10).Checked = isSet(ax, 0x01);

                ax = b.data[OFFSET+1];

                findCB(TAG_ET27).Checked = isSet(ax, 0x80);
                findCB(TAG_ET26).Checked = isSet(ax, 0x40);
                findCB(TAG_ET25).Checked = isSet(ax, 0x20);
                findCB(TAG_ET24).Checked = isSet(ax, 0x10);
                findCB(TAG_ET23).Checked = isSet(ax, 0x08);
                findCB(TAG_ET22).Checked = isSet(ax, 0x04);
                findCB(TAG_ET21).Checked = isSet(ax, 0x02);
                findCB(TAG_ET20).Checked = isSet(ax, 0x01);

                ax = b.data[OFFSET + 2];

                findCB(TAG_ET37).Checked = isSet(ax, 0x80);
                // Keeping bits 6..0 lets updateData write them back unchanged. The field stays 0
                // until the first load.
                manufacturerTimings = (Byte)(ax & 0x7f);
            }
        }
        /// <summary>
        /// One row for a two-byte standard timing entry: an enable check box, active width and
        /// refresh text boxes, and four aspect-ratio radio buttons.
        /// </summary>
        public class gbStandardTimingLine : baseGroupBox
        {
            private const int TAG_EN = 1;
            private const int TAG_ACT = 2;
            private const int TAG_REF = 3;
            private const int TAG_1610 = 4;
            private const int TAG_169 = 5;
            private const int TAG_43 = 6;
            private const int TAG_54 = 7;
            /// <summary>
            /// Position of this row: 0..7 in the block's own list, or 8..13 inside a standard
            /// timing descriptor.
            /// </summary>
            public int item;

            public gbStandardTimingLine(int index, int[] centerLine)
            {
                Text = "";

                // Off by default, so updateData and updateValues do nothing until a parent
                // switches the flag on around its call.
                enableUpdate = false;
                item = index;

                // These Tag locals shadow the int constants. Their ids must equal the constants,
                // which the later find calls use.
                Tag TAG_EN = new Tag(1);
                Tag TAG_ACT = new Tag(2);
                Tag TAG_REF = new Tag(3);
                Tag TAG_1610 = new Tag(4);
                Tag TAG_169 = new Tag(5);
                Tag TAG_43 = new Tag(6);
                Tag TAG_54 = new Tag(7);

                // A Graphics object from this control is lent to the row builder for measuring,
                // and it is disposed when the using block ends.
                using (Graphics g = CreateGraphics())
                    foreach (Control c in createStandardTimingLine(g, Font, index, centerLine, TAG_EN, TAG_ACT, TAG_REF, TAG_1610, TAG_169, TAG_43, TAG_54))
                        this.Controls.Add(c);

                postBuild();
            }
            /// <summary>
            /// With enableUpdate off, this returns len 0 and leaves both data bytes unset.
            /// </summary>
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();

                if (enableUpdate)
                {
                    if (findCB(TAG_EN).Checked)
                    {
                        // The width byte is active pixels / 8 − 31. Example: 1280 gives 160 − 31 =
                        // 129 (0x81).
                        ret.data[0] = (Byte)(findGTB(TAG_ACT).ValueAsDecimal / 8 - 31);

                        // The low six bits hold refresh − 60, so 75 Hz gives 15. The two high bits
                        // are replaced by the aspect code next, and the & 63 below keeps only
                        // refresh rates 60..123.
                        ret.data[1] = (Byte)(findGTB(TAG_REF).ValueAsDecimal - 60);

                        RadioButton x1610, x169, x43, x54;
                        int r;
                        x1610 = findRB(TAG_1610);
                        x169 = findRB(TAG_169);
                        x43 = findRB(TAG_43);
                        x54 = findRB(TAG_54);
                        // Aspect codes in bits 7..6: 16:10 is 00, 4:3 is 0x40, 5:4 is 0x80 and
                        // 16:9 is 0xC0; with no button checked the code falls to 00. Example: 75
                        // Hz at 4:3 gives 15 + 0x40 = 0x4F.
                        r = x1610.Checked ? 0x00 : x169.Checked ? 0xc0 : x43.Checked ? 0x40 : x54.Checked ? 0x80 : 0x00;
                        ret.data[1] = (Byte)((ret.data[1] & 63) + r);
                    }
                    else
                    {
                        // An unused entry is written as the pair 01 01, the same pair that
                        // updateValues reads as disabled.
                        ret.data[0] = 1;
                        ret.data[1] = 1;
                    }
                    ret.len = 2;
                    ret.offset = 0;
                }
                else
                {
                    ret.len = 0;
                    ret.offset = 0;
                }
                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                if (enableUpdate)
                {
                    // Any pair other than 01 01 counts as a used entry and checks the enable box.
                    findCB(TAG_EN).Checked = (b.data[0] != 1 || b.data[1] != 1);

                    if (findCB(TAG_EN).Checked)
                    {
                        // Reverses the encoding. Example: 0x81 0x4F gives a width of 8 × (129 +
                        // 31) = 1280, a refresh of 15 + 60 = 75 and aspect bits 01, which selects
                        // 4:3.
                        findGTB(TAG_ACT).ValueAsDecimal = 8 * (b.data[0] + 31);
                        findGTB(TAG_REF).ValueAsDecimal = (b.data[1] & 63) + 60;
                        findRB(TAG_1610).Checked = (b.data[1] & 0xc0) == 0x00;
                        findRB(TAG_169).Checked = (b.data[1] & 0xc0) == 0xc0;
                        findRB(TAG_43).Checked = (b.data[1] & 0xc0) == 0x40;
                        findRB(TAG_54).Checked = (b.data[1] & 0xc0) == 0x80;
                    }
                    else
                    {
                        findGTB(TAG_ACT).Text = "8";
                        findGTB(TAG_REF).Text = "1";
                        findRB(TAG_1610).Checked = true;
                        findRB(TAG_169).Checked = false;
                        findRB(TAG_43).Checked = false;
                        findRB(TAG_54).Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// Eight standard timing rows at bytes 38..53, two bytes each, under a row of column
        /// labels.
        /// </summary>
        public class gbStandardTiming : baseGroupBox
        {
            private const int OFFSET = 38;

            public gbStandardTiming()
            {
                Point P;
                gbStandardTimingLine line;
                Label lbl = null;

                // After calcCenterLine, the column centres in standardTimingCenterLine are raised
                // by two paddings to place the labels. They are then lowered by one padding before
                // the rows are built, so the rows get centres one padding right of the values
                // calcCenterLine left.
                calcCenterLine();

                Text = "Standard Timing";
                for (int i = 0; i < 8; i++)
                {
                    standardTimingCenterLine[i] += 2*Bld.padding;
                }

                for (int i = 0; i < 8; i++)
                {
                    // Each label is centred on its column by starting half its width left of the
                    // centre.
                    P = new Point(standardTimingCenterLine[i] - standardTimingWidth[i] / 2, FontHeight + Bld.padding);
                    lbl = new ELBL(null, standardTimingLabels[i], 0, P, ContentAlignment.MiddleLeft);
                    Controls.Add(lbl);
                }

                for (int i = 0; i < 8; i++)
                {
                    standardTimingCenterLine[i] -= 1*Bld.padding;
                }

                // lbl is the last label added. The label loop always runs eight times, so lbl is
                // set here, and the rows start half a padding below it.
                P = new Point(Bld.padding, lbl.Location.Y + lbl.Height + Bld.padding / 2);
                for (int i = 0; i < 8; i++)
                {
                    line = new gbStandardTimingLine(i, standardTimingCenterLine);
                    line.Location = P;
                    Controls.Add(line);
                    P.Offset(0, line.Height);
                }

                postBuild();
            }

            /// <summary>
            /// Switches each row on just for its own call and places its two bytes in the order the
            /// rows appear in Controls, so row k lands at 38 + 2k. len ends as two bytes per row:
            /// 16 for eight rows, ending at byte 53.
            /// </summary>
            public override Buffer updateData()
            {
                Buffer b = new Buffer();

                int offset = 0;

                gbStandardTimingLine line;

                foreach (Control c in Controls)
                {
                    if (c is gbStandardTimingLine)
                    {
                        line = ((gbStandardTimingLine)c);
                        line.enableUpdate = true;
                        Buffer data = line.updateData();
                        line.enableUpdate = false;

                        b.data[OFFSET + offset] = data.data[0];
                        b.data[OFFSET + offset + 1] = data.data[1];

                        offset += 2;
                    }
                }

                b.offset = OFFSET;
                b.len = offset;
                return b;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                // updateValuesStandardTimingLine decodes the rows starting from byte 38 of the
                // block.
                updateValuesStandardTimingLine(Controls, b, OFFSET);
            }
        }
        /// <summary>
        /// Editor for one 18-byte descriptor slot. Ten radio buttons give the slot's kind, and a
        /// matching editor box is built to their right and swapped when the kind changes.
        /// </summary>
        public class gbDataBlock : baseGroupBox
        {
            private const int TAG_RB1 = 1;
            private const int TAG_RB2 = 2;
            private const int TAG_RB3 = 3;
            private const int TAG_RB4 = 4;
            private const int TAG_RB5 = 5;
            private const int TAG_RB6 = 6;
            private const int TAG_RB7 = 7;
            private const int TAG_RB8 = 8;
            private const int TAG_RB9 = 9;
            private const int TAG_RB10 = 10;
            /// <summary>
            /// Slot n starts at 54 + 18n: byte 54, 72, 90 or 108 for slots 0..3.
            /// </summary>
            private const int OFFSET = 54;

            /// <summary>
            /// The slot number 0..3 passed in from buildDataPanel. It is used in every offset
            /// computed below.
            /// </summary>
            private int _index;

            public gbDataBlock(Buffer b, int index)
            {
                _index = index;

                ERB rb;
                int y = FontHeight + Bld.padding;
                Text = "Data Block " + (index + 1).ToString();

                enableUpdate = false;

                Point P = new Point(Bld.padding, y);
                rb = new ERB(new Tag(TAG_RB1), "Detailed Timing", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding);
                rb = new ERB(new Tag(TAG_RB2), "Monitor Serial Number", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding);
                rb = new ERB(new Tag(TAG_RB3), "ASCII String", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding);
                rb = new ERB(new Tag(TAG_RB4), "Monitor Range Limit", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding);
                rb = new ERB(new Tag(TAG_RB5), "Monitor Name", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding);
                rb = new ERB(new Tag(TAG_RB6), "Color Points", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding);
                rb = new ERB(new Tag(TAG_RB7), "Standard Timing Definitions", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding);
                rb = new ERB(new Tag(TAG_RB8), "Undefined", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding);
                rb = new ERB(new Tag(TAG_RB9), "Dummy", P);
                Controls.Add(rb);

                P.Offset(0, rb.Height + Bld.padding);
                rb = new ERB(new Tag(TAG_RB10), "Manufacturer Definitions", P);
                Controls.Add(rb);

                // The first editor is built here from the block bytes, before postBuild runs, so
                // the editor already exists when the box is finished.
                updateDisplay(b);

                postBuild();
            }
            /// <summary>
            /// Takes the editor child, switches it on for the call and moves its bytes 0..17 into
            /// ret at the slot's offset. Example: slot 3 with an 18-byte editor gives ret.offset 54
            /// + 18 × 3 = 108, covering bytes 108..125.
            /// </summary>
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                Buffer b = new Buffer();

                baseGroupBox gp;
                foreach (Control c in Controls)
                {
                    if (c is baseGroupBox)
                    {
                        gp = (baseGroupBox)c;
                        gp.enableUpdate = true;
                        b = gp.updateData();
                        gp.enableUpdate = false;

                        ret.offset = OFFSET + b.len * _index;
                        ret.len = b.len;

                        b.CopyTo(ret, 0, ret.offset, ret.len);
                    }
                }

                ret.offset = OFFSET + b.len * _index;
                ret.len = b.len;
                return ret;

            }
            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                // The buttons and the editor are refreshed from the bytes before the editor loads.
                // A changed descriptor kind therefore gets a fresh editor of the right type before
                // any values are read into it.
                updateDisplay(b);
                loadGroupBox(b);
            }
            /// <summary>
            /// Loads the editor from the descriptor's slot in b. An editor built while the buttons
            /// were set starts clean, so it and its inner boxes are marked dirty first, or their
            /// updateValues would return at once.
            /// </summary>
            private void loadGroupBox(Buffer b)
            {
                foreach (Control c in Util.findControlsOfType(Controls, new GroupBox(), false)) ((baseGroupBox)c).dirty = true;

                foreach (Control c in Controls)
                {
                    if (c is baseGroupBox)
                    {
                        baseGroupBox gp;

                        // The caller's Buffer is changed in place to point at this slot's 18
                        // bytes, and the editors read b.offset to find them. The buffer keeps
                        // these values after the call returns.
                        b.offset = OFFSET + 18 * _index;
                        b.len = 18;

                        gp = (baseGroupBox)c;
                        gp.enableUpdate = true;
                        gp.updateValues(b);
                        gp.enableUpdate = false;
                    }
                }
            }
            /// <summary>
            /// Chooses the descriptor kind from the slot bytes: nonzero bytes 0..2 mean a detailed
            /// timing, otherwise byte 3 is the kind tag. A null buffer leaves the buttons as they
            /// are.
            /// </summary>
            private void updateRadioButtons(Buffer b)
            {
                if (b == null)
                    return;

                bool dtd;
                Byte tag;

                int offset = OFFSET + 18 * _index;
                // Only when bytes 0, 1 and 2 are all zero is the slot a tagged descriptor.
                // Example: bytes 00 00 00 FC select Monitor Name.
                dtd = !(b.data[offset + 0] == 0 && b.data[offset + 1] == 0 && b.data[offset + 2] == 0x0);
                tag = b.data[offset + 3];

                findRB(TAG_RB1).Checked = dtd;
                findRB(TAG_RB2).Checked = (!dtd && tag == 0xff);
                findRB(TAG_RB3).Checked = (!dtd && tag == 0xfe);
                findRB(TAG_RB4).Checked = (!dtd && tag == 0xfd);
                findRB(TAG_RB5).Checked = (!dtd && tag == 0xfc);
                findRB(TAG_RB6).Checked = (!dtd && tag == 0xfb);
                findRB(TAG_RB7).Checked = (!dtd && tag == 0xfa);
                // The ranges cover every tag value: FA..FF one each, 11..F9 undefined, 10 dummy
                // and 00..0F manufacturer. With the timing case, exactly one button ends up
                // checked.
                findRB(TAG_RB8).Checked = (!dtd && (tag <= 0xf9 && tag >= 0x11));
                findRB(TAG_RB9).Checked = (!dtd && tag == 0x10);
                findRB(TAG_RB10).Checked = (!dtd && (tag <= 0x0f && tag >= 0x00));
            }

            /// <summary>
            /// Returns true when a new editor has to be built, either because none exists yet or
            /// because the existing one did not match the checked button and has just been
            /// disposed. Returns false when the current editor already matches, which keeps its
            /// typed values.
            /// </summary>
            private Boolean disposeGroupBox()
            {
                Boolean b = true;
                foreach (Control c in Controls)
                {
                    if (c is baseGroupBox)
                    {
                        b = false;
                        break;
                    }
                }

                foreach (Control c in Controls)
                {
                    if (c is baseGroupBox)
                    {
                        if ((findRB(TAG_RB1).Checked && !(c is gbDTDDetailedTiming)) ||
                            (findRB(TAG_RB2).Checked && !(c is gbDBSerialNumber)) ||
                            (findRB(TAG_RB3).Checked && !(c is gbDBAsciiString)) ||
                            (findRB(TAG_RB4).Checked && !(c is gbDBMonitorRangeLimit)) ||
                            (findRB(TAG_RB5).Checked && !(c is gbDBMonitorName)) ||
                            (findRB(TAG_RB6).Checked && !(c is gbDBColorPoints)) ||
                            (findRB(TAG_RB7).Checked && !(c is gbDBStandardTiming)) ||
                            (findRB(TAG_RB8).Checked && !(c is gbDBUndefined)) ||
                            (findRB(TAG_RB9).Checked && !(c is gbDBDummy)) ||
                            (findRB(TAG_RB10).Checked && !(c is gbDBManufacturer)))
                        {
                            // Returning right after Dispose ends the loop over Controls at once,
                            // because disposing a child control removes it from that collection.
                            c.Dispose();
                            return true;
                        }
                    }
                }
                return b;
            }
            /// <summary>
            /// Maps the checked button to a new editor, testing the buttons in the same order as
            /// disposeGroupBox.
            /// </summary>
            private baseGroupBox buildGroupBox()
            {
                if (findRB(TAG_RB1).Checked) return new gbDTDDetailedTiming();
                if (findRB(TAG_RB2).Checked) return new gbDBSerialNumber();
                if (findRB(TAG_RB3).Checked) return new gbDBAsciiString();
                if (findRB(TAG_RB4).Checked) return new gbDBMonitorRangeLimit();
                if (findRB(TAG_RB5).Checked) return new gbDBMonitorName();
                if (findRB(TAG_RB6).Checked) return new gbDBColorPoints();
                if (findRB(TAG_RB7).Checked) return new gbDBStandardTiming();
                if (findRB(TAG_RB8).Checked) return new gbDBUndefined();
                if (findRB(TAG_RB9).Checked) return new gbDBDummy();
                if (findRB(TAG_RB10).Checked) return new gbDBManufacturer();

                return null;
            }

            private void updateDisplay(Buffer b)
            {
                baseGroupBox gb = null;

                updateRadioButtons(b);

                // The editor's top lines up with the first radio button's row, which uses the same
                // height.
                int y = FontHeight + Bld.padding;
                Point P;

                if (disposeGroupBox())
                {
                    gb = buildGroupBox();
                    // The editor goes two paddings right of the farthest control. Once any old
                    // editor has been disposed, that farthest control is the radio column.
                    P = new Point(2 * Bld.padding + Util.farthestRightControlArea(Controls), y);
                    gb.Location = P;
                    Controls.Add(gb);

                    // Sized as postBuild does; postBuild itself would hook the buttons' handlers
                    // once more on every new editor.
                    Size = Util.getControlSize(this) + new Size(Bld.padding, Bld.padding);
                }
            }
            /// <summary>
            /// A radio click passes null, so the buttons are not reset from the bytes and only the
            /// editor is swapped. The editor then shows this slot's bytes as last read or saved
            /// (block 0 of Form1.data), so its boxes are never left empty.
            /// </summary>
            public override void rb_CheckedChanged(Object sender, EventArgs e)
            {
                Buffer b = new Buffer();

                updateDisplay(null);
                // Form1.data must hold at least 128 bytes, or Array.Copy throws ArgumentException.
                Array.Copy(Form1.data, b.data, 128);
                loadGroupBox(b);
            }
        }

        /// <summary>
        /// Bits 4..1 of descriptor byte 17: two bits for the sync kind, and two bits whose meaning
        /// depends on that kind, shown by relabelling the check boxes.
        /// </summary>
        public class gbDTDSyncScheme : baseGroupBox
        {
            private const int TAG_ANA = 1;
            private const int TAG_ANAB = 2;
            private const int TAG_DIG = 3;
            private const int TAG_DIGSEP = 4;
            private const int TAG_VPOL = 5;
            private const int TAG_HPOL = 6;

            public gbDTDSyncScheme()
            {
                Text = "Sync Scheme";

                Tag TAG_ANA = new Tag(1);
                Tag TAG_ANAB = new Tag(2);
                Tag TAG_DIG = new Tag(3);
                Tag TAG_DIGSEP = new Tag(4);
                Tag TAG_VPOL = new Tag(5);
                Tag TAG_HPOL = new Tag(6);

                using (Graphics g = CreateGraphics())
                    foreach (Control c in Bld.createDTDSyncScheme(g, Font, TAG_ANA, TAG_ANAB, TAG_DIG, TAG_DIGSEP, TAG_VPOL, TAG_HPOL))
                        this.Controls.Add(c);

                postBuild();
            }
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                Byte h = 0; // hi bit byte
                int i;  // clear mask

                if (enableUpdate)
                {
                    // Kind codes in bits 4..3: analog composite 00, bipolar analog 01 (0x08),
                    // digital composite 10 (0x10), digital separate 11 (0x18). Example: digital
                    // separate with both polarity boxes checked gives 0x1E.
                    h += (Byte)(findRB(TAG_DIG).Checked || findRB(TAG_DIGSEP).Checked ? 0x10 : 0);
                    h += (Byte)(findRB(TAG_ANAB).Checked || findRB(TAG_DIGSEP).Checked ? 0x8 : 0);
                    h += (Byte)(findCB(TAG_VPOL).Checked ? 0x4 : 0);
                    h += (Byte)(findCB(TAG_HPOL).Checked ? 0x2 : 0);

                    ret.offset = 0;
                    ret.len = 18;

                    // The mask set before the clearing loop is wiped by it and set again
                    // afterwards, so byte 17's mask ends as 0x1E and every other mask as 0.
                    ret.mask[17] = 0x1e;
                    ret.data[17] = h;
                    for (i = 0; i < ret.len; i++)
                        ret.mask[i] = 0x0;

                    ret.mask[17] = 0x1e;

                }
                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                if (enableUpdate)
                {
                    // Reads at b.offset, which the descriptor box has pointed at its slot, and
                    // then relabels the check boxes to match the loaded kind.
                    Byte c = b.data[b.offset + 17];
                    findRB(TAG_ANA).Checked = (!isSet(c, 0x10) && !isSet(c, 0x8));
                    findRB(TAG_ANAB).Checked = (!isSet(c, 0x10) && isSet(c, 0x8));
                    findRB(TAG_DIG).Checked = (isSet(c, 0x10) && !isSet(c, 0x8));
                    findRB(TAG_DIGSEP).Checked = (isSet(c, 0x10) && isSet(c, 0x8));
                    findCB(TAG_VPOL).Checked = isSet(c, 0x4);
                    findCB(TAG_HPOL).Checked = isSet(c, 0x2);
                    updateSyncScheme();
                }
            }
            private void updateSyncScheme()
            {
                // Bit 2 reads as serration for every kind except digital separate, where bits 2
                // and 1 are the V and H polarities. Bit 1 is sync on RGB for both analog kinds and
                // composite polarity for digital composite.
                if (findRB(TAG_ANA).Checked)
                {
                    findCB(TAG_VPOL).Text = "Serrate";
                    findCB(TAG_HPOL).Text = "Sync on RGB";
                }
                else if (findRB(TAG_ANAB).Checked)
                {
                    findCB(TAG_VPOL).Text = "Serrate";
                    findCB(TAG_HPOL).Text = "Sync on RGB";
                }
                else if (findRB(TAG_DIG).Checked)
                {
                    findCB(TAG_VPOL).Text = "Serrate";
                    findCB(TAG_HPOL).Text = "Composite Polarity";
                }
                else if (findRB(TAG_DIGSEP).Checked)
                {
                    findCB(TAG_VPOL).Text = "V Polarity (+)";
                    findCB(TAG_HPOL).Text = "H Polarity (+)";
                }
            }

            /// <summary>
            /// The base handler runs first. Only the four kind tags relabel the check boxes; any
            /// other radio tag passes through unchanged.
            /// </summary>
            public override void rb_Checked(Object sender, EventArgs e)
            {
                base.rb_Checked(sender, e);

                Tag tag = (Tag)((RadioButton)sender).Tag;

                switch (tag.id)
                {
                    case TAG_ANA:
                    case TAG_ANAB:
                    case TAG_DIG:
                    case TAG_DIGSEP:
                        updateSyncScheme();
                        break;
                }
            }
        }
        /// <summary>
        /// Bits 6, 5 and 0 of descriptor byte 17, shown as seven stereo modes.
        /// </summary>
        public class gbDTDStereoDisplay : baseGroupBox
        {
            private const int TAG_NONE = 1;
            private const int TAG_FSR = 2;
            private const int TAG_FSL = 3;
            private const int TAG_2WAYR = 4;
            private const int TAG_2WAYL = 5;
            private const int TAG_4WAY = 6;
            private const int TAG_SBS = 7;

            public gbDTDStereoDisplay()
            {
                Text = "Stereo Display";
                enableUpdate = false;

                Tag TAG_NONE = new Tag(1);
                Tag TAG_FSR = new Tag(2);
                Tag TAG_FSL = new Tag(3);
                Tag TAG_2WAYR = new Tag(4);
                Tag TAG_2WAYL = new Tag(5);
                Tag TAG_4WAY = new Tag(6);
                Tag TAG_SBS = new Tag(7);

                using (Graphics g = CreateGraphics())
                    foreach (Control c in Bld.createDTDStereoDisplay(g, Font, TAG_NONE, TAG_FSR, TAG_FSL, TAG_2WAYR, TAG_2WAYL, TAG_4WAY, TAG_SBS))
                        this.Controls.Add(c);

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                Byte c = 0;
                int i;  // clear mask
                if (enableUpdate)
                {
                    // Codes as bits 6, 5, 0: none 00x, field sequential right 010, left 100,
                    // two-way right 011, two-way left 101, four-way 110, side by side 111.
                    // Example: side by side gives 0x40 + 0x01 + 0x20 = 0x61.
                    c += (Byte)((findRB(TAG_FSL).Checked || findRB(TAG_2WAYL).Checked || findRB(TAG_4WAY).Checked || findRB(TAG_SBS).Checked) ? 0x40 : 0);
                    c += (Byte)((findRB(TAG_2WAYR).Checked || findRB(TAG_2WAYL).Checked || findRB(TAG_SBS).Checked) ? 0x01 : 0);
                    c += (Byte)((findRB(TAG_FSR).Checked || findRB(TAG_2WAYR).Checked || findRB(TAG_4WAY).Checked || findRB(TAG_SBS).Checked) ? 0x20 : 0);

                    ret.offset = 0;
                    ret.len = 18;

                    ret.data[17] = c;
                    for (i = 0; i < ret.len; i++)
                        ret.mask[i] = 0x0;

                    // Only the bits 0x61 of byte 17 are claimed, so the interlace bit and the sync
                    // bits in the same byte are left to the sibling boxes.
                    ret.mask[17] = 0x61;

                }
                return ret;
            }

            public override void updateValues(Buffer b)
            {
                // There is no dirty check here; enableUpdate and the parent's dirty check gate the
                // load. With bits 6..5 both clear, None is chosen whatever bit 0 holds, so the
                // seven buttons cover all eight codes.
                if (enableUpdate)
                {
                    Byte c = b.data[b.offset + 17];
                    findRB(TAG_NONE).Checked = (!isSet(c, 0x40) && !isSet(c, 0x20));
                    findRB(TAG_FSR).Checked = (!isSet(c, 0x40) && isSet(c, 0x20) && !isSet(c, 0x1));
                    findRB(TAG_FSL).Checked = (isSet(c, 0x40) && !isSet(c, 0x20) && !isSet(c, 0x1));
                    findRB(TAG_2WAYR).Checked = (!isSet(c, 0x40) && isSet(c, 0x20) && isSet(c, 0x1));
                    findRB(TAG_2WAYL).Checked = (isSet(c, 0x40) && !isSet(c, 0x20) && isSet(c, 0x1));
                    findRB(TAG_4WAY).Checked = (isSet(c, 0x40) && isSet(c, 0x20) && !isSet(c, 0x1));
                    findRB(TAG_SBS).Checked = (isSet(c, 0x40) && isSet(c, 0x20) && isSet(c, 0x1));
                }
            }
        }
        /// <summary>
        /// Bytes 0..16 of a detailed timing descriptor plus the interlace bit of byte 17: a pixel
        /// clock, twelve size fields split between low bytes and shared high-bit bytes, and two
        /// border widths.
        /// </summary>
        public class gbDTDTiming : baseGroupBox
        {
            private const int TAG_PC = 1;
            private const int TAG_HAP = 2;
            private const int TAG_HBLANK = 3;
            private const int TAG_HOFFSET = 4;
            private const int TAG_HWIDTH = 5;
            private const int TAG_HSIZE = 6;
            private const int TAG_HBORDER = 7;
            private const int TAG_INTER = 8;
            private const int TAG_VAL = 9;
            private const int TAG_VBLANK = 10;
            private const int TAG_VOFFSET = 11;
            private const int TAG_VWIDTH = 12;
            private const int TAG_VSIZE = 13;
            private const int TAG_VBORDER = 14;

            public gbDTDTiming()
            {
                Text = "Timing";
                enableUpdate = false;


                Tag TAG_PC = new Tag(1);
                Tag TAG_HAP = new Tag(2);
                Tag TAG_HBLANK = new Tag(3);
                Tag TAG_HOFFSET = new Tag(4);
                Tag TAG_HWIDTH = new Tag(5);
                Tag TAG_HSIZE = new Tag(6);
                Tag TAG_HBORDER = new Tag(7);
                Tag TAG_INTER = new Tag(8);
                Tag TAG_VAL = new Tag(9);
                Tag TAG_VBLANK = new Tag(10);
                Tag TAG_VOFFSET = new Tag(11);
                Tag TAG_VWIDTH = new Tag(12);
                Tag TAG_VSIZE = new Tag(13);
                Tag TAG_VBORDER = new Tag(14);

                using (Graphics g = CreateGraphics())
                    foreach (Control c in Bld.createDTDTiming(g, Font, TAG_PC, TAG_HAP, TAG_HBLANK, TAG_HOFFSET, TAG_HWIDTH, TAG_HSIZE, TAG_HBORDER, TAG_INTER, TAG_VAL, TAG_VBLANK, TAG_VOFFSET, TAG_VWIDTH, TAG_VSIZE, TAG_VBORDER))
                        this.Controls.Add(c);

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();

                if (enableUpdate)
                {
                    // The pixel clock goes into bytes 0..1, low byte first, from Util.toPClkInt,
                    // which is called once for each byte.
                    ret.data[0] = (Byte)(Util.toPClkInt(findGTB(TAG_PC).Text) & 0xff);
                    ret.data[1] = (Byte)((Util.toPClkInt(findGTB(TAG_PC).Text) >> 8) & 0xff);

                    // Example: width 1920 (0x780) and blank 280 (0x118) give byte 2 = 0x80, byte 3
                    // = 0x18 and byte 4 = 0x70 + 0x01 = 0x71. The two twelve-bit fields share byte
                    // 4's nibbles.
                    ret.data[2] = (Byte)(findGTB(TAG_HAP).ValueAsDecimal & 0xff);
                    ret.data[3] = (Byte)(findGTB(TAG_HBLANK).ValueAsDecimal & 0xff);
                    ret.data[4] = (Byte)((findGTB(TAG_HAP).ValueAsDecimal & 0xf00) >> 4);
                    ret.data[4] += (Byte)((findGTB(TAG_HBLANK).ValueAsDecimal & 0xf00) >> 8);

                    // Vertical active and blank are split the same way, into bytes 5 and 6 with
                    // their high nibbles in byte 7.
                    ret.data[5] = (Byte)(findGTB(TAG_VAL).ValueAsDecimal & 0xff);
                    ret.data[6] = (Byte)(findGTB(TAG_VBLANK).ValueAsDecimal & 0xff);
                    ret.data[7] = (Byte)((findGTB(TAG_VAL).ValueAsDecimal & 0xf00) >> 4);
                    ret.data[7] += (Byte)((findGTB(TAG_VBLANK).ValueAsDecimal & 0xf00) >> 8);

                    // Sync offset and width: the horizontal ones are ten bits with low bytes 8 and
                    // 9, and the vertical ones are six bits with low nibbles in byte 10. Byte 11
                    // holds all four top pairs as HO, HW, VO, VW from bit 7 down.
                    ret.data[8] = (Byte)(findGTB(TAG_HOFFSET).ValueAsDecimal & 0xff);
                    ret.data[9] = (Byte)(findGTB(TAG_HWIDTH).ValueAsDecimal & 0xff);
                    // Example: a vertical offset of 4 and a width of 5 give byte 10 = 0x45. Bits
                    // 5..4 of each go into byte 11's two lowest pairs.
                    ret.data[10] = (Byte)(((findGTB(TAG_VOFFSET).ValueAsDecimal & 0xf) << 4) + (findGTB(TAG_VWIDTH).ValueAsDecimal & 0xf));
                    ret.data[11] = (Byte)((findGTB(TAG_HOFFSET).ValueAsDecimal & 0x300) >> 2);
                    ret.data[11] += (Byte)((findGTB(TAG_HWIDTH).ValueAsDecimal & 0x300) >> 4);
                    ret.data[11] += (Byte)((findGTB(TAG_VOFFSET).ValueAsDecimal & 0x30) >> 2);
                    ret.data[11] += (Byte)((findGTB(TAG_VWIDTH).ValueAsDecimal & 0x30) >> 4);

                    // The image size is twelve bits each, split like the active and blank pairs
                    // into bytes 12, 13 and 14.
                    ret.data[12] = (Byte)(findGTB(TAG_HSIZE).ValueAsDecimal & 0xff);
                    ret.data[13] = (Byte)(findGTB(TAG_VSIZE).ValueAsDecimal & 0xff);
                    ret.data[14] = (Byte)((findGTB(TAG_HSIZE).ValueAsDecimal & 0xf00) >> 4);
                    ret.data[14] += (Byte)((findGTB(TAG_VSIZE).ValueAsDecimal & 0xf00) >> 8);

                    ret.data[15] = (Byte)(findGTB(TAG_HBORDER).ValueAsDecimal & 0xff);
                    ret.data[16] = (Byte)(findGTB(TAG_VBORDER).ValueAsDecimal & 0xff);

                    // Only the interlace bit is set in byte 17. Its mask 0x80 leaves the other
                    // bits to the stereo and sync boxes.
                    ret.data[17] = (findCB(TAG_INTER).Checked ? (Byte)0x80 : (Byte)0);

                    ret.offset = 0;
                    ret.len = 18;
                    ret.mask[17] = 0x80;

                }

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (enableUpdate)
                {
                    int o = b.offset;
                    // Bytes 0..1 are read as one 16-bit number divided by 100 and shown with two
                    // decimals. Example: 0x02 0x3A gives 14850, shown as 148.50.
                    findGTB(TAG_PC).Text = ((b.data[o + 0] + (256.0 * b.data[1 + o])) / 100.0).ToString("N2");
                    findGTB(TAG_HAP).Text = (b.data[2 + o] + ((b.data[4 + o] & 0xf0) << 4)).ToString();
                    findGTB(TAG_HBLANK).Text = (b.data[3 + o] + ((b.data[4 + o] & 0xf) << 8)).ToString();
                    findGTB(TAG_VAL).Text = (b.data[5 + o] + ((b.data[7 + o] & 0xf0) << 4)).ToString();
                    findGTB(TAG_VBLANK).Text = (b.data[6 + o] + ((b.data[7 + o] & 0xf) << 8)).ToString();

                    // Reverses the byte 11 packing. Bits 7..6 shifted left by 2 become bits 9..8
                    // of the horizontal offset, and the other pairs are placed back the same way.
                    findGTB(TAG_HOFFSET).Text = (b.data[8 + o] + ((b.data[11 + o] & 0xc0) << 2)).ToString();
                    findGTB(TAG_HWIDTH).Text = (b.data[9 + o] + ((b.data[11 + o] & 0x30) << 4)).ToString();
                    findGTB(TAG_VOFFSET).Text = (((b.data[10 + o] & 0xf0) >> 4) + ((b.data[11 + o] & 0xc) << 2)).ToString();
                    findGTB(TAG_VWIDTH).Text = ((b.data[10 + o] & 0xf) + ((b.data[11 + o] & 0x3) << 4)).ToString();

                    findGTB(TAG_HSIZE).Text = (b.data[12 + o] + ((b.data[14 + o] & 0xf0) << 4)).ToString();
                    findGTB(TAG_VSIZE).Text = (b.data[13 + o] + ((b.data[14 + o] & 0xf) << 8)).ToString();
                    findGTB(TAG_HBORDER).Text = b.data[15 + o].ToString();
                    findGTB(TAG_VBORDER).Text = b.data[16 + o].ToString();

                    findCB(TAG_INTER).Checked = isSet(b.data[17 + o], 0x80);
                }
            }
        }
        /// <summary>
        /// Holds the timing, stereo and sync boxes side by side. All three work on the same 18
        /// bytes of the slot.
        /// </summary>
        public class gbDTDDetailedTiming : baseGroupBox
        {
            public gbDTDDetailedTiming()
            {
                Text = "Detailed Timing";
                baseGroupBox gb;

                Point P;
                P = new Point(2 * Bld.padding, 2 * Bld.padding);

                gb = new gbDTDTiming();
                gb.Location = P;
                Controls.Add(gb);

                P.Offset(gb.Width + Bld.padding / 2, 0);
                gb = new gbDTDStereoDisplay();
                gb.Location = P;
                Controls.Add(gb);

                P.Offset(gb.Width + Bld.padding / 2, 0);
                gb = new gbDTDSyncScheme();
                gb.Location = P;
                Controls.Add(gb);

                postBuild();
            }

            /// <summary>
            /// Runs only while its own enableUpdate is on. Each child is switched on for its call,
            /// and its buffer is copied into ret at the child's offsets. All three children return
            /// offset 0 and len 18, so ret ends with offset 0 and len 18.
            /// </summary>
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                Buffer b = new Buffer();

                baseGroupBox gb;

                if (enableUpdate)
                {
                    foreach (Control c in Controls)
                    {
                        // Every child is cast without a type check, so only baseGroupBox children
                        // may be added to this box.
                        gb = (baseGroupBox)c;
                        gb.enableUpdate = true;
                        b = gb.updateData();
                        gb.enableUpdate = false;
                        b.CopyTo(ret, b.offset, b.offset, b.len);
                        ret.offset = 0x0;
                        ret.len = b.len;
                    }
                }

                return ret;
            }

            /// <summary>
            /// Passes the same slot buffer to all three children, and each one reads its fields
            /// relative to b.offset.
            /// </summary>
            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                baseGroupBox gp;
                foreach (Control c in Controls)
                {
                    gp = (baseGroupBox)c;
                    gp.enableUpdate = true;
                    gp.updateValues(b);
                    gp.enableUpdate = false;
                }
            }
        }

        /// <summary>
        /// Descriptor kind 0xFF: a text of up to 13 characters stored one byte per character in
        /// bytes 5..17, after the header 00 00 00 FF 00.
        /// </summary>
        public class gbDBSerialNumber : baseGroupBox
        {
            private const int TAG_SN = 1;

            public gbDBSerialNumber()
            {
                Text = "Serial Numnber  (0xFF)";
                GTextBox tb;
                int w;
                Point P;

                P = new Point(2 * Bld.padding, 2 * Bld.padding);
                w = Util.MeasureDisplayStringWidth(this, "8888888888888", Font);
                tb = Util.GTB(P, w, TAG_SN, GTextBox.StringBase.STR_NONE, 0, 0, HorizontalAlignment.Left);
                tb.MaxLength = 13;
                Controls.Add(tb);

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                GTextBox tb;
                string tbText;

                int j;

                if (enableUpdate)
                {
                    j = 0;
                    ret.data[0] = 0x00;
                    ret.data[1] = 0x00;
                    ret.data[2] = 0x00;
                    ret.data[3] = 0xff;
                    ret.data[4] = 0x00;

                    tb = findGTB(TAG_SN);
                    tbText = tb.Text;

                    //copy in textbox data
                    try
                    {
                        // The loop always runs to 13, and the indexer throws at the end of the
                        // text. Example: "AB12" stops at j = 4, and the padding loop then zeroes
                        // bytes 9..17.
                        for (j = 0; j < 13; j++)
                        {
                            ret.data[j + 5] = Convert.ToByte(tbText[j]);
                        }
                    }
                    catch (Exception)
                    {
                        // Past the text's end is the plain stop; else a character is not one byte.
                        if (j < tbText.Length)
                            Form1.setStatusError(Text + ": '" + tbText[j] + "' is not a one-byte character");
                    }

                    //pad with 0x00
                    for (; j < 13; j++)
                    {
                        ret.data[j + 5] = 0x00;
                    }

                    ret.offset = 0x0;
                    ret.len = 18;
                }

                return ret;
            }

            /// <summary>
            /// There is no dirty check, so every call rewrites the text from the 13 bytes at
            /// b.offset + 5. Each byte becomes the char with the same code, trailing zero bytes
            /// included.
            /// </summary>
            public override void updateValues(Buffer b)
            {
                int j;
                GTextBox tb;

                tb = findGTB(TAG_SN);
                tb.Text = "";

                for (j = 0; j < 13; j++)
                {
                    tb.Text = tb.Text + Convert.ToChar(b.data[b.offset + j + 5]);
                }
            }
        }
        /// <summary>
        /// Descriptor kind 0xFE. It uses the same header layout, 13-byte text field, copy stop and
        /// zero padding as the serial number box.
        /// </summary>
        public class gbDBAsciiString : baseGroupBox
        {
            private const int TAG_STRING = 1;

            public gbDBAsciiString()
            {
                Text = "Ascii String  (0xFE)";
                GTextBox tb;
                int w;
                Point P;

                P = new Point(2 * Bld.padding, 2 * Bld.padding);
                w = Util.MeasureDisplayStringWidth(this, "8888888888888", Font);
                tb = Util.GTB(P, w, TAG_STRING, GTextBox.StringBase.STR_NONE, 0, 0, HorizontalAlignment.Left);
                tb.MaxLength = 13;
                Controls.Add(tb);

                postBuild();
            }

            public override Buffer updateData()
            {
                GTextBox tb;
                Buffer ret = new Buffer();
                int j;

                if (enableUpdate)
                {
                    j = 0;
                    ret.data[0] = 0x00;
                    ret.data[1] = 0x00;
                    ret.data[2] = 0x00;
                    ret.data[3] = 0xfe;
                    ret.data[4] = 0x00;

                    tb = findGTB(TAG_STRING);

                    // The text length ends the copy through the exception, as in the serial number
                    // box, and a character that is not one byte is reported. The remaining bytes are
                    // zeroed.
                    try
                    {
                        for (j = 0; j < 13; j++)
                        {
                            ret.data[j + 5] = Convert.ToByte(tb.Text[j]);
                        }
                    }
                    catch (Exception)
                    {
                        if (j < tb.Text.Length)
                            Form1.setStatusError(Text + ": '" + tb.Text[j] + "' is not a one-byte character");
                    }

                    for (; j < 13; j++)
                    {
                        ret.data[j + 5] = 0x00;
                    }

                    ret.offset = 0x00;
                    ret.len = 18;
                }

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                GTextBox tb;

                tb = findGTB(TAG_STRING);
                tb.Text = "";
                // Loads all 13 bytes as chars, trailing zero bytes included, so the text always
                // has 13 characters.
                for (int j = 0; j < 13; j++)
                    tb.Text = tb.Text + Convert.ToChar(b.data[b.offset + j + 5]);
            }
        }
        /// <summary>
        /// Descriptor kind 0xFD: vertical and horizontal rate limits, a maximum pixel clock, and an
        /// optional secondary timing block with five parameters.
        /// </summary>
        public class gbDBMonitorRangeLimit : baseGroupBox
        {
            private const int TAG_MINVR = 1;
            private const int TAG_MAXVR = 2;
            private const int TAG_MINHR = 3;
            private const int TAG_MAXHR = 4;
            private const int TAG_MAXPC = 5;
            private const int TAG_STS = 6;
            private const int TAG_SF = 7;
            private const int TAG_C2 = 8;
            private const int TAG_M = 9;
            private const int TAG_K = 10;
            private const int TAG_J2 = 11;

            public gbDBMonitorRangeLimit()
            {
                Text = "Monitor Range Limit (0xFD)";

                Tag TAG_MINVR = new Tag(1);
                Tag TAG_MAXVR = new Tag(2);
                Tag TAG_MINHR = new Tag(3);
                Tag TAG_MAXHR = new Tag(4);
                Tag TAG_MAXPC = new Tag(5);
                Tag TAG_STS = new Tag(6);
                Tag TAG_SF = new Tag(7);
                Tag TAG_C2 = new Tag(8);
                Tag TAG_M = new Tag(9);
                Tag TAG_K = new Tag(10);
                Tag TAG_J2 = new Tag(11);

                using (Graphics g = CreateGraphics())
                    foreach (Control c in Bld.createMonitorRangeLimit(g, Font, TAG_MINVR, TAG_MAXVR, TAG_MINHR, TAG_MAXHR, TAG_MAXPC, TAG_STS, TAG_SF, TAG_C2, TAG_M, TAG_K, TAG_J2))
                        this.Controls.Add(c);

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                int m;

                if (enableUpdate)
                {
                    ret.data[0] = 0x00;
                    ret.data[1] = 0x00;
                    ret.data[2] = 0x00;
                    ret.data[3] = 0xfd;
                    ret.data[4] = 0x00;
                    // Convert.ToByte throws FormatException or OverflowException for text that is
                    // not a number from 0 to 255, and nothing in this method catches it.
                    ret.data[5] = Convert.ToByte(findGTB(TAG_MINVR).Text);
                    ret.data[6] = Convert.ToByte(findGTB(TAG_MAXVR).Text);
                    ret.data[7] = Convert.ToByte(findGTB(TAG_MINHR).Text);
                    ret.data[8] = Convert.ToByte(findGTB(TAG_MAXHR).Text);
                    // Stored in tens: 170 becomes 17. Integer division drops the remainder, so 175
                    // also becomes 17 and reads back as 170.
                    ret.data[9] = Convert.ToByte(Convert.ToInt16(findGTB(TAG_MAXPC).Text) / 10);

                    // When checked, byte 10 = 0x02 marks the secondary block, byte 12 holds the
                    // start frequency halved, and bytes 14..15 hold M low byte first. Example: M =
                    // 600 gives 0x58 0x02.
                    if (findCB(TAG_STS).Checked)
                    {
                        ret.data[10] = 0x02;
                        ret.data[11] = 0x00;
                        ret.data[12] = Convert.ToByte(Convert.ToInt16(findGTB(TAG_SF).Text) / 2);
                        ret.data[13] = Convert.ToByte(findGTB(TAG_C2).Text);
                        m = Convert.ToInt32(findGTB(TAG_M).Text);
                        ret.data[14] = Convert.ToByte(m & 0xff);
                        ret.data[15] = Convert.ToByte((m >> 8) & 0xff);
                        ret.data[16] = Convert.ToByte(findGTB(TAG_K).Text);
                        ret.data[17] = Convert.ToByte(findGTB(TAG_J2).Text);
                    }
                    else
                    {
                        // When unchecked, byte 10 is 0x00 and byte 11 is 0x0A, and spaces fill
                        // bytes 12..17.
                        ret.data[10] = 0x00;
                        ret.data[11] = 0x0a;
                        ret.data[12] = 0x20;
                        ret.data[13] = 0x20;
                        ret.data[14] = 0x20;
                        ret.data[15] = 0x20;
                        ret.data[16] = 0x20;
                        ret.data[17] = 0x20;
                    }

                    ret.offset = 0x00;
                    ret.len = 18;
                }

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                int offset = b.offset;

                findGTB(TAG_MINVR).Text = (b.data[5 + offset]).ToString();
                findGTB(TAG_MAXVR).Text = (b.data[6 + offset]).ToString();
                findGTB(TAG_MINHR).Text = (b.data[7 + offset]).ToString();
                findGTB(TAG_MAXHR).Text = (b.data[8 + offset]).ToString();
                findGTB(TAG_MAXPC).Text = (10 * b.data[9 + offset]).ToString();
                findGTB(TAG_SF).Text = (2 * b.data[12 + offset]).ToString();
                findGTB(TAG_C2).Text = (b.data[13 + offset]).ToString();
                findGTB(TAG_M).Text = (b.data[14 + offset] + 256 * b.data[15 + offset]).ToString();
                findGTB(TAG_K).Text = (b.data[16 + offset]).ToString();
                findGTB(TAG_J2).Text = (b.data[17 + offset]).ToString();
                // All the secondary fields are loaded from bytes 12..17 either way. The check box
                // follows byte 10 alone: 0x02 checks it and any other value clears it.
                findCB(TAG_STS).Checked = b.data[10 + offset] == 0x02;
            }
        }
        /// <summary>
        /// Descriptor kind 0xFC: the trimmed text goes in bytes 5..17, followed by 0x0A and then
        /// spaces when it is shorter than 13 characters.
        /// </summary>
        public class gbDBMonitorName : baseGroupBox
        {
            private const int TAG_MN = 1;

            public gbDBMonitorName()
            {
                Text = "Monitor Name  (0xFC)";
                GTextBox tb;
                int w;
                Point P;

                P = new Point(2 * Bld.padding, 2 * Bld.padding);
                w = Util.MeasureDisplayStringWidth(this, "8888888888888", Font);
                tb = Util.GTB(P, w, TAG_MN, GTextBox.StringBase.STR_NONE, 0, 0, HorizontalAlignment.Left);
                tb.MaxLength = 13;
                Controls.Add(tb);

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                GTextBox tb;
                int j;
                string s;

                if (enableUpdate)
                {
                    j = 0;
                    ret.data[0] = 0x00;
                    ret.data[1] = 0x00;
                    ret.data[2] = 0x00;
                    ret.data[3] = 0xfc;
                    ret.data[4] = 0x00;

                    tb = findGTB(TAG_MN);
                    // The trimmed text is copied as is, up to a character that is not one byte,
                    // which is reported; MaxLength 13 caps it so it fits bytes 5..17.
                    s = tb.Text.Trim();

                    try
                    {
                        for (j = 0; j < s.Length; j++)
                            ret.data[j + 5] = Convert.ToByte(s[j]);
                    }
                    catch (Exception)
                    {
                        Form1.setStatusError(Text + ": '" + s[j] + "' is not a one-byte character");
                    }

                    // Example: "ABC" fills bytes 5..7, byte 8 gets 0x0A and bytes 9..17 get 0x20.
                    // A 13-character name leaves no room, so it gets no terminator. After a failed
                    // character, j is that character's position, so the terminator goes there.
                    if (j < 13)
                    {
                        ret.data[j + 5] = 0x0a;
                        ++j;

                        for (; j < 13; j++)
                            ret.data[j + 5] = 0x20;
                    }

                    ret.offset = 0x00;
                    ret.len = 18;
                }

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                GTextBox tb;

                tb = findGTB(TAG_MN);
                tb.Text = "";
                // Loads all 13 bytes, so the 0x0A and the spaces appear in the text as well. The
                // Trim in updateData strips them again before saving.
                for (int j = 0; j < 13; j++)
                    tb.Text = tb.Text + Convert.ToChar(b.data[b.offset + j + 5]);
            }
        }
        /// <summary>
        /// Descriptor kind 0xFB: two white points, each with an index byte, a ten-bit x and y, and
        /// a gamma byte.
        /// </summary>
        public class gbDBColorPoints : baseGroupBox
        {
            private const int TAG_IDX1 = 0xc8;
            private const int TAG_X1 = 0xc9;
            private const int TAG_Y1 = 0xca;
            private const int TAG_G1 = 0xcb;
            private const int TAG_IDX2 = 0xcc;
            private const int TAG_X2 = 0xcd;
            private const int TAG_Y2 = 0xce;
            private const int TAG_G2 = 0xd9;

            public gbDBColorPoints()
            {
                GTextBox tb;
                int w;
                Point P, PP;

                int lineHeight = FontHeight + Bld.padding;
                Text = "Color Points  (0xFB)";

                Tag TAG_IDX1 = new Tag(0xc8);
                Tag TAG_X1 = new Tag(0xc9);
                Tag TAG_Y1 = new Tag(0xca);
                Tag TAG_G1 = new Tag(0xcb);
                Tag TAG_IDX2 = new Tag(0xcc);
                Tag TAG_X2 = new Tag(0xcd);
                Tag TAG_Y2 = new Tag(0xce);
                Tag TAG_G2 = new Tag(0xd9);

                // The labels are right-aligned to the measured width of a gamma label text, and
                // the text boxes start one padding right of that edge.
                P = new Point(Bld.padding + Util.MeasureDisplayStringWidth(this, "Gamma1 (1.00-3.54)", Font), lineHeight);
                PP = P;
                Controls.Add(new ELBL(null, "Index1 (0..255)", 0, P, ContentAlignment.TopRight));
                P.Offset(0, lineHeight);
                Controls.Add(new ELBL(null, "White X1 (0...0.999)", 0, P, ContentAlignment.TopRight));
                P.Offset(0, lineHeight);
                Controls.Add(new ELBL(null, "White Y1 (0...0.999)", 0, P, ContentAlignment.TopRight));
                P.Offset(0, lineHeight);
                Controls.Add(new ELBL(null, "Gamma1 (1.00...3.54)", 0, P, ContentAlignment.TopRight));
                // One blank row separates the first point set from the second.
                P.Offset(0, 2 * lineHeight);
                Controls.Add(new ELBL(null, "Index2 (0..255)", 0, P, ContentAlignment.TopRight));
                P.Offset(0, lineHeight);
                Controls.Add(new ELBL(null, "White X2 (0...0.999)", 0, P, ContentAlignment.TopRight));
                P.Offset(0, lineHeight);
                Controls.Add(new ELBL(null, "White Y2 (0...0.999)", 0, P, ContentAlignment.TopRight));
                P.Offset(0, lineHeight);
                Controls.Add(new ELBL(null, "Gamma2 (1.00...3.54)", 0, P, ContentAlignment.TopRight));

                w = Util.MeasureDisplayStringWidth(this, "8888", Font);
                P = PP;
                P.Offset(Bld.padding, 0);
                tb = Util.GTB(P, w, TAG_IDX1.id, GTextBox.StringBase.STR_INT, 0, 255, HorizontalAlignment.Left);
                Controls.Add(tb);
                P.Offset(0, lineHeight);
                tb = Util.GTB(P, w, TAG_X1.id, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F3";
                Controls.Add(tb);
                P.Offset(0, lineHeight);
                tb = Util.GTB(P, w, TAG_Y1.id, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F3";
                Controls.Add(tb);
                P.Offset(0, lineHeight);
                tb = Util.GTB(P, w, TAG_G1.id, GTextBox.StringBase.STR_FLOAT, 1.0, 3.54, HorizontalAlignment.Left);
                tb.Format = "F2";
                Controls.Add(tb);
                P.Offset(0, 2 * lineHeight);
                tb = Util.GTB(P, w, TAG_IDX2.id, GTextBox.StringBase.STR_INT, 0, 255, HorizontalAlignment.Left);
                Controls.Add(tb);
                P.Offset(0, lineHeight);
                tb = Util.GTB(P, w, TAG_X2.id, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F3";
                Controls.Add(tb);
                P.Offset(0, lineHeight);
                tb = Util.GTB(P, w, TAG_Y2.id, GTextBox.StringBase.STR_FLOAT, 0.0, 0.999, HorizontalAlignment.Left);
                tb.Format = "F3";
                Controls.Add(tb);
                P.Offset(0, lineHeight);
                tb = Util.GTB(P, w, TAG_G2.id, GTextBox.StringBase.STR_FLOAT, 1.0, 3.54, HorizontalAlignment.Left);
                tb.Format = "F2";
                Controls.Add(tb);

                postBuild();
            }
            public override Buffer updateData()
            {
                Buffer ret = new Buffer();

                if (enableUpdate)
                {
                    int x1 = Util.toColorBinaryFraction(findGTB(TAG_X1).Text.Trim());
                    int y1 = Util.toColorBinaryFraction(findGTB(TAG_Y1).Text.Trim());
                    int x2 = Util.toColorBinaryFraction(findGTB(TAG_X2).Text.Trim());
                    int y2 = Util.toColorBinaryFraction(findGTB(TAG_Y2).Text.Trim());

                    ret.data[0] = 0x00;
                    ret.data[1] = 0x00;
                    ret.data[2] = 0x00;
                    ret.data[3] = 0xfb;
                    ret.data[4] = 0x00;
                    // Convert.ToByte parses the trimmed index text and throws when it is not a
                    // number from 0 to 255.
                    ret.data[5] = Convert.ToByte(findGTB(TAG_IDX1).Text.Trim());
                    // Byte 6 packs x's low bits into bits 3..2 and y's into bits 1..0, and bytes 7
                    // and 8 hold the high eight bits. Example: x = 677 and y = 2 give byte 6 =
                    // 0x06, byte 7 = 169 and byte 8 = 0.
                    ret.data[6] = (Byte)(((x1 & 3) << 2) + (y1 & 3));
                    ret.data[7] = (Byte)((x1 >> 2) & 0xff);
                    ret.data[8] = (Byte)((y1 >> 2) & 0xff);
                    ret.data[9] = Util.toGammaByte(findGTB(TAG_G1).Text);
                    ret.data[10] = Convert.ToByte(findGTB(TAG_IDX2).Text.Trim());
                    ret.data[11] = (Byte)(((x2 & 3) << 2) + (y2 & 3));
                    ret.data[12] = (Byte)((x2 >> 2) & 0xff);
                    ret.data[13] = (Byte)((y2 >> 2) & 0xff);
                    ret.data[14] = Util.toGammaByte(findGTB(TAG_G2).Text);
                    // Bytes 15..17 are fixed as 0x0A followed by two spaces.
                    ret.data[15] = 0x0a;
                    ret.data[16] = 0x20;
                    ret.data[17] = 0x20;
                    ret.len = 18;
                    ret.offset = 0x0;
                }

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                int offset = b.offset;

                findGTB(TAG_IDX1).Text = (b.data[5 + offset]).ToString();
                findGTB(TAG_X1).Text = Util.toColorStringFraction((b.data[7 + offset] << 2) + ((b.data[6 + offset] >> 2) & 0x3));
                findGTB(TAG_Y1).Text = Util.toColorStringFraction((b.data[8 + offset] << 2) + (b.data[6 + offset] & 0x3));
                findGTB(TAG_G1).Text = Util.toGammaString(b.data[9 + offset]);
                findGTB(TAG_IDX2).Text = (b.data[10 + offset]).ToString();
                findGTB(TAG_X2).Text = Util.toColorStringFraction((b.data[12 + offset] << 2) + ((b.data[11 + offset] >> 2) & 0x3));
                findGTB(TAG_Y2).Text = Util.toColorStringFraction((b.data[13 + offset] << 2) + (b.data[11 + offset] & 0x3));
                findGTB(TAG_G2).Text = Util.toGammaString(b.data[14 + offset]);
            }
        }
        /// <summary>
        /// Descriptor kind 0xFA: six more standard timing rows in bytes 5..16, with 0x0A in byte
        /// 17.
        /// </summary>
        public class gbDBStandardTiming : baseGroupBox
        {
            /// <summary>
            /// The offset is relative to the slot, not the block: byte 5 of the 18.
            /// </summary>
            private const int OFFSET = 5;

            public gbDBStandardTiming()
            {
                Point P;
                ELBL lbl = null;
                baseGroupBox line;

                calcCenterLine();

                Text = "Standard Timings (0xFA)";
                for (int i = 0; i < 8; i++)
                {
                    standardTimingCenterLine[i] += 2*Bld.padding;
                }

                for (int i = 0; i < 8; i++)
                {
                    P = new Point(standardTimingCenterLine[i] - standardTimingWidth[i] / 2, FontHeight + Bld.padding);
                    lbl = new ELBL(null, standardTimingLabels[i], 0, P, ContentAlignment.MiddleLeft);
                    Controls.Add(lbl);
                }

                P = new Point(Bld.padding, lbl.Location.Y + lbl.Height + Bld.padding / 2);
                // The rows are numbered 8..13 so they follow the block's own eight. Unlike the
                // block's own standard timing box, the centres are not lowered by one padding
                // before the rows are built.
                for (int i = 8; i < 14; i++)
                {
                    line = new gbStandardTimingLine(i, standardTimingCenterLine);
                    line.Location = P;
                    Controls.Add(line);
                    P.Offset(0, line.Height);
                }

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();

                if (enableUpdate)
                {
                    ret.data[0] = 0x00;
                    ret.data[1] = 0x00;
                    ret.data[2] = 0x00;
                    ret.data[3] = 0xfa;
                    ret.data[4] = 0x00;

                    int offset = 0;

                    foreach (Control c in Controls)
                    {
                        if (c is gbStandardTimingLine)
                        {
                            gbStandardTimingLine line = ((gbStandardTimingLine)c);

                            line.enableUpdate = true;

                            Buffer data = line.updateData();

                            line.enableUpdate = false;

                            // Row k of the six lands at 5 + 2k, so the six rows fill bytes 5..16.
                            ret.data[OFFSET + offset] = data.data[0];
                            ret.data[OFFSET + offset + 1] = data.data[1];

                            offset += 2;
                        }
                    }
                    ret.data[17] = 0xa;
                    ret.offset = 0;
                    ret.len = 18;
                }
                else
                {
                    ret.len = 0;
                    ret.offset = 0;
                }

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                // b.offset + OFFSET points the decoder at byte 5 of the slot that the descriptor
                // box set up.
                updateValuesStandardTimingLine(Controls, b, b.offset + OFFSET);
            }
        }
        /// <summary>
        /// Tags 0x11..0xF9: only byte 3 is kept, entered as two hex digits, and every other byte is
        /// written as zero.
        /// </summary>
        public class gbDBUndefined : baseGroupBox
        {
            private const int TAG_UND = 1;

            public gbDBUndefined()
            {
                Text = "Undefined  (0xF9-0x11)";
                GTextBox tb;
                int w;
                Point P = new Point(2 * Bld.padding, 2 * Bld.padding);

                w = Util.MeasureDisplayStringWidth(this, "888", Font);
                tb = Util.GTB(P, w, TAG_UND, GTextBox.StringBase.STR_HEX, 0x11, 0xf9, HorizontalAlignment.Center);
                tb.Format = "X2";
                tb.MaxLength = 2;
                Controls.Add(tb);

                postBuild();
            }

            public override Buffer updateData()
            {
                Buffer ret = new Buffer();
                int i;

                if (enableUpdate)
                {
                    for (i = 0; i < 18; i++)
                        ret.data[i] = 0x00;

                    // Parsed in base 16, so "A0" gives 0xA0. Text that is not hex makes
                    // Convert.ToByte throw.
                    ret.data[3] = Convert.ToByte(((GTextBox)Util.findControl(Controls, new Tag(TAG_UND))).Text, 16);
                    ret.offset = 0;
                    ret.len = 18;
                }

                return ret;
            }

            public override void updateValues(Buffer b)
            {
                if (dirty == false)
                    return;

                dirty = false;

                ((GTextBox)Util.findControl(Controls, new Tag(TAG_UND))).Text = ((int)b.data[b.offset + 3]).ToString("X2");
            }
        }
    }
}
