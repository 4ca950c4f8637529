/*
 * Edits one 128-byte CEA-861 extension block of an EDID image through eight tab pages: info, one
 * page for each data block kind, and detailed timings. updateValues first turns the offset byte
 * and the data block headers into two offset lists, then gives each page's group box the bytes at
 * those offsets. updateData goes the other way: it asks each group box for its bytes, packs the
 * data blocks from byte 4, writes where they end into byte 2, and then appends the timings. Pages
 * and boxes are looked up each time by Tag and class, so buildTabs must have run first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GLib;

namespace EEdit2 {
    public class tcCeaBlock : baseTabControl {
        /// <summary>
        /// Codes 0 to 7 match the 3-bit tag read from each data block header. Codes 8 and 9 lie
        /// outside that range, so the info and timing pages share the same Tag scheme without
        /// clashing with a parsed code.
        /// </summary>
        private const int TAGCODE_RESVD0 = 0;
        private const int TAGCODE_AUDIO = 1;
        private const int TAGCODE_VIDEO = 2;
        private const int TAGCODE_VENDOR = 3;
        private const int TAGCODE_SPEAKER = 4;
        private const int TAGCODE_DTC = 5;
        private const int TAGCODE_RESVD6 = 6;
        private const int TAGCODE_EXT = 7;
        private const int TAGCODE_INFO = 8;
        private const int TAGCODE_DTD = 9;

        /// <summary>
        /// parseBlock fills this with the start of each data block, and updateValues reads it back;
        /// listDTDOffset does the same for the timing slots.
        /// </summary>
        public ListBlockOffset listBlockOffset = new ListBlockOffset();
        private ListBlockOffset listDTDOffset = new ListBlockOffset();

        #region list of block structures (TabPage)
        /*
        * Page 0 = global info
        * Page 1 = video data
        * Page 2 = audio data
        * Page 3 = speakers data
        * Page 4 = vendor specific data
        */
        #endregion

        #region constructors
        public tcCeaBlock() {

        }
        /// <summary>
        /// Copies the block's bytes before the pages are built; the pages stay empty until
        /// updateValues is called.
        /// </summary>
        public tcCeaBlock(byte[] data, int block)
            : this() {
            setBlock(data, block);

            buildTabs();
        }
        #endregion

        #region Build all tabpages and controls for the data structure
        private void buildTabs() {
            TabPage tabPage;
            // add tabpage here 1st so we could reference it later

            // tab info
            tabPage = new TabPage("Info");
            tabPage.Tag = TAGCODE_INFO;
            TabPages.Add(tabPage);

            // tab Video
            tabPage = new TabPage("Video");
            tabPage.Tag = TAGCODE_VIDEO;
            TabPages.Add(tabPage);

            // tab Audio
            tabPage = new TabPage("Audio");
            tabPage.Tag = TAGCODE_AUDIO;
            TabPages.Add(tabPage);

            // tab Speaker
            tabPage = new TabPage("Speaker");
            tabPage.Tag = TAGCODE_SPEAKER;
            TabPages.Add(tabPage);

            // tab Vendor
            tabPage = new TabPage("Vendor");
            tabPage.Tag = TAGCODE_VENDOR;
            TabPages.Add(tabPage);

            // tab DTC
            tabPage = new TabPage("DTC");
            tabPage.Tag = TAGCODE_DTC;
            TabPages.Add(tabPage);

            // tab Extended
            tabPage = new TabPage("Extended");
            tabPage.Tag = TAGCODE_EXT;
            TabPages.Add(tabPage);

            // tab DTD
            tabPage = new TabPage("DTDs");
            tabPage.Tag = TAGCODE_DTD;
            TabPages.Add(tabPage);

            foreach (TabPage tp in TabPages)
                tp.UseVisualStyleBackColor = true;

            // Each page is found by its Tag and given one panel, and findBaseGBofType later relies
            // on that panel being the page's first control.
            findTabPage(TAGCODE_INFO).Controls.Add(buildPanelInfo());
            findTabPage(TAGCODE_VIDEO).Controls.Add(buildPanelVideo());
            findTabPage(TAGCODE_AUDIO).Controls.Add(buildPanelAudio());
            findTabPage(TAGCODE_SPEAKER).Controls.Add(buildPanelSpeakers());
            findTabPage(TAGCODE_VENDOR).Controls.Add(buildPanelVendor());
            findTabPage(TAGCODE_DTC).Controls.Add(buildPanelDTC());
            findTabPage(TAGCODE_EXT).Controls.Add(buildPanelExtended());
            findTabPage(TAGCODE_DTD).Controls.Add(buildPanelDTD());
        }
        /// <summary>
        /// Tags are unboxed as int, so every page must carry an int Tag; returns null for a code
        /// with no page.
        /// </summary>
        private TabPage findTabPage(int tag) {
            foreach (TabPage tp in TabPages) {
                if ((int)tp.Tag == tag)
                    return (tp);
            }
            return (null);
        }

        /// <summary>
        /// Rebuilds both offset lists from the raw block and must run before either list is read.
        /// Byte 2 marks where the data block area ends.
        /// </summary>
        private void parseBlock(Buffer b) {
            int i = 4;
            int tc = 0;

            listBlockOffset.Clear();
            listDTDOffset.Clear();
            // A value of 4 or less means no data blocks follow the header, so the walk is skipped.
            if (b.data[2] > 4) {
                for (i = 4; i < b.data[2];) {
                    // Each header byte packs a tag in its top three bits and a payload length in
                    // its low five. For example, 0x43 at index 4 gives tag 2 and length 3, so the
                    // next header is at 8.
                    tc = (b.data[i] & 224) >> 5;
                    listBlockOffset.Add(tc, i);
                    i += b.data[i] & 31;
                    i++;
                }
            }
            // Detailed timings are 18 bytes each and are listed from byte 2 onward. Any start
            // up to 109 is recorded, so a full 18-byte entry ends by byte 126, before the checksum.
            // For example, a value of 4 gives up to 6 entries, at 4, 22, 40, 58, 76 and 94.
            if (b.data[2] >= 4) {
                for (i = b.data[2]; i <= 109; ) {
                    listDTDOffset.Add(TAGCODE_DTD, i);
                    i += 0x12;
                }
            }

        }

        #region Build UI Controls
        /// <summary>
        /// Places the head box at the padding corner and the tail box directly under it, moving loc
        /// down by the head's height.
        /// </summary>
        private basePanel buildPanelInfo() {

            // calculate location using some simple math
            //  in this method, panels are not sub-divided
            Point loc = new Point(Bld.padding, Bld.padding);

            // head
            gbCeaHead gbHead = new gbCeaHead();
            gbHead.Location = loc;

            // next pos
            loc.Offset(0, gbHead.Height);

            // tail
            gbCeaTail gbTail = new gbCeaTail();
            gbTail.Location = loc;

            // add and draw controls
            basePanel p = new basePanel();
            p.Controls.Add(gbHead);
            p.Controls.Add(gbTail);

            return (p);
        }
        /// <summary>
        /// This page and each single-box page below put one group box at the padding corner of a
        /// new panel.
        /// </summary>
        private basePanel buildPanelVideo() {
            Point loc = new Point(Bld.padding, Bld.padding);

            gbCeaShortVideo gb = new gbCeaShortVideo();
            gb.Location = loc;

            basePanel p = new basePanel();
            p.Controls.Add(gb);

            return (p);
        }
        private basePanel buildPanelAudio() {
            Point loc = new Point(Bld.padding, Bld.padding);

            gbCeaAudio gb = new gbCeaAudio();
            gb.Location = loc;

            basePanel p = new basePanel();
            p.Controls.Add(gb);

            return (p);
        }
        private basePanel buildPanelSpeakers() {
            Point loc = new Point(Bld.padding, Bld.padding);

            gbCeaSpeakers gb = new gbCeaSpeakers();
            gb.Location = loc;

            basePanel p = new basePanel();
            p.Controls.Add(gb);

            return (p);
        }
        private basePanel buildPanelVendor() {
            Point loc = new Point(Bld.padding, Bld.padding);

            gbCeaVendor gb = new gbCeaVendor();
            gb.Location = loc;

            basePanel p = new basePanel();
            p.Controls.Add(gb);

            return (p);
        }
        private basePanel buildPanelDTC() {
            Point loc = new Point(Bld.padding, Bld.padding);

            gbCeaDTC gb = new gbCeaDTC();
            gb.Location = loc;

            basePanel p = new basePanel();
            p.Controls.Add(gb);

            return (p);
        }
        private basePanel buildPanelExtended() {
            Point loc = new Point(Bld.padding, Bld.padding);

            gbCeaExtended gb = new gbCeaExtended();
            gb.Location = loc;

            basePanel p = new basePanel();
            p.Controls.Add(gb);

            return(p);
        }
        private basePanel buildPanelDTD() {
            Point loc = new Point(Bld.padding, Bld.padding);

            gbCeaDTD gb = new gbCeaDTD();
            gb.Location = loc;

            basePanel p = new basePanel();
            p.Controls.Add(gb);

            return (p);
        }
        #endregion
        #endregion

        /// <summary>
        /// Returns the first child in the page's panel that has the same group box class as type.
        /// The passed control is used only for its class, which is why callers pass a fresh
        /// instance.
        /// </summary>
        private baseGroupBox findBaseGBofType(TabPage tp, Control type) {
            basePanel bp = ((basePanel)tp.Controls[0]);

            foreach (Control c in bp.Controls) {
                if (((type is gbCeaHead) && (c is gbCeaHead)) ||
                    ((type is gbCeaTail) && (c is gbCeaTail)) ||
                    ((type is gbCeaShortVideo) && (c is gbCeaShortVideo)) ||
                    ((type is gbCeaAudio) && (c is gbCeaAudio)) ||
                    ((type is gbCeaSpeakers) && (c is gbCeaSpeakers)) ||
                    ((type is gbCeaVendor) && (c is gbCeaVendor)) ||
                    ((type is gbCeaDTD) && (c is gbCeaDTD)) ||
                    ((type is gbCeaExtended) && (c is gbCeaExtended)) ||
                    ((type is gbCeaDTC) && (c is gbCeaDTC)))
                    return((baseGroupBox)c);
            }

            // Reached when the class is missing from the list above; the message goes to the
            // status line and null is returned.
            Form1.setStatusError("Unable to find type " + type.GetType() + " add to code");
            return (null);

        }

        #region methods required by base tabControl
        /// <summary>
        /// Builds a fresh block from the controls. Head and tail go to their own positions, data
        /// blocks are packed from index 4 in the order video, audio, speakers, vendor, DTC,
        /// extended, and the timings follow.
        /// </summary>
        public override Buffer updateData() {
            Buffer buffer = new Buffer();
            TabPage tp;

            // section head
            tp = findTabPage(TAGCODE_INFO);
            // Head and tail use the same value as source and target position, so each lands where
            // its group box places it.
            Buffer b = findBaseGBofType(tp, new gbCeaHead()).updateData();
            b.CopyTo(buffer, b.offset, b.offset, b.len);

            // section tail
            b = findBaseGBofType(tp, new gbCeaTail()).updateData();
            b.CopyTo(buffer, b.offset, b.offset, b.len);

            // build index
            int i =4;

            // Video
            tp = findTabPage(TAGCODE_VIDEO);
            b = findBaseGBofType(tp, new gbCeaShortVideo()).updateData();
            // A block that would reach past index 127 is reported and left out. i still grows by
            // its length, so every later block is checked against the larger index.
            if ((i + b.len) > 127) {
                Form1.setStatusError(Parent.Text + " exceeds block size of 127 bytes");
            } else
                b.CopyTo(buffer, b.offset, i, b.len);
            i += b.len;

            //Audio
            tp = findTabPage(TAGCODE_AUDIO);
            b = findBaseGBofType(tp, new gbCeaAudio()).updateData();
            if ((i + b.len) > 127) {
                Form1.setStatusError(Parent.Text + " exceeds block size of 127 bytes");
            } else
                b.CopyTo(buffer, b.offset, i, b.len);
            i += b.len;

            // Root Speakers
            tp = findTabPage(TAGCODE_SPEAKER);
            b = findBaseGBofType(tp, new gbCeaSpeakers()).updateData();
            if ((i + b.len) > 127) {
                Form1.setStatusError(Parent.Text + " exceeds block size of 127 bytes");
            } else
                b.CopyTo(buffer, b.offset, i, b.len);
            i += b.len;

            // Vendor Specific
            tp = findTabPage(TAGCODE_VENDOR);
            b = findBaseGBofType(tp, new gbCeaVendor()).updateData();
            if ((i + b.len) > 127) {
                Form1.setStatusError(Parent.Text + " exceeds block size of 127 bytes");
            } else
                b.CopyTo(buffer, b.offset, i, b.len);
            i += b.len;

            //DTC data block
            tp = findTabPage(TAGCODE_DTC);
            b = findBaseGBofType(tp, new gbCeaDTC()).updateData();
            if ((i + b.len) > 127) {
                Form1.setStatusError(Parent.Text + " exceeds block size of 127 bytes");
            } else
                b.CopyTo(buffer, b.offset, i, b.len);
            i += b.len;


            //CEA Ver3 blocks
            //Extended data block
            tp = findTabPage(TAGCODE_EXT);
            b = findBaseGBofType(tp, new gbCeaExtended()).updateData();
            if ((i + b.len) > 127) {
                Form1.setStatusError(Parent.Text + " exceeds block size of 127 bytes");
            } else
                b.CopyTo(buffer, b.offset, i, b.len);
            i += b.len;

            // Byte 2 records where the data blocks end, which parseBlock later reads as the start
            // of the timings. For example, blocks of 10 and 4 bytes give 18.
            buffer.data[2] = ((byte)i);

            // DTD blocks
            tp = findTabPage(TAGCODE_DTD);
            b = findBaseGBofType(tp, new gbCeaDTD()).updateData();
            // Whole 18-byte timings are dropped from the end until the rest fits. With i at 60 and
            // 72 bytes of timings, 132 is too many, so one timing is dropped and the remaining 54
            // bytes end at 114.
            while (((i + b.len) > 127) && (b.len > 0)) {
                Form1.setStatusError(Parent.Text + ": removed last DTD block");
                b.len -= 18;
            }
            b.CopyTo(buffer, b.offset, i, b.len);
            i += b.len;
            // report v1 error
            if(i > 127) {
                // Reached only when the data blocks alone already passed 127, since the timing
                // loop can only shrink the timings to nothing.
                Form1.setStatusError(Parent.Text + " exceeds block size of 127 bytes");
            }

            // The result covers the whole 128-byte block at its place in the full image; for
            // example, block 1 starts at byte 128.
            buffer.offset = 128 * block;
            buffer.len = 128;

            return (buffer);
        }
        /// <summary>
        /// Loads the controls from a block. The offsets are parsed first, the 128 bytes are copied
        /// into data (which must hold at least 128), and then each group box reads its part at the
        /// offsets found.
        /// </summary>
        public override void updateValues(Buffer b) {
            // 1st save the buffer into our data
            parseBlock(b);

            TabPage tp;
            for (int i = 0; i < 128; i++)
                data[i] = b.data[i];

            // update our body before dtds
            tp = findTabPage(TAGCODE_INFO);
            // Head and tail read from offset 0 of the block.
            findBaseGBofType(tp, new gbCeaHead()).updateValues(data, 0);
            findBaseGBofType(tp, new gbCeaTail()).updateValues(data, 0);
            // The video, audio and speaker pages take only the first block of their kind, while
            // the vendor, DTC and extended pages take every one.
            if (listBlockOffset.Count() > 0) {
                int offset = listBlockOffset.findBlockOffset(TAGCODE_VIDEO);
                if (offset != 0)  // always a minimum of 4 bytes
                    findBaseGBofType(findTabPage(TAGCODE_VIDEO), new gbCeaShortVideo()).updateValues(data, offset);

                offset = listBlockOffset.findBlockOffset(TAGCODE_AUDIO);
                if (offset != 0)  // always a minimum of 4 bytes
                    findBaseGBofType(findTabPage(TAGCODE_AUDIO), new gbCeaAudio()).updateValues(data, offset);

                offset = listBlockOffset.findBlockOffset(TAGCODE_SPEAKER);
                if (offset != 0)  // always a minimum of 4 bytes
                    findBaseGBofType(findTabPage(TAGCODE_SPEAKER), new gbCeaSpeakers()).updateValues(data, offset);

                int i = 0;
                // The first match comes from findBlockOffset, which also sets the start point for
                // nextBlockOffset. Each later match is passed with the next index i, starting at
                // 1.
                int offset2 = listBlockOffset.findBlockOffset(TAGCODE_VENDOR);
                tp = findTabPage(TAGCODE_VENDOR);
                if (offset2 != 0)
                    ((gbCeaVendor)findBaseGBofType(tp, new gbCeaVendor())).updateValues(i, data, offset2);
                while ((offset2 = listBlockOffset.nextBlockOffset(TAGCODE_VENDOR)) != 0) {
                    i++;
                    tp = findTabPage(TAGCODE_VENDOR);
                    ((gbCeaVendor)findBaseGBofType(tp, new gbCeaVendor())).updateValues(i, data, offset2);
                }
                // i is reset so the DTC boxes count their own matches from 0.
                i = 0;
                offset2 = listBlockOffset.findBlockOffset(TAGCODE_DTC);
                tp = findTabPage(TAGCODE_DTC);
                if (offset2 != 0)
                    ((gbCeaDTC)findBaseGBofType(tp, new gbCeaDTC())).updateValues(i, data, offset2); // CEA v0.0
                while ((offset2 = listBlockOffset.nextBlockOffset(TAGCODE_DTC)) != 0) {
                    i++;
                    tp = findTabPage(TAGCODE_DTC);
                    ((gbCeaDTC)findBaseGBofType(tp, new gbCeaDTC())).updateValues(i, data, offset2); // CEA v0.0
                }
                i = 0;
                offset2 = listBlockOffset.findBlockOffset(TAGCODE_EXT);
                tp = findTabPage(TAGCODE_EXT);
                if (offset2 != 0)
                    ((gbCeaExtended)findBaseGBofType(tp, new gbCeaExtended())).updateValues(i, data, offset2); // CEA v3.0
                while ((offset2 = listBlockOffset.nextBlockOffset(TAGCODE_EXT)) != 0) {
                    i++;
                    tp = findTabPage(TAGCODE_EXT);
                    ((gbCeaExtended)findBaseGBofType(tp, new gbCeaExtended())).updateValues(i, data, offset2); // CEA v3.0
                }
            }
            // now get the dtds...

            tp = findTabPage(TAGCODE_DTD);
            gbCeaDTD gb = ((gbCeaDTD)findBaseGBofType(tp, new gbCeaDTD()));
            int j = 0;
            // Like the data blocks, the timings are passed only when an offset was found, so a
            // block with no timings (offset byte below 4 or no room) keeps the box as it is.
            int offset3 = listDTDOffset.findBlockOffset(TAGCODE_DTD);
            if (offset3 != 0) {  // always a minimum of 4 bytes
                // gb.dbs is emptied before the first timing is loaded, so earlier entries do not
                // carry over.
                gb.dbs.Clear();
                gb.updateValues(j, data, offset3); ;
            }
            // parseBlock records a slot for every 18-byte step up to 109 whatever its content, so
            // each slot is passed with index 1, 2 and so on.
            while ((offset3 = listDTDOffset.nextBlockOffset(TAGCODE_DTD)) != 0) {
                j++;
                gb = ((gbCeaDTD)findBaseGBofType(tp, new gbCeaDTD()));
                gb.updateValues(j, data, offset3); ;
            }
        }
        #endregion
    }

}
