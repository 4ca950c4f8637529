/*
 * Base for tab controls that each edit one fixed-size block of a byte image. It keeps its own copy
 * of the block's bytes and the block index, and subclasses convert their controls to a Buffer and
 * back. updateReadOnly switches every nested control between edit and view mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GLib;

namespace EEdit2 {
    public abstract class baseTabControl : TabControl {
        int _block_size;
        byte[] _data;
        int _block;

        public int block {
            get { return (_block);  }
            set { _block = value; }
        }
        public byte[] data {
            get { return (_data); }
            set { _data = value;  }
        }

        public baseTabControl() {
            // The block size is read once from the BLOCK_SIZE resource and sizes the data array.
            _block_size = Convert.ToInt32(Form1.resource.GetString("BLOCK_SIZE"));
            _block = 0;
            _data = new byte[_block_size];
        }
        ~baseTabControl() {}

        /// <summary>
        /// Copies block number block out of the whole image. For example, with a size of 128, block
        /// 2 reads bytes 256 to 383, so data must reach that far.
        /// </summary>
        public void setBlock(byte[] data, int block) {
            _block = block;
            for (int i = 0; i < _block_size; i++)
                _data[i] = data[block * _block_size + i];
        }
        /// <summary>
        /// Copies the block into the caller's array, which must hold at least one block.
        /// </summary>
        public void getBlock(ref byte[] data) {
            for (int i = 0; i < _block_size; i++)
                data[i] = _data[i];
        }
        public abstract Buffer updateData();
        public abstract void updateValues(Buffer b);
        /// <summary>
        /// Each control takes the first branch whose type it matches.
        /// </summary>
        public virtual void updateReadOnly(bool editMode) {
            Tag tag;
            List<Control> lst = Util.getListControls(Controls);
            foreach (Control c in lst) {
                if (c is ECB) {
                    ECB ecb = (ECB)c;
                    ecb.updateReadOnly(editMode);
                } else if (c is ERB) {
                    ERB erb = (ERB)c;
                    erb.updateReadOnly(editMode);
                } else if (c is Button) {
                    // Each button carries a Tag object, and buttons marked enableAlways stay
                    // usable in view mode.
                    tag = (Tag)((Button)c).Tag;
                    if (tag.enableAlways)
                        ((Button)c).Enabled = true;
                    else
                        ((Button)c).Enabled = editMode;
                } else if (c is ComboBox) {
                    ((ComboBox)c).Enabled = editMode;
                } else if (c is GTextBox) {
                    ((GTextBox)c).Enabled = editMode;
                }
            }
        }

    }
}
