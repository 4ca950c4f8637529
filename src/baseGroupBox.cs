using GLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace EEdit2 {
    /// <summary>
    /// Base for the editor's group boxes; each subclass builds its own controls and converts
    /// between them and raw block bytes.
    /// </summary>
    public abstract class baseGroupBox : GroupBox {
        public const int BIT0 = 1;
        public const int BIT1 = 2;
        public const int BIT2 = 4;
        public const int BIT3 = 8;
        public const int BIT4 = 0x10;
        public const int BIT5 = 0x20;
        public const int BIT6 = 0x40;
        public const int BIT7 = 0x80;
        public bool dirty = false;   // this flag says something has changed and the block should be updated before dump
        private bool _enableUpdate = false; // flag to control whether or not updateValues from the block actually does anything to the controls
                                            // this is generally disabled during the initialization procedure.

        public readonly int[] standardTimingCenterLine = new int[8];
        public readonly int[] standardTimingWidth = new int[8];
        public readonly string[] standardTimingLabels = { "#", "En", "Act Pxl", "Ref(Hz)", "16:10", "16:9", "4:3", "5:4" };

        public abstract Buffer updateData();
        public bool enableUpdate {
            get {
                return _enableUpdate;
            }
            set {
                _enableUpdate = value;
            }
        }
        public baseGroupBox() {
            Font = new System.Drawing.Font(Bld.font_family, Bld.font_size);
        }

        public virtual void updateValues(Buffer b) {
        } // bind to block

        public virtual void updateValues(byte[] b, int offset) { }  // bind to caller

        public virtual Buffer updateData(int offset) {
            Buffer b=new Buffer();
            return b;
        }

        /// <summary>
        /// Column centres for a standard-timing row: each centre sits half the previous width plus
        /// half this width plus padding past the previous one. Example with padding 4 and widths 10
        /// and 20: first centre 4+5=9, second 9+5+10+4=28.
        /// </summary>
        public void calcCenterLine() {
            int i;
            for (i = 0;i < 8;i++) {
                standardTimingWidth[i] = Util.MeasureDisplayStringWidth(this, standardTimingLabels[i], Font);
            }
            // The first column is measured from the left padding instead of a previous column.
            standardTimingCenterLine[0] = Bld.padding+Util.MeasureDisplayStringWidth(this, standardTimingLabels[0], Font) / 2;
            for (i = 1;i < 8;i++) {
                standardTimingCenterLine[i] = standardTimingCenterLine[i - 1] + standardTimingWidth[i - 1] / 2 + standardTimingWidth[i] / 2+Bld.padding;
            }
        }

        /// <summary>
        /// Hooks the shared handlers to every ERB and ECB directly in Controls; controls added
        /// after this call, or nested in child containers, get no handlers.
        /// </summary>
        public void attachEvents() {
            foreach (Control ctrl in Controls) {
                // check for ERB first since it derives from ECB
                if (ctrl is ERB) {         // derives from radiobutton but clicking an enabled button won't change anything so
                    // safe to simply reuse many event handlers
                    ERB erb = (ERB)ctrl;
                    erb.Click += new EventHandler(rb_Checked);
                    
                    erb.CheckedChanged+=new EventHandler(rb_CheckedChanged);
                }
                if (ctrl is ECB) {
                    ECB ecb = (ECB)ctrl;
                    ecb.Click += new EventHandler(cb_Click);
                    
                }
            }
        }

        /*******************************************************
         * Find controls of specific types in the control list *
         *******************************************************/
        public virtual GTextBox findGTB(int t) {
            return (GTextBox)Util.findControl(Controls, new Tag(t, false));
        }

        public virtual Button findBTN(int t) {
            return (Button)Util.findControl(Controls, new Tag(t, false));
        }
        public virtual ECB findCB(int t) {
            return (ECB)Util.findControl(Controls, new Tag(t, false));
        }
        public virtual ERB findRB(int t) {
            return (ERB)Util.findControl(Controls, new Tag(t, false));
        }

        /*************************
         * Handle individual bits
         *************************/
        public byte setBit(byte b,byte msk,bool value) {
            // Sets or clears every bit in msk together; the result is truncated back to a byte.
            return (byte)(value ? (b | msk) : (b & ~msk));
        }

        public bool isSet(byte b,byte msk) {
            return ((b & msk) == 0) ? false : true;
        }


        public void enabled(bool en) {
            Enabled = en;
        }

        /// <summary>
        /// Sizes the box to its contents plus padding, at least 40 high and wide enough for the
        /// caption text.
        /// </summary>
        public void postBuild() {
            attachEvents();
            Size s=Util.getControlSize(this);
            s.Height+=Bld.padding;
            s.Height=Math.Max(40,s.Height);
            s.Width += Bld.padding;
            s.Width = Math.Max(s.Width, Util.MeasureDisplayStringWidth(this, Text, Font) + Bld.padding);
            Size = s;
        }

        /// <summary>
        /// Builds one standard-timing row. Label, checkbox and radio buttons are returned in the
        /// list for the caller to add, but both text boxes are added straight to this box's
        /// Controls and are not in the returned list.
        /// </summary>
        public List<Control> createStandardTimingLine(Graphics graphics,Font font, int index, int[] centerLine, Tag en, Tag act, Tag aref, Tag a1610, Tag a169, Tag a43, Tag a54) {
            GTextBox newGtb;
            int w;
            List<Control> clist = new List<Control>();
            ECB newEcb;
            ERB newErb;
            ELBL newElbl;
            
            int lineh = font.Height;
            int h = lineh / 2 + Bld.padding;
            

            Point p=new Point(0,0);

            // Rows are numbered from 1 on screen although index counts from 0.
            newElbl = new ELBL(null, "" + (index+1), 0, new Point(0, 0), ContentAlignment.MiddleCenter);
            p = new Point(centerLine[0] - newElbl.Width / 2, h);
            newElbl.Location = p;
            clist.Add(newElbl);

            newEcb = new ECB(en, "", new Point(0, 0));
            // Check and radio boxes are placed 8 left of their column centre and nudged down to
            // line up with the text boxes.
            p = new Point(centerLine[1] - 8, h+lineh/2-2);
            newEcb.Location = p;
            clist.Add(newEcb);

            w = Util.MeasureDisplayStringWidth(graphics, "8888", Font);
            p = new Point(centerLine[2] - w / 2, h);
            // Active pixels accept 8 to 2288; gtb_Leave_Active then snaps the entry further on
            // leaving.
            newGtb = Util.GTB(p, w, act.id, GTextBox.StringBase.DECIMAL, 8, 2288, HorizontalAlignment.Left);
            newGtb.Leave += new EventHandler(gtb_Leave_Active);
            Controls.Add(newGtb);

            w = Util.MeasureDisplayStringWidth(graphics, "8888", Font);
            p = new Point(centerLine[3] - w / 2, h);
            // Refresh rate accepts 1 to 123; gtb_Leave_Ref then snaps the entry further on
            // leaving.
            newGtb = Util.GTB(p, w, aref.id, GTextBox.StringBase.DECIMAL, 1, 123, HorizontalAlignment.Left);
            newGtb.Leave += new EventHandler(gtb_Leave_Ref);
            Controls.Add(newGtb);

            newErb = new ERB(a1610, "", new Point(0, 0));
            // 16:10 starts as the selected aspect ratio for a new row.
            newErb.Checked = true;
            p = new Point(centerLine[4] - 8, h+lineh/2 - 2);
            newErb.Location = p;
            clist.Add(newErb);

            newErb = new ERB(a169, "", new Point(0, 0));
            p = new Point(centerLine[5] - 8, h + lineh / 2 - 2);
            newErb.Location = p;
            clist.Add(newErb);

            newErb = new ERB(a43, "", new Point(0, 0));
            p = new Point(centerLine[6] - 8, h + lineh / 2 - 2);
            newErb.Location = p;
            clist.Add(newErb);

            newErb = new ERB(a54, "", new Point(0, 0));
            p = new Point(centerLine[7] - 8, h + lineh / 2 - 2);
            newErb.Location = p;
            clist.Add(newErb);

            return clist;
        }

        // These handlers are used for anything with a standardTiming tag 
        // and correspond to controls that keep the user in the correct format 
        // they should limit the values the user enters in these boxes to the 
        // values accepted when the line is written to the block
        void gtb_Leave_Active(object sender, EventArgs e) {
            GTextBox gtb = (GTextBox)sender;
            int val = gtb.ValueAsDecimal;
            // Clamp first so rounding can never produce a value outside 1..2288.
            val = Math.Max(1, Math.Min(2288, val));
            // Values under 256 collapse to 1, so the box shows either 1 or a multiple of 8 from
            // 256 up. Example: 1001 / 8 = 125.125, rounds to 125, stored as 1000.
            if (val < 256) {
                val = 1;
            } else {
                double activeval = val / 8.0;
                activeval = 8 * Math.Round(activeval);
                val = (int)activeval;
            }
            gtb.ValueAsDecimal = val;
        }

        void gtb_Leave_Ref(object sender, EventArgs e) {
            GTextBox gtb = (GTextBox)sender;
            int val = gtb.ValueAsDecimal;
            val = Math.Max(1, Math.Min(123, val));
            // Rates under 60 collapse to 1, so the box shows either 1 or a value from 60 to 123.
            if (val < 60)
                val = 1;
            gtb.ValueAsDecimal = val;
        }
        
        // gather the values from each line of the standard timing
        public void updateValuesStandardTimingLine(Control.ControlCollection cntrls, Buffer b, int offset) {
            Buffer bTmp=new Buffer();
            int i = 0;
            foreach (Control ctrl in cntrls) {
                if (ctrl is baseGroupBox) {
                    baseGroupBox box = (baseGroupBox)ctrl;
                    bTmp.data[0] = b.data[offset + i];
                    bTmp.data[1] = b.data[offset + i + 1];
                    bTmp.offset = 0;
                    bTmp.len = 2;
                    // updateValues is opened only for this call and closed again afterwards.
                    box.enableUpdate = true;
                    box.updateValues(bTmp);
                    box.enableUpdate = false;
                    i = i + 2;
                }
            }
        }

        // these next three are virtual so that a developer must override them to have them do anything.
        // A form containing this class object can then hook something to these default handlers that does something
        public virtual void rb_Checked(object sender, EventArgs e) {
        }
        public virtual void rb_CheckedChanged(object sender, EventArgs e) {
        }
        public virtual void cb_Click(object sender, EventArgs e) {
        }
    }
}
