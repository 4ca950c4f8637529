/*
 * Edits a list of byte blocks, each made of a header byte, three OUI bytes stored low byte first
 * and up to 28 payload bytes, through generated rows of text boxes. updateValues loads blocks from
 * raw bytes and createDisplay rebuilds all controls, after which refreshDisplay fills them.
 * updateList reads the boxes back, and updateData serializes every block into one Buffer. Button
 * actions call updateList before changing the list, because rebuilding disposes the boxes along
 * with their unsaved edits. A timer, started by the add button and stopped when the last block is
 * deleted, keeps the payload boxes enabled to match each Size.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GLib;
using System.Linq;
using System.Timers;
using System.Threading;

namespace EEdit2 {
	class gbCeaVendor : baseCeaGroupBox {
		//new tag id's
		private const int TAG_OUI = 0x4000;
		/// <summary>
		/// Control ids are a base plus 256 times the row, plus the byte position for payload boxes,
		/// so byte 5 of row 2 is 0xc205. The ids stay distinct for rows below 64.
		/// </summary>
		private const int TAG_SIZE = 0x8000;
		private const int TAG_BYTE = 0xc000;
		
		private const int FRAME_RATE_MS = 200;

		public delegate void updateControls();
		public updateControls delegateUpdateControls;


		private List<dataBlock> dbs = new List<dataBlock>();

		private System.Timers.Timer _frameTimer = new System.Timers.Timer();

		public gbCeaVendor() {
			this.Text = "CEA Data Block Tag Code 3";
			this.addAddButton(true);
			this.delegateUpdateControls = new updateControls(this.updateControlsMethod);
			
			_frameTimer.Interval = FRAME_RATE_MS;
			_frameTimer.Elapsed += new System.Timers.ElapsedEventHandler(_frameTimer_Elapsed);
			_frameTimer.Enabled = false;

			Form1.timers.Add(_frameTimer);
		}

		/// <summary>
		/// Reads every row back into its block. OUI 0x000C03 is stored as data[1..3] = 03 0C 00.
		/// Only the first size payload boxes are read, and data[0] becomes BTAG_VENDOR + size + 3,
		/// counting the OUI bytes.
		/// </summary>
		private void updateList() {
			GTextBox gtb;
			uint i2;
			for (int x = 0; x < this.dbs.Count; x++) {
				gtb = this.findGTB(TAG_OUI + 256 * x);
				i2 = gtb.ValueAsHexadecimal;
				dbs[x].data[1] = (byte)(i2 & 0xff);
				dbs[x].data[2] = (byte)((i2 >> 8) & 0xff);
				dbs[x].data[3] = (byte)((i2 >> 16) & 0xff);

				gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_SIZE + 256 * x));
				i2 = (uint)gtb.ValueAsDecimal;

				for (int y = 0; y < i2; y++) {
					gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_BYTE + 256 * x + y));
					dbs[x].data[y + 4] = (byte)gtb.ValueAsHexadecimal;
				}
				dbs[x].data[0] = (byte)(BTAG_VENDOR + i2 + 3);
			}
		}

		/// <summary>
		/// Concatenates each block's first 4 + size bytes. The returned buffer has offset 0 and len
		/// set to the number of bytes written, or both set to 0 on overflow.
		/// </summary>
		public override Buffer updateData() {
			Buffer buffer = new Buffer();

			buffer.len = 0;
			buffer.offset = 0;

			this.updateList();

			GTextBox gtb;
			uint size;
			for (int x = 0; x < dbs.Count; x++) {
				gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_SIZE + 256 * x));
				size = (uint)gtb.ValueAsDecimal;
				for (int y = 0; y < (4 + size); y++) {
					// The check runs before each write, so at most 123 bytes (offsets 0-122) are
					// written.
					if (buffer.offset >= 123) {
						// This reads the Text of the fourth and second ancestors, so the box must
						// be nested at least four parents deep.
						string s = this.Parent.Parent.Parent.Parent.Text + ":" + this.Parent.Parent.Text;
						Form1.setStatusError(s + ": exceeds max size of 123 bytes");
						buffer.offset = 0;
						buffer.len = 0;
						return buffer;
					}
					buffer.data[buffer.offset] = dbs[x].data[y];
					buffer.len++;
					buffer.offset++;
					
				}
			}

			buffer.offset = 0;
			return buffer;
		}

		/// <summary>
		/// An index past the end appends a block, and any other index overwrites one. The length is
		/// header &amp; PAYLOADMASK plus one for the header, so a masked value of 8 gives 9 bytes.
		/// </summary>
		public void updateValues(int index, byte[] b, int offset) {
			bool success;
			dataBlock db;
			string s;
			if (index > dbs.Count() - 1) {
				db = new dataBlock(b, offset, (b[offset] & PAYLOADMASK) + 1);
				this.dbs.Add(db);
			} else {
				success = dbs[index].update(b, offset, (b[offset] & PAYLOADMASK) + 1);
				if (!success) {
					s = this.Parent.Parent.Parent.Parent.Text + ":" + this.Parent.Parent.Text;
					Form1.setStatusError(s + " exceeding 128 bytes per block");
				}
			}
			createDisplay();
			refreshDisplay();
		}



		/// <summary>
		/// Each row holds delete, up, down and expand buttons, a number label, a read-only OUI box,
		/// a Size box checked to 0-28, and 28 byte boxes laid out in two rows of 14.
		/// </summary>
		private void createDisplay() {
			GTextBox gtb;
			Button btn;
			Image img;
			ELBL elbl;
			Point pt = new Point(ptAddButton.X + szAddButton.Width + Bld.padding, ptAddButton.Y);
			// Disposing removes the old controls, so the add button is added again first.
			Util.disposeControls(this.Controls);
			this.addAddButton(true);
			Graphics g = this.CreateGraphics();

			Point ppt;
			int width;
			Point pt2;
			int count;

			for (int i = 0; i < this.dbs.Count(); i++) {
				ppt = pt;
				//delete button
				img = (Image)Form1.resource.GetObject("Delete");
				btn = this.addImageButton(ppt, null, new Tag(GTAG_DEL + 256 * i), img, "Delete");
				ppt.Offset(btn.Width, 0);
				//arrow up
				img = (Image)Form1.resource.GetObject("ArrowUp");
				btn = this.addImageButton(ppt, null, new Tag(GTAG_UP + 256 * i), img, "Move up");
				// Hiding up on the first row and down on the last keeps si - 1 and si + 1 in
				// btn_Click inside the list.
				btn.Visible = i == 0 ? false : true;
				ppt.Offset(btn.Width, 0);
				//arrow down
				img = (Image)Form1.resource.GetObject("ArrowDown");
				btn = this.addImageButton(ppt, null, new Tag(GTAG_DOWN + 256 * i), img, "Move down");
				btn.Visible = i == this.dbs.Count() - 1 ? false : true;
				ppt.Offset(btn.Width, 0);
				//expand
				img = (Image)Form1.resource.GetObject("Expand");
				Tag t = new Tag(GTAG_EXPAND + 256 * i);
				t.enableAlways = true;
				btn = this.addImageButton(ppt, null, t, img, "Expand");
				string s = "#" + (i + 1).ToString();
				ppt.Offset(btn.Width + Bld.padding / 2, 0);
				//label
				elbl = new ELBL(null, s, 0, ppt, ContentAlignment.TopLeft);
				this.Controls.Add(elbl);
				ppt.Offset(elbl.Width, 0);
				elbl = new ELBL(null, "IEEE OUI", 0, ppt, ContentAlignment.TopRight);
				// Moved back so that the label's left edge, not its right edge, sits at ppt.
				elbl.Location = new Point(ppt.X, ppt.Y);
				this.Controls.Add(elbl);
				ppt.Offset(elbl.Width + Bld.padding / 2, 0);
				width = Util.MeasureDisplayStringWidth(g, "88888888", this.Font);
				gtb = Util.GTB(ppt, width, TAG_OUI + 256 * i, GTextBox.StringBase.HexBytes, 0, 0,HorizontalAlignment.Center);
				gtb.Format = "X3";
				gtb.BackColor = System.Drawing.Color.AliceBlue;
				gtb.ReadOnly = true;
				this.Controls.Add(gtb);
				ppt.Offset(gtb.Width + Bld.padding, 0);
				elbl = new ELBL(null, "Size", 0, ppt, ContentAlignment.TopRight);
				elbl.Location = new Point(ppt.X, ppt.Y);
				this.Controls.Add(elbl);
				ppt.Offset(elbl.Width + Bld.padding / 2, 0);
				width = Util.MeasureDisplayStringWidth(g, "88", this.Font);
				gtb = Util.GTB(ppt, width, TAG_SIZE + 256 * i, GTextBox.StringBase.Decimal, 0, 28, HorizontalAlignment.Center);
				this.Controls.Add(gtb);
				width = Util.MeasureDisplayStringWidth(g, "88", this.Font);
				ppt.Offset(gtb.Width + Bld.padding, 0);
				pt2 = ppt;
				count = 0;
				while (count < 14) {
					gtb = Util.GTB(ppt, width, TAG_BYTE + 256 * i + count, GTextBox.StringBase.HexBytes, 0, 0xff, HorizontalAlignment.Center);
					gtb.Format = "X2";
					gtb.MaxLength = 2;
					gtb.BackColor = System.Drawing.Color.AliceBlue;
					this.Controls.Add(gtb);
					ppt.Offset(gtb.Width + Bld.padding / 2, 0);
					count++;
				}
				ppt = new Point(pt2.X, ppt.Y + gtb.Height + Bld.padding);
				while (count < 28) {
					gtb = Util.GTB(ppt, width, TAG_BYTE + 256 * i + count, GTextBox.StringBase.HexBytes, 0, 0xff, HorizontalAlignment.Center);
					gtb.Format = "X2";
					gtb.MaxLength = 2;
					gtb.BackColor = System.Drawing.Color.AliceBlue;
					this.Controls.Add(gtb);
					ppt.Offset(gtb.Width + Bld.padding / 2, 0);
					count++;
				}
				pt = new Point(pt.X, ppt.Y + gtb.Height + Bld.padding * 2);
			}
			g.Dispose();
			this.postCreate();
			this.refreshDisplay();
		}

		private void refreshDisplay() {
			GTextBox gtb;
			for (int x = 0; x < dbs.Count(); x++) {
				uint i1 = dbs[x].data[1];
				uint i2 = dbs[x].data[2];
				uint i3 = dbs[x].data[3];
				uint iA = i1 + (i2 << 8) + (i3 << 16);
				gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_OUI + 256 * x));
				gtb.ValueAsHexadecimal = iA;
				iA = dbs[x].data[0] & (uint)PAYLOADMASK;
				// Size is header & PAYLOADMASK minus the 3 OUI bytes, floored at 0 so a short
				// header does not wrap the uint; a masked value of 8 shows size 5.
				iA = iA < 3 ? 0 : iA - 3;
				gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_SIZE + 256 * x));
				gtb.ValueAsDecimal = (int)iA;
				uint iA_copy = iA;
				int j = 0;
				int jMax = (int)iA;
				for (; j < jMax; j++) {
					iA = dbs[x].data[j + 0x4];
					gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_BYTE + 256 * x + j));
					gtb.ValueAsHexadecimal = iA_copy-- > 0 ? iA : 0;
					gtb.Refresh();
				}
				// Boxes past the size show 0.
				for (; j < 28; j++) {
					iA = 0;
					gtb = (GTextBox)Util.findControl(this.Controls, new Tag(TAG_BYTE + 256 * x + j));
					gtb.ValueAsHexadecimal = iA_copy-- > 0 ? iA : 0;
					gtb.Refresh();
				}
			}
		}

		/// <summary>
		/// Payload box y is enabled only when y is below the Size and the Size box itself is
		/// enabled, so size 3 leaves boxes 0-2 editable.
		/// </summary>
		public void updateControlsMethod() {
			for (int x = 0; x < dbs.Count; x++) {
				GTextBox gtb = this.findGTB(TAG_SIZE + 0x100 * x);
				uint size = (uint)gtb.ValueAsDecimal;
				size = Math.Min(30, size);
				bool enabled = gtb.Enabled;
				for (int y = 0; y < 28; y++) {
					gtb = this.findGTB(TAG_BYTE + 0x100 * x + y);
					gtb.Enabled = enabled && y < size;
				}
			}
		}

		public override void btn_Click(object sender, System.EventArgs e) {
			Button btn = (Button)sender;
			Tag t = (Tag)btn.Tag;
			// Bits 16-30 of the id select the action and bits 8-15 the row, so GTAG_DEL + 0x200
			// deletes row 2.
			int btnType = t.id & 0x7fff0000;
			int i = t.id & 0xff00;
			int si = i >> 8;
			switch (btnType) {
				case GTAG_DEL:
					this.updateList();
					dbs.RemoveAt(si);
					createDisplay();
					if (dbs.Count < 1) _frameTimer.Enabled = false;
					break;
				case GTAG_ADD:
					this.updateList();
					byte[] b = new byte[32];
					b[0] = BTAG_VENDOR;
					dataBlock db = new dataBlock(b, 0, 32);
					db.data[0] = 0x65;
					db.data[1] = 0x03;
					db.data[2] = 0x0c;
					db.data[3] = 0x00;
					dbs.Add(db);
					createDisplay();
					_frameTimer.Enabled = true;
					break;
				case GTAG_UP:
					this.updateList();
					// Removing the block above and reinserting it at si swaps the pair. For si 2,
					// old block 1 leaves, old block 2 shifts to 1, and old block 1 lands at 2.
					db = dbs[si - 1];
					dbs.RemoveAt(si - 1);
					dbs.Insert(si, db);
					createDisplay();
					break;
				case GTAG_DOWN:
					this.updateList();
					db = dbs[si + 1];
					dbs.RemoveAt(si + 1);
					dbs.Insert(si, db);
					createDisplay();
					break;
				case GTAG_EXPAND:
					this.updateList();
					db = dbs[si];
					// Whatever block db refers to after the dialog is put back at si.
					Form f = new FormVSDB(ref db, false, this);
					f.ShowDialog();
					f.Dispose();
					dbs.RemoveAt(si);
					dbs.Insert(si, db);
					createDisplay();
					// The rebuilt controls are new, so the edit mode is applied to them again.
					Util.updateReadOnly(Form1._editMode, this.Controls);
					break;
			}
		}

		/// <summary>
		/// System.Timers.Timer raises Elapsed on a pool thread, so the work is invoked on the UI
		/// thread when required; exceptions are dropped.
		/// </summary>
		private void _frameTimer_Elapsed(object sender, ElapsedEventArgs e) {
			try {
				if (this.InvokeRequired) {
					this.Invoke(this.delegateUpdateControls);
				} else {
					updateControlsMethod();
				}
			} catch (Exception ex) {

			}
			_frameTimer.Interval = FRAME_RATE_MS;
		}
	}
}
