/*
 * Shows an HDMI vendor-specific data block in a dialog and lets it be edited field by field. The
 * constructor builds the controls, hooks the events and calls loadData, which walks _db.data byte
 * by byte with one running index and fills each group box; updateControlsMethod then works out the
 * derived counts. The optional sections form a chain: deep colour, TMDS clock and present flags,
 * then latency, interlaced latency and the HDMI video fields, each gated by a present-flag bit. A
 * System.Timers.Timer, started once the form has loaded, refreshes the controls every 200 ms.
 * Several controls are found by building their names from a number, so those designer names are
 * part of how the code works.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GLib;

namespace EEdit2
{
	/// <summary>
	/// Edits an HDMI vendor-specific data block: 0x60|length, the OUI (low byte first), the source
	/// physical address, then the optional bytes, each only present when the one before is.
	/// With extended set, the block is an extended tag block and its code byte 0x01 comes first.
	/// </summary>
	internal partial class FormVSDB : Form
	{
		// Item i of clb_deepcolor and clb_present stands for bit DEEPCOLOR_BITS[i] / PRESENT_BITS[i].
		private static readonly int[] DEEPCOLOR_BITS = { 0x80, 0x40, 0x20, 0x10, 0x08, 0x01 };
		/// <summary>
		/// Not in bit order: items 0, 1 and 2 are bits 0x20, 0x80 and 0x40, the flags loadData
		/// tests by item index.
		/// </summary>
		private static readonly int[] PRESENT_BITS = { 0x20, 0x80, 0x40, 0x01, 0x02, 0x04, 0x08 };

		/// <summary>
		/// Only data is used here: data[0] holds the tag and length, and the payload follows it.
		/// </summary>
		private dataBlock _db;
		/// <summary>
		/// When set, every field sits one byte later than in a plain block.
		/// </summary>
		private bool _extended;

		/// <summary>
		/// Calls updateControlsMethod on the UI thread every 200 ms while the form is open.
		/// </summary>
		private System.Timers.Timer _frameTimer;
		/// <summary>
		/// Bound to updateControlsMethod in the constructor, so a delegate instance is ready to
		/// pass to Invoke.
		/// </summary>
		public updateControls delegateUpdateControls;

		/// <summary>
		/// db is edited in place, and only on Save. o, the calling box, is not used.
		/// </summary>
		public FormVSDB(ref dataBlock db, bool extended, object o = null)
		{
			InitializeComponent();
			_db = db;
			_extended = extended;
			delegateUpdateControls = updateControlsMethod;

			this.FormClosing += new FormClosingEventHandler(FormVSDB_FormClosing);
			this.Load += new EventHandler(FormVSDB_Load);
			btnSave.Click += new EventHandler(btnSave_Click);
			btnCancel.Click += new EventHandler(btnCancel_Click);
			tb_tmds.Leave += new EventHandler(tb_tmds_Leave);
			// Four latency boxes share one Leave handler; the box that lost focus arrives as
			// sender.
			tb_videoLatency.Leave += new EventHandler(tb_videoLatency_Leave);
			tb_audioLatency.Leave += new EventHandler(tb_videoLatency_Leave);
			tb_interlacedVideoLatency.Leave += new EventHandler(tb_videoLatency_Leave);
			tb_interlacedAudioLatency.Leave += new EventHandler(tb_videoLatency_Leave);

			// With no SynchronizingObject set, Elapsed runs on a thread-pool thread, so the
			// control work has to go through the form.
			_frameTimer = new System.Timers.Timer();
			_frameTimer.Interval = 200;
			_frameTimer.Elapsed += new System.Timers.ElapsedEventHandler(_frameTimer_Elapsed);

			// The controls are filled first, so the next call can derive the counts from them.
			loadData();
			updateControlsMethod();
		}

		/// <summary>
		/// The timer Invokes on the form, which needs its window, so it starts only now.
		/// </summary>
		private void FormVSDB_Load(object sender, EventArgs e)
		{
			_frameTimer.Start();
		}

		/// <summary>
		/// Shows _db in the controls, the inverse of exportData. Bytes past the header's length
		/// read as 0, and an optional byte counts as present only if it lies within the length.
		/// tb_length and the other counts are worked out again by updateControlsMethod.
		/// </summary>
		private void loadData()
		{
			// The low five bits give the number of payload bytes after the header, so the block
			// spans indices 0 to len; 0x6D gives len 13 and tag 3.
			int len = _db.data[0] & 0x1F;
			// Twice the size, so a block whose fields claim more bytes than it holds still reads.
			byte[] d = new byte[2 * _db.data.Length];
			// Only the header and its len payload bytes are copied; every later index of d stays
			// 0, which is what makes absent fields read as 0.
			Array.Copy(_db.data, d, len + 1);
			// Index of the first OUI byte: after the header, and also after the extended code byte
			// when _extended is set.
			int id = _extended ? 2 : 1;

			tb_tag.ValueAsHexadecimal = (uint)(d[0] >> 5);
			// Bytes 0x12, 0x34, 0x56 give 0x563412.
			tb_id.ValueAsHexadecimal = (uint)(d[id] | d[id + 1] << 8 | d[id + 2] << 16);
			id += 3;
			// The two address bytes give four nibbles, high nibble first: 0x12 0x34 shows as 1, 2,
			// 3, 4. id ends at 6, or 7 when extended.
			tb_spa_a.ValueAsHexadecimal = (uint)(d[id] >> 4);
			tb_spa_b.ValueAsHexadecimal = (uint)(d[id++] & 0x0F);
			tb_spa_c.ValueAsHexadecimal = (uint)(d[id] >> 4);
			tb_spa_d.ValueAsHexadecimal = (uint)(d[id++] & 0x0F);

			// An optional byte counts as present when its index is within 0..len: with id 6, len 5
			// includes none of them, len 6 only deep colour, and len 8 all three.
			cb_include_deepcolor.Checked = len >= id;
			cb_include_tmds.Checked = len >= id + 1;
			cb_include_present.Checked = len >= id + 2;
			// Read even when the byte is absent; the zero padding then unchecks every item.
			checkItems(clb_deepcolor, d[id++], DEEPCOLOR_BITS);
			// Stored in units of 5 MHz: 0x3C (60) shows as 300.
			tb_tmds.ValueAsDecimal = d[id++] * 5;
			checkItems(clb_present, d[id++], PRESENT_BITS);

			// Item 1 is bit 0x80 by PRESENT_BITS; the two latency bytes follow only when it is
			// set.
			if(clb_present.GetItemChecked(1)) //Latency
			{
				// Byte b means (b - 1) * 2 ms: 0 gives -2, 21 gives 40 and 255 gives 508, the
				// designer's range.
				tb_videoLatency.ValueAsDecimal = (d[id++] - 1) * 2;
				tb_audioLatency.ValueAsDecimal = (d[id++] - 1) * 2;
			}
			if(clb_present.GetItemChecked(2)) //iLatency
			{
				tb_interlacedVideoLatency.ValueAsDecimal = (d[id++] - 1) * 2;
				tb_interlacedAudioLatency.ValueAsDecimal = (d[id++] - 1) * 2;
			}
			// Item 0 is bit 0x20; without it the HDMI and 3D controls keep their designer
			// defaults.
			if(!clb_present.GetItemChecked(0)) return; //HDMI

			// Bit 7 is 3D present, bits 6-5 the multi-present code and bits 4-3 the image size.
			byte value = d[id++];
			cb_3dpresent.Checked = (value & 0x80) != 0;
			int multiPresent = (value >> 5) & 0x03;
			// Code 1 means a structure field follows and 2 means a structure and a mask; 0 and 3
			// include neither.
			cb_include_structure.Checked = multiPresent == 1 || multiPresent == 2;
			cb_include_mask.Checked = multiPresent == 2;
			tb_image_size.ValueAsHexadecimal = (uint)((value >> 3) & 0x03);

			value = d[id++];
			// The top three bits count the HDMI VICs (0-7) and the low five the 3D bytes; 0x45
			// gives 2 VICs and 5 3D bytes.
			int vicLen = value >> 5;
			// The VICs and the 3D bytes end together, and never past the header's length.
			int end = Math.Min(id + vicLen + (value & 0x1F), len + 1);
			// Fills VIC boxes 1 to vicLen in order, stopping early when end is reached.
			for(int i = 1; i <= vicLen && id < end; i++)
			{
				((CheckBox)findControl(gbHDMIVIC.Controls, "cb_hdmivic_" + i.ToString())).Checked = true;
				((GTextBox)findControl(gbHDMIVIC.Controls, "tb_hdmi_vic" + i.ToString())).ValueAsHexadecimal = d[id++];
			}
			if(cb_include_structure.Checked)
			{
				// The two bytes are read high byte first, whatever end is; bit i sets item i, so
				// 0x01 0x00 checks item 8.
				checkItems(clb_structure, d[id] << 8 | d[id + 1]);
				id += 2;
			}
			if(cb_include_mask.Checked)
			{
				checkItems(clb_mask, d[id] << 8 | d[id + 1]);
				id += 2;
			}
			// At most 16 entries, each one or two bytes long, read until end.
			for(int i = 1; i <= 16 && id < end; i++)
			{
				((CheckBox)findControl(gb3DExtension.Controls, "cb_3dx_" + i.ToString())).Checked = true;
				// The high nibble is the 2D VIC order and the low nibble the 3D structure; 0x18
				// gives order 1 and structure 8.
				value = d[id++];
				((GTextBox)findControl(gb3DExtension.Controls, "tb_vicorder_" + i.ToString())).ValueAsHexadecimal = (uint)(value >> 4);
				((GTextBox)findControl(gb3DExtension.Controls, "tb_3dstructure_" + i.ToString())).ValueAsHexadecimal = (uint)(value & 0x0F);
				// Below 8 the entry is one byte, so the next byte starts the next entry.
				if((value & 0x0F) < 8) continue;
				// A 3D_Structure of 8 or more is followed by a 3D_Detail byte.
				((GTextBox)findControl(gb3DExtension.Controls, "tb_3ddetail_" + i.ToString())).ValueAsHexadecimal = (uint)(d[id] >> 4);
				((GTextBox)findControl(gb3DExtension.Controls, "tb_rsvd_" + i.ToString())).ValueAsHexadecimal = (uint)(d[id++] & 0x0F);
			}
		}

		/// <summary>
		/// Checks item i of clb where value has bits[i] set.
		/// </summary>
		private static void checkItems(CheckedListBox clb, int value, int[] bits)
		{
			// 0x81 with DEEPCOLOR_BITS checks items 0 and 5 and unchecks the rest; bits with no
			// item are ignored.
			for(int i = 0; i < bits.Length; i++) clb.SetItemChecked(i, (value & bits[i]) != 0);
		}

		/// <summary>
		/// Checks item i of a 16-item list where value has bit i set.
		/// </summary>
		private static void checkItems(CheckedListBox clb, int value)
		{
			// clb needs at least 16 items, because SetItemChecked throws for an index past the
			// end.
			for(int i = 0; i < 16; i++) clb.SetItemChecked(i, (value >> i & 1) != 0);
		}

		/// <summary>
		/// The direct child of controls with this Name, or null.
		/// </summary>
		private Control findControl(Control.ControlCollection controls, string name)
		{
			// The ControlCollection string indexer matches names case-insensitively and does not
			// search nested controls. Callers cast the result directly, so built names such as
			// "tb_hdmi_vic3" and "cb_hdmivic_3", which are spelt differently, must match the
			// designer's Name values.
			return controls[name];
		}

		/// <summary>
		/// The colour of a connector line: blue to an enabled box, grey to a disabled one.
		/// </summary>
		private Color borderColor(bool enabled)
		{
			return enabled ? Color.Blue : Color.DarkGray;
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// The GTextBoxes are created with this container.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Creates the controls and lays out the boxes; the 3D structure, mask and extension boxes,
		/// the header and the source physical address are laid out by InitializeComponentPart2-4.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.gbDeepColor = new System.Windows.Forms.GroupBox();
			this.gbTMDS = new System.Windows.Forms.GroupBox();
			this.gbPresent = new System.Windows.Forms.GroupBox();
			this.gbLatency = new System.Windows.Forms.GroupBox();
			this.gbILatency = new System.Windows.Forms.GroupBox();
			this.gbHDMI = new System.Windows.Forms.GroupBox();
			this.gbHDMIVIC = new System.Windows.Forms.GroupBox();
			this.gb3DStructure = new System.Windows.Forms.GroupBox();
			this.gb3DMask = new System.Windows.Forms.GroupBox();
			this.gb3DExtension = new System.Windows.Forms.GroupBox();
			this.tb_tag = new GLib.GTextBox(this.components);
			this.tb_length = new GLib.GTextBox(this.components);
			this.tb_id = new GLib.GTextBox(this.components);
			this.tb_spa_a = new GLib.GTextBox(this.components);
			this.tb_spa_b = new GLib.GTextBox(this.components);
			this.tb_spa_c = new GLib.GTextBox(this.components);
			this.tb_spa_d = new GLib.GTextBox(this.components);
			this.tb_tmds = new GLib.GTextBox(this.components);
			this.tb_videoLatency = new GLib.GTextBox(this.components);
			this.tb_audioLatency = new GLib.GTextBox(this.components);
			this.tb_interlacedVideoLatency = new GLib.GTextBox(this.components);
			this.tb_interlacedAudioLatency = new GLib.GTextBox(this.components);
			this.tb_3DMultiPresent = new GLib.GTextBox(this.components);
			this.tb_image_size = new GLib.GTextBox(this.components);
			this.tb_hdmi_vic_len = new GLib.GTextBox(this.components);
			this.tb_hdmi_3d_len = new GLib.GTextBox(this.components);
			this.tb_hdmi_vic1 = new GLib.GTextBox(this.components);
			this.tb_hdmi_vic2 = new GLib.GTextBox(this.components);
			this.tb_hdmi_vic3 = new GLib.GTextBox(this.components);
			this.tb_hdmi_vic4 = new GLib.GTextBox(this.components);
			this.tb_hdmi_vic5 = new GLib.GTextBox(this.components);
			this.tb_hdmi_vic6 = new GLib.GTextBox(this.components);
			this.tb_hdmi_vic7 = new GLib.GTextBox(this.components);
			this.tb_vicorder_1 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_1 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_1 = new GLib.GTextBox(this.components);
			this.tb_rsvd_1 = new GLib.GTextBox(this.components);
			this.tb_vicorder_2 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_2 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_2 = new GLib.GTextBox(this.components);
			this.tb_rsvd_2 = new GLib.GTextBox(this.components);
			this.tb_vicorder_3 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_3 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_3 = new GLib.GTextBox(this.components);
			this.tb_rsvd_3 = new GLib.GTextBox(this.components);
			this.tb_vicorder_4 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_4 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_4 = new GLib.GTextBox(this.components);
			this.tb_rsvd_4 = new GLib.GTextBox(this.components);
			this.tb_vicorder_5 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_5 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_5 = new GLib.GTextBox(this.components);
			this.tb_rsvd_5 = new GLib.GTextBox(this.components);
			this.tb_vicorder_6 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_6 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_6 = new GLib.GTextBox(this.components);
			this.tb_rsvd_6 = new GLib.GTextBox(this.components);
			this.tb_vicorder_7 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_7 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_7 = new GLib.GTextBox(this.components);
			this.tb_rsvd_7 = new GLib.GTextBox(this.components);
			this.tb_vicorder_8 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_8 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_8 = new GLib.GTextBox(this.components);
			this.tb_rsvd_8 = new GLib.GTextBox(this.components);
			this.tb_vicorder_9 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_9 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_9 = new GLib.GTextBox(this.components);
			this.tb_rsvd_9 = new GLib.GTextBox(this.components);
			this.tb_vicorder_10 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_10 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_10 = new GLib.GTextBox(this.components);
			this.tb_rsvd_10 = new GLib.GTextBox(this.components);
			this.tb_vicorder_11 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_11 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_11 = new GLib.GTextBox(this.components);
			this.tb_rsvd_11 = new GLib.GTextBox(this.components);
			this.tb_vicorder_12 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_12 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_12 = new GLib.GTextBox(this.components);
			this.tb_rsvd_12 = new GLib.GTextBox(this.components);
			this.tb_vicorder_13 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_13 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_13 = new GLib.GTextBox(this.components);
			this.tb_rsvd_13 = new GLib.GTextBox(this.components);
			this.tb_vicorder_14 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_14 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_14 = new GLib.GTextBox(this.components);
			this.tb_rsvd_14 = new GLib.GTextBox(this.components);
			this.tb_vicorder_15 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_15 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_15 = new GLib.GTextBox(this.components);
			this.tb_rsvd_15 = new GLib.GTextBox(this.components);
			this.tb_vicorder_16 = new GLib.GTextBox(this.components);
			this.tb_3dstructure_16 = new GLib.GTextBox(this.components);
			this.tb_3ddetail_16 = new GLib.GTextBox(this.components);
			this.tb_rsvd_16 = new GLib.GTextBox(this.components);
			this.cb_include_deepcolor = new System.Windows.Forms.CheckBox();
			this.cb_include_tmds = new System.Windows.Forms.CheckBox();
			this.cb_include_present = new System.Windows.Forms.CheckBox();
			this.cb_include_structure = new System.Windows.Forms.CheckBox();
			this.cb_include_mask = new System.Windows.Forms.CheckBox();
			this.cb_3dpresent = new System.Windows.Forms.CheckBox();
			this.cb_hdmivic_1 = new System.Windows.Forms.CheckBox();
			this.cb_hdmivic_2 = new System.Windows.Forms.CheckBox();
			this.cb_hdmivic_3 = new System.Windows.Forms.CheckBox();
			this.cb_hdmivic_4 = new System.Windows.Forms.CheckBox();
			this.cb_hdmivic_5 = new System.Windows.Forms.CheckBox();
			this.cb_hdmivic_6 = new System.Windows.Forms.CheckBox();
			this.cb_hdmivic_7 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_1 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_2 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_3 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_4 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_5 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_6 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_7 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_8 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_9 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_10 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_11 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_12 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_13 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_14 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_15 = new System.Windows.Forms.CheckBox();
			this.cb_3dx_16 = new System.Windows.Forms.CheckBox();
			this.clb_deepcolor = new System.Windows.Forms.CheckedListBox();
			this.clb_present = new System.Windows.Forms.CheckedListBox();
			this.clb_structure = new System.Windows.Forms.CheckedListBox();
			this.clb_mask = new System.Windows.Forms.CheckedListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.lbl_warning = new System.Windows.Forms.Label();
			this.lbl_hdmi_vic1 = new System.Windows.Forms.Label();
			this.lbl_hdmi_vic2 = new System.Windows.Forms.Label();
			this.lbl_hdmi_vic3 = new System.Windows.Forms.Label();
			this.lbl_hdmi_vic4 = new System.Windows.Forms.Label();
			this.lbl_hdmi_vic5 = new System.Windows.Forms.Label();
			this.lbl_hdmi_vic6 = new System.Windows.Forms.Label();
			this.lbl_hdmi_vic7 = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lineTMDS = new EEdit2.LineShape();
			this.linePresent = new EEdit2.LineShape();
			this.lineLatency = new EEdit2.LineShape();
			this.lineILatency1 = new EEdit2.LineShape();
			this.lineILatency2 = new EEdit2.LineShape();
			this.lineILatency3 = new EEdit2.LineShape();
			this.lineHDMI1 = new EEdit2.LineShape();
			this.lineHDMI2 = new EEdit2.LineShape();
			this.lineHDMI3 = new EEdit2.LineShape();
			this.lineHDMIVIC = new EEdit2.LineShape();
			this.lineStructure1 = new EEdit2.LineShape();
			this.lineStructure2 = new EEdit2.LineShape();
			this.lineStructure3 = new EEdit2.LineShape();
			this.lineMask = new EEdit2.LineShape();
			this.line3DX = new EEdit2.LineShape();
			this.groupBox8.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.gbDeepColor.SuspendLayout();
			this.gbTMDS.SuspendLayout();
			this.gbPresent.SuspendLayout();
			this.gbLatency.SuspendLayout();
			this.gbILatency.SuspendLayout();
			this.gbHDMI.SuspendLayout();
			this.gbHDMIVIC.SuspendLayout();
			this.gb3DStructure.SuspendLayout();
			this.gb3DMask.SuspendLayout();
			this.gb3DExtension.SuspendLayout();
			this.SuspendLayout();
			// gbDeepColor
			this.gbDeepColor.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gbDeepColor.Controls.Add(this.cb_include_deepcolor);
			this.gbDeepColor.Controls.Add(this.clb_deepcolor);
			this.gbDeepColor.Location = new System.Drawing.Point(20, 130);
			this.gbDeepColor.Name = "gbDeepColor";
			this.gbDeepColor.Size = new System.Drawing.Size(149, 145);
			this.gbDeepColor.TabIndex = 1;
			this.gbDeepColor.TabStop = false;
			this.gbDeepColor.Text = "Deep Color";
			// cb_include_deepcolor
			this.cb_include_deepcolor.AutoSize = true;
			this.cb_include_deepcolor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb_include_deepcolor.Location = new System.Drawing.Point(48, 17);
			this.cb_include_deepcolor.Name = "cb_include_deepcolor";
			this.cb_include_deepcolor.Size = new System.Drawing.Size(77, 20);
			this.cb_include_deepcolor.TabIndex = 14;
			this.cb_include_deepcolor.TabStop = false;
			this.cb_include_deepcolor.Text = "Include";
			this.cb_include_deepcolor.UseVisualStyleBackColor = true;
			// clb_deepcolor
			this.clb_deepcolor.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.clb_deepcolor.FormattingEnabled = true;
			this.clb_deepcolor.Items.AddRange(new object[] {
			"bit 7  Supports AI",
			"bit 6  DC 48bit",
			"bit 5  DC 36bit",
			"bit 4  DC 30bit",
			"bit 3  DC Y444",
			"bit 0  DVI Dual"});
			this.clb_deepcolor.Location = new System.Drawing.Point(6, 42);
			this.clb_deepcolor.Name = "clb_deepcolor";
			this.clb_deepcolor.Size = new System.Drawing.Size(137, 94);
			this.clb_deepcolor.TabIndex = 0;
			// lineTMDS
			this.lineTMDS.BorderColor = System.Drawing.Color.Blue;
			this.lineTMDS.Location = new System.Drawing.Point(93, 275);
			this.lineTMDS.Name = "lineTMDS";
			this.lineTMDS.Size = new System.Drawing.Size(2, 15);
			this.lineTMDS.TabStop = false;
			// gbTMDS
			this.gbTMDS.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gbTMDS.Controls.Add(this.cb_include_tmds);
			this.gbTMDS.Controls.Add(this.tb_tmds);
			this.gbTMDS.Location = new System.Drawing.Point(20, 290);
			this.gbTMDS.Name = "gbTMDS";
			this.gbTMDS.Size = new System.Drawing.Size(149, 70);
			this.gbTMDS.TabIndex = 2;
			this.gbTMDS.TabStop = false;
			this.gbTMDS.Text = "Max TMDS Clock (MHz)";
			// cb_include_tmds
			this.cb_include_tmds.AutoSize = true;
			this.cb_include_tmds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb_include_tmds.Location = new System.Drawing.Point(48, 17);
			this.cb_include_tmds.Name = "cb_include_tmds";
			this.cb_include_tmds.Size = new System.Drawing.Size(77, 20);
			this.cb_include_tmds.TabIndex = 14;
			this.cb_include_tmds.TabStop = false;
			this.cb_include_tmds.Text = "Include";
			this.cb_include_tmds.UseVisualStyleBackColor = true;
			// tb_tmds
			this.tb_tmds.AutoColor = true;
			this.tb_tmds.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_tmds.Base = GTextBox.StringBase.Decimal;
			this.tb_tmds.Case = GTextBox.StringCase.AsTyped;
			this.tb_tmds.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_tmds.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_tmds.ColorDecimal = System.Drawing.Color.Black;
			this.tb_tmds.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_tmds.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_tmds.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_tmds.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_tmds.ForeColor = System.Drawing.Color.Black;
			this.tb_tmds.Format = "D";
			this.tb_tmds.Location = new System.Drawing.Point(45, 40);
			this.tb_tmds.MaxLength = 4;
			this.tb_tmds.MaxValue = ((double)(1275));
			this.tb_tmds.MinValue = ((double)(0));
			this.tb_tmds.Name = "tb_tmds";
			this.tb_tmds.Notation = GTextBox.StringNotation.Positional;
			this.tb_tmds.RangeCheck = true;
			this.tb_tmds.Size = new System.Drawing.Size(55, 22);
			this.tb_tmds.TabIndex = 0;
			this.tb_tmds.Text = "0";
			this.tb_tmds.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_tmds.ValueAsByte = ((byte)(0));
			this.tb_tmds.ValueAsDecimal = 0;
			this.tb_tmds.ValueAsDecimalFraction = ((double)(0));
			this.tb_tmds.ValueAsDouble = ((double)(0));
			this.tb_tmds.ValueAsHexadecimal = ((uint)(0u));
			this.tb_tmds.ZeroFill = false;
			// linePresent
			this.linePresent.BorderColor = System.Drawing.Color.Blue;
			this.linePresent.Location = new System.Drawing.Point(169, 305);
			this.linePresent.Name = "linePresent";
			this.linePresent.Size = new System.Drawing.Size(26, 2);
			this.linePresent.TabStop = false;
			// gbPresent
			this.gbPresent.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gbPresent.Controls.Add(this.cb_include_present);
			this.gbPresent.Controls.Add(this.clb_present);
			this.gbPresent.Location = new System.Drawing.Point(195, 130);
			this.gbPresent.Name = "gbPresent";
			this.gbPresent.Size = new System.Drawing.Size(161, 190);
			this.gbPresent.TabIndex = 3;
			this.gbPresent.TabStop = false;
			this.gbPresent.Text = "Present Flags";
			// cb_include_present
			this.cb_include_present.AutoSize = true;
			this.cb_include_present.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb_include_present.Location = new System.Drawing.Point(48, 17);
			this.cb_include_present.Name = "cb_include_present";
			this.cb_include_present.Size = new System.Drawing.Size(77, 20);
			this.cb_include_present.TabIndex = 14;
			this.cb_include_present.TabStop = false;
			this.cb_include_present.Text = "Include";
			this.cb_include_present.UseVisualStyleBackColor = true;
			// clb_present
			this.clb_present.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.clb_present.FormattingEnabled = true;
			this.clb_present.Items.AddRange(new object[] {
			"bit 5  HDMI Video",
			"bit 7  Latency",
			"bit 6  I Latency",
			"bit 0  CNC0 Graphics",
			"bit 1  CNC1 Photo",
			"bit 2  CNC2 Cinema",
			"bit 3  CNC3 Game"});
			this.clb_present.Location = new System.Drawing.Point(6, 42);
			this.clb_present.Name = "clb_present";
			this.clb_present.Size = new System.Drawing.Size(149, 139);
			this.clb_present.TabIndex = 0;
			// lineLatency
			this.lineLatency.BorderColor = System.Drawing.Color.Blue;
			this.lineLatency.Location = new System.Drawing.Point(275, 320);
			this.lineLatency.Name = "lineLatency";
			this.lineLatency.Size = new System.Drawing.Size(2, 25);
			this.lineLatency.TabStop = false;
			// gbLatency
			this.gbLatency.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gbLatency.Controls.Add(this.label5);
			this.gbLatency.Controls.Add(this.tb_videoLatency);
			this.gbLatency.Controls.Add(this.label6);
			this.gbLatency.Controls.Add(this.tb_audioLatency);
			this.gbLatency.Location = new System.Drawing.Point(195, 345);
			this.gbLatency.Name = "gbLatency";
			this.gbLatency.Size = new System.Drawing.Size(161, 75);
			this.gbLatency.TabIndex = 4;
			this.gbLatency.TabStop = false;
			this.gbLatency.Text = "Latency";
			// label5
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 22);
			this.label5.Name = "label5";
			this.label5.TabIndex = 0;
			this.label5.Text = "Video (ms)";
			// tb_videoLatency
			this.tb_videoLatency.AutoColor = true;
			this.tb_videoLatency.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_videoLatency.Base = GTextBox.StringBase.Decimal;
			this.tb_videoLatency.Case = GTextBox.StringCase.AsTyped;
			this.tb_videoLatency.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_videoLatency.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_videoLatency.ColorDecimal = System.Drawing.Color.Black;
			this.tb_videoLatency.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_videoLatency.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_videoLatency.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_videoLatency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_videoLatency.ForeColor = System.Drawing.Color.Black;
			this.tb_videoLatency.Format = "D";
			this.tb_videoLatency.Location = new System.Drawing.Point(95, 19);
			this.tb_videoLatency.MaxLength = 3;
			this.tb_videoLatency.MaxValue = ((double)(508));
			this.tb_videoLatency.MinValue = ((double)(-2));
			this.tb_videoLatency.Name = "tb_videoLatency";
			this.tb_videoLatency.Notation = GTextBox.StringNotation.Positional;
			this.tb_videoLatency.RangeCheck = true;
			this.tb_videoLatency.Size = new System.Drawing.Size(50, 22);
			this.tb_videoLatency.TabIndex = 1;
			this.tb_videoLatency.Text = "0";
			this.tb_videoLatency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_videoLatency.ValueAsByte = ((byte)(0));
			this.tb_videoLatency.ValueAsDecimal = 0;
			this.tb_videoLatency.ValueAsDecimalFraction = ((double)(0));
			this.tb_videoLatency.ValueAsDouble = ((double)(0));
			this.tb_videoLatency.ValueAsHexadecimal = ((uint)(0u));
			this.tb_videoLatency.ZeroFill = false;
			// label6
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 48);
			this.label6.Name = "label6";
			this.label6.TabIndex = 2;
			this.label6.Text = "Audio (ms)";
			// tb_audioLatency
			this.tb_audioLatency.AutoColor = true;
			this.tb_audioLatency.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_audioLatency.Base = GTextBox.StringBase.Decimal;
			this.tb_audioLatency.Case = GTextBox.StringCase.AsTyped;
			this.tb_audioLatency.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_audioLatency.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_audioLatency.ColorDecimal = System.Drawing.Color.Black;
			this.tb_audioLatency.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_audioLatency.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_audioLatency.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_audioLatency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_audioLatency.ForeColor = System.Drawing.Color.Black;
			this.tb_audioLatency.Format = "D";
			this.tb_audioLatency.Location = new System.Drawing.Point(95, 45);
			this.tb_audioLatency.MaxLength = 3;
			this.tb_audioLatency.MaxValue = ((double)(508));
			this.tb_audioLatency.MinValue = ((double)(-2));
			this.tb_audioLatency.Name = "tb_audioLatency";
			this.tb_audioLatency.Notation = GTextBox.StringNotation.Positional;
			this.tb_audioLatency.RangeCheck = true;
			this.tb_audioLatency.Size = new System.Drawing.Size(50, 22);
			this.tb_audioLatency.TabIndex = 3;
			this.tb_audioLatency.Text = "0";
			this.tb_audioLatency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_audioLatency.ValueAsByte = ((byte)(0));
			this.tb_audioLatency.ValueAsDecimal = 0;
			this.tb_audioLatency.ValueAsDecimalFraction = ((double)(0));
			this.tb_audioLatency.ValueAsDouble = ((double)(0));
			this.tb_audioLatency.ValueAsHexadecimal = ((uint)(0u));
			this.tb_audioLatency.ZeroFill = false;
			// lineILatency1
			this.lineILatency1.BorderColor = System.Drawing.Color.Blue;
			this.lineILatency1.Location = new System.Drawing.Point(356, 312);
			this.lineILatency1.Name = "lineILatency1";
			this.lineILatency1.Size = new System.Drawing.Size(12, 2);
			this.lineILatency1.TabStop = false;
			// lineILatency2
			this.lineILatency2.BorderColor = System.Drawing.Color.Blue;
			this.lineILatency2.Location = new System.Drawing.Point(366, 312);
			this.lineILatency2.Name = "lineILatency2";
			this.lineILatency2.Size = new System.Drawing.Size(2, 166);
			this.lineILatency2.TabStop = false;
			// lineILatency3
			this.lineILatency3.BorderColor = System.Drawing.Color.Blue;
			this.lineILatency3.Location = new System.Drawing.Point(356, 476);
			this.lineILatency3.Name = "lineILatency3";
			this.lineILatency3.Size = new System.Drawing.Size(12, 2);
			this.lineILatency3.TabStop = false;
			// gbILatency
			this.gbILatency.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gbILatency.Controls.Add(this.label7);
			this.gbILatency.Controls.Add(this.tb_interlacedVideoLatency);
			this.gbILatency.Controls.Add(this.label8);
			this.gbILatency.Controls.Add(this.tb_interlacedAudioLatency);
			this.gbILatency.Location = new System.Drawing.Point(195, 440);
			this.gbILatency.Name = "gbILatency";
			this.gbILatency.Size = new System.Drawing.Size(161, 75);
			this.gbILatency.TabIndex = 5;
			this.gbILatency.TabStop = false;
			this.gbILatency.Text = "Interlaced Latency";
			// label7
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 22);
			this.label7.Name = "label7";
			this.label7.TabIndex = 0;
			this.label7.Text = "Video (ms)";
			// tb_interlacedVideoLatency
			this.tb_interlacedVideoLatency.AutoColor = true;
			this.tb_interlacedVideoLatency.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_interlacedVideoLatency.Base = GTextBox.StringBase.Decimal;
			this.tb_interlacedVideoLatency.Case = GTextBox.StringCase.AsTyped;
			this.tb_interlacedVideoLatency.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_interlacedVideoLatency.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_interlacedVideoLatency.ColorDecimal = System.Drawing.Color.Black;
			this.tb_interlacedVideoLatency.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_interlacedVideoLatency.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_interlacedVideoLatency.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_interlacedVideoLatency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_interlacedVideoLatency.ForeColor = System.Drawing.Color.Black;
			this.tb_interlacedVideoLatency.Format = "D";
			this.tb_interlacedVideoLatency.Location = new System.Drawing.Point(95, 19);
			this.tb_interlacedVideoLatency.MaxLength = 3;
			this.tb_interlacedVideoLatency.MaxValue = ((double)(508));
			this.tb_interlacedVideoLatency.MinValue = ((double)(-2));
			this.tb_interlacedVideoLatency.Name = "tb_interlacedVideoLatency";
			this.tb_interlacedVideoLatency.Notation = GTextBox.StringNotation.Positional;
			this.tb_interlacedVideoLatency.RangeCheck = true;
			this.tb_interlacedVideoLatency.Size = new System.Drawing.Size(50, 22);
			this.tb_interlacedVideoLatency.TabIndex = 1;
			this.tb_interlacedVideoLatency.Text = "0";
			this.tb_interlacedVideoLatency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_interlacedVideoLatency.ValueAsByte = ((byte)(0));
			this.tb_interlacedVideoLatency.ValueAsDecimal = 0;
			this.tb_interlacedVideoLatency.ValueAsDecimalFraction = ((double)(0));
			this.tb_interlacedVideoLatency.ValueAsDouble = ((double)(0));
			this.tb_interlacedVideoLatency.ValueAsHexadecimal = ((uint)(0u));
			this.tb_interlacedVideoLatency.ZeroFill = false;
			// label8
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(10, 48);
			this.label8.Name = "label8";
			this.label8.TabIndex = 2;
			this.label8.Text = "Audio (ms)";
			// tb_interlacedAudioLatency
			this.tb_interlacedAudioLatency.AutoColor = true;
			this.tb_interlacedAudioLatency.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_interlacedAudioLatency.Base = GTextBox.StringBase.Decimal;
			this.tb_interlacedAudioLatency.Case = GTextBox.StringCase.AsTyped;
			this.tb_interlacedAudioLatency.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_interlacedAudioLatency.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_interlacedAudioLatency.ColorDecimal = System.Drawing.Color.Black;
			this.tb_interlacedAudioLatency.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_interlacedAudioLatency.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_interlacedAudioLatency.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_interlacedAudioLatency.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_interlacedAudioLatency.ForeColor = System.Drawing.Color.Black;
			this.tb_interlacedAudioLatency.Format = "D";
			this.tb_interlacedAudioLatency.Location = new System.Drawing.Point(95, 45);
			this.tb_interlacedAudioLatency.MaxLength = 3;
			this.tb_interlacedAudioLatency.MaxValue = ((double)(508));
			this.tb_interlacedAudioLatency.MinValue = ((double)(-2));
			this.tb_interlacedAudioLatency.Name = "tb_interlacedAudioLatency";
			this.tb_interlacedAudioLatency.Notation = GTextBox.StringNotation.Positional;
			this.tb_interlacedAudioLatency.RangeCheck = true;
			this.tb_interlacedAudioLatency.Size = new System.Drawing.Size(50, 22);
			this.tb_interlacedAudioLatency.TabIndex = 3;
			this.tb_interlacedAudioLatency.Text = "0";
			this.tb_interlacedAudioLatency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_interlacedAudioLatency.ValueAsByte = ((byte)(0));
			this.tb_interlacedAudioLatency.ValueAsDecimal = 0;
			this.tb_interlacedAudioLatency.ValueAsDecimalFraction = ((double)(0));
			this.tb_interlacedAudioLatency.ValueAsDouble = ((double)(0));
			this.tb_interlacedAudioLatency.ValueAsHexadecimal = ((uint)(0u));
			this.tb_interlacedAudioLatency.ZeroFill = false;
			// lineHDMI1
			this.lineHDMI1.BorderColor = System.Drawing.Color.Blue;
			this.lineHDMI1.Location = new System.Drawing.Point(275, 115);
			this.lineHDMI1.Name = "lineHDMI1";
			this.lineHDMI1.Size = new System.Drawing.Size(2, 15);
			this.lineHDMI1.TabStop = false;
			// lineHDMI2
			this.lineHDMI2.BorderColor = System.Drawing.Color.Blue;
			this.lineHDMI2.Location = new System.Drawing.Point(275, 115);
			this.lineHDMI2.Name = "lineHDMI2";
			this.lineHDMI2.Size = new System.Drawing.Size(174, 2);
			this.lineHDMI2.TabStop = false;
			// lineHDMI3
			this.lineHDMI3.BorderColor = System.Drawing.Color.Blue;
			this.lineHDMI3.Location = new System.Drawing.Point(447, 115);
			this.lineHDMI3.Name = "lineHDMI3";
			this.lineHDMI3.Size = new System.Drawing.Size(2, 15);
			this.lineHDMI3.TabStop = false;
			// gbHDMI
			this.gbHDMI.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gbHDMI.Controls.Add(this.cb_3dpresent);
			this.gbHDMI.Controls.Add(this.label9);
			this.gbHDMI.Controls.Add(this.tb_3DMultiPresent);
			this.gbHDMI.Controls.Add(this.label10);
			this.gbHDMI.Controls.Add(this.tb_image_size);
			this.gbHDMI.Controls.Add(this.label11);
			this.gbHDMI.Controls.Add(this.tb_hdmi_vic_len);
			this.gbHDMI.Controls.Add(this.label12);
			this.gbHDMI.Controls.Add(this.tb_hdmi_3d_len);
			this.gbHDMI.Location = new System.Drawing.Point(375, 130);
			this.gbHDMI.Name = "gbHDMI";
			this.gbHDMI.Size = new System.Drawing.Size(130, 165);
			this.gbHDMI.TabIndex = 6;
			this.gbHDMI.TabStop = false;
			this.gbHDMI.Text = "HDMI Video";
			// cb_3dpresent
			this.cb_3dpresent.AutoSize = true;
			this.cb_3dpresent.Location = new System.Drawing.Point(10, 20);
			this.cb_3dpresent.Name = "cb_3dpresent";
			this.cb_3dpresent.Size = new System.Drawing.Size(83, 17);
			this.cb_3dpresent.TabIndex = 0;
			this.cb_3dpresent.Text = "3D present";
			this.cb_3dpresent.UseVisualStyleBackColor = true;
			// label9
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 50);
			this.label9.Name = "label9";
			this.label9.TabIndex = 1;
			this.label9.Text = "3D Multi present";
			// tb_3DMultiPresent
			this.tb_3DMultiPresent.AutoColor = true;
			this.tb_3DMultiPresent.BackColor = System.Drawing.Color.LightYellow;
			this.tb_3DMultiPresent.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_3DMultiPresent.Case = GTextBox.StringCase.UpperCase;
			this.tb_3DMultiPresent.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_3DMultiPresent.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_3DMultiPresent.ColorDecimal = System.Drawing.Color.Black;
			this.tb_3DMultiPresent.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_3DMultiPresent.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_3DMultiPresent.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_3DMultiPresent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_3DMultiPresent.ForeColor = System.Drawing.Color.Blue;
			this.tb_3DMultiPresent.Format = "X";
			this.tb_3DMultiPresent.Location = new System.Drawing.Point(97, 47);
			this.tb_3DMultiPresent.MaxLength = 1;
			this.tb_3DMultiPresent.MaxValue = ((double)(3));
			this.tb_3DMultiPresent.MinValue = ((double)(0));
			this.tb_3DMultiPresent.Name = "tb_3DMultiPresent";
			this.tb_3DMultiPresent.Notation = GTextBox.StringNotation.Positional;
			this.tb_3DMultiPresent.RangeCheck = true;
			this.tb_3DMultiPresent.ReadOnly = true;
			this.tb_3DMultiPresent.Size = new System.Drawing.Size(30, 22);
			this.tb_3DMultiPresent.TabIndex = 2;
			this.tb_3DMultiPresent.TabStop = false;
			this.tb_3DMultiPresent.Text = "0";
			this.tb_3DMultiPresent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_3DMultiPresent.ValueAsByte = ((byte)(0));
			this.tb_3DMultiPresent.ValueAsDecimal = 0;
			this.tb_3DMultiPresent.ValueAsDecimalFraction = ((double)(0));
			this.tb_3DMultiPresent.ValueAsDouble = ((double)(0));
			this.tb_3DMultiPresent.ValueAsHexadecimal = ((uint)(0u));
			this.tb_3DMultiPresent.ZeroFill = false;
			// label10
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 78);
			this.label10.Name = "label10";
			this.label10.TabIndex = 3;
			this.label10.Text = "Image size";
			// tb_image_size
			this.tb_image_size.AutoColor = true;
			this.tb_image_size.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_image_size.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_image_size.Case = GTextBox.StringCase.UpperCase;
			this.tb_image_size.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_image_size.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_image_size.ColorDecimal = System.Drawing.Color.Black;
			this.tb_image_size.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_image_size.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_image_size.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_image_size.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_image_size.ForeColor = System.Drawing.Color.Blue;
			this.tb_image_size.Format = "X";
			this.tb_image_size.Location = new System.Drawing.Point(97, 75);
			this.tb_image_size.MaxLength = 1;
			this.tb_image_size.MaxValue = ((double)(3));
			this.tb_image_size.MinValue = ((double)(0));
			this.tb_image_size.Name = "tb_image_size";
			this.tb_image_size.Notation = GTextBox.StringNotation.Positional;
			this.tb_image_size.RangeCheck = true;
			this.tb_image_size.Size = new System.Drawing.Size(30, 22);
			this.tb_image_size.TabIndex = 4;
			this.tb_image_size.Text = "0";
			this.tb_image_size.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_image_size.ValueAsByte = ((byte)(0));
			this.tb_image_size.ValueAsDecimal = 0;
			this.tb_image_size.ValueAsDecimalFraction = ((double)(0));
			this.tb_image_size.ValueAsDouble = ((double)(0));
			this.tb_image_size.ValueAsHexadecimal = ((uint)(0u));
			this.tb_image_size.ZeroFill = false;
			// label11
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 106);
			this.label11.Name = "label11";
			this.label11.TabIndex = 5;
			this.label11.Text = "HDMI VIC LEN";
			// tb_hdmi_vic_len
			this.tb_hdmi_vic_len.AutoColor = true;
			this.tb_hdmi_vic_len.BackColor = System.Drawing.Color.LightYellow;
			this.tb_hdmi_vic_len.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_hdmi_vic_len.Case = GTextBox.StringCase.UpperCase;
			this.tb_hdmi_vic_len.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_hdmi_vic_len.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_hdmi_vic_len.ColorDecimal = System.Drawing.Color.Black;
			this.tb_hdmi_vic_len.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_hdmi_vic_len.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_hdmi_vic_len.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_hdmi_vic_len.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_hdmi_vic_len.ForeColor = System.Drawing.Color.Blue;
			this.tb_hdmi_vic_len.Format = "X";
			this.tb_hdmi_vic_len.Location = new System.Drawing.Point(97, 103);
			this.tb_hdmi_vic_len.MaxLength = 1;
			this.tb_hdmi_vic_len.MaxValue = ((double)(7));
			this.tb_hdmi_vic_len.MinValue = ((double)(0));
			this.tb_hdmi_vic_len.Name = "tb_hdmi_vic_len";
			this.tb_hdmi_vic_len.Notation = GTextBox.StringNotation.Positional;
			this.tb_hdmi_vic_len.RangeCheck = true;
			this.tb_hdmi_vic_len.ReadOnly = true;
			this.tb_hdmi_vic_len.Size = new System.Drawing.Size(30, 22);
			this.tb_hdmi_vic_len.TabIndex = 6;
			this.tb_hdmi_vic_len.TabStop = false;
			this.tb_hdmi_vic_len.Text = "0";
			this.tb_hdmi_vic_len.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_hdmi_vic_len.ValueAsByte = ((byte)(0));
			this.tb_hdmi_vic_len.ValueAsDecimal = 0;
			this.tb_hdmi_vic_len.ValueAsDecimalFraction = ((double)(0));
			this.tb_hdmi_vic_len.ValueAsDouble = ((double)(0));
			this.tb_hdmi_vic_len.ValueAsHexadecimal = ((uint)(0u));
			this.tb_hdmi_vic_len.ZeroFill = false;
			// label12
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 134);
			this.label12.Name = "label12";
			this.label12.TabIndex = 7;
			this.label12.Text = "HDMI 3D LEN";
			// tb_hdmi_3d_len
			this.tb_hdmi_3d_len.AutoColor = true;
			this.tb_hdmi_3d_len.BackColor = System.Drawing.Color.LightYellow;
			this.tb_hdmi_3d_len.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_hdmi_3d_len.Case = GTextBox.StringCase.UpperCase;
			this.tb_hdmi_3d_len.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_hdmi_3d_len.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_hdmi_3d_len.ColorDecimal = System.Drawing.Color.Black;
			this.tb_hdmi_3d_len.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_hdmi_3d_len.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_hdmi_3d_len.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_hdmi_3d_len.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_hdmi_3d_len.ForeColor = System.Drawing.Color.Blue;
			this.tb_hdmi_3d_len.Format = "X";
			this.tb_hdmi_3d_len.Location = new System.Drawing.Point(97, 131);
			this.tb_hdmi_3d_len.MaxLength = 2;
			this.tb_hdmi_3d_len.MaxValue = ((double)(31));
			this.tb_hdmi_3d_len.MinValue = ((double)(0));
			this.tb_hdmi_3d_len.Name = "tb_hdmi_3d_len";
			this.tb_hdmi_3d_len.Notation = GTextBox.StringNotation.Positional;
			this.tb_hdmi_3d_len.RangeCheck = true;
			this.tb_hdmi_3d_len.ReadOnly = true;
			this.tb_hdmi_3d_len.Size = new System.Drawing.Size(30, 22);
			this.tb_hdmi_3d_len.TabIndex = 8;
			this.tb_hdmi_3d_len.TabStop = false;
			this.tb_hdmi_3d_len.Text = "0";
			this.tb_hdmi_3d_len.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_hdmi_3d_len.ValueAsByte = ((byte)(0));
			this.tb_hdmi_3d_len.ValueAsDecimal = 0;
			this.tb_hdmi_3d_len.ValueAsDecimalFraction = ((double)(0));
			this.tb_hdmi_3d_len.ValueAsDouble = ((double)(0));
			this.tb_hdmi_3d_len.ValueAsHexadecimal = ((uint)(0u));
			this.tb_hdmi_3d_len.ZeroFill = false;
			// lineHDMIVIC
			this.lineHDMIVIC.BorderColor = System.Drawing.Color.Blue;
			this.lineHDMIVIC.Location = new System.Drawing.Point(505, 210);
			this.lineHDMIVIC.Name = "lineHDMIVIC";
			this.lineHDMIVIC.Size = new System.Drawing.Size(15, 2);
			this.lineHDMIVIC.TabStop = false;
			// gbHDMIVIC
			this.gbHDMIVIC.BackColor = System.Drawing.SystemColors.ControlLight;
			this.gbHDMIVIC.Controls.Add(this.cb_hdmivic_1);
			this.gbHDMIVIC.Controls.Add(this.tb_hdmi_vic1);
			this.gbHDMIVIC.Controls.Add(this.lbl_hdmi_vic1);
			this.gbHDMIVIC.Controls.Add(this.cb_hdmivic_2);
			this.gbHDMIVIC.Controls.Add(this.tb_hdmi_vic2);
			this.gbHDMIVIC.Controls.Add(this.lbl_hdmi_vic2);
			this.gbHDMIVIC.Controls.Add(this.cb_hdmivic_3);
			this.gbHDMIVIC.Controls.Add(this.tb_hdmi_vic3);
			this.gbHDMIVIC.Controls.Add(this.lbl_hdmi_vic3);
			this.gbHDMIVIC.Controls.Add(this.cb_hdmivic_4);
			this.gbHDMIVIC.Controls.Add(this.tb_hdmi_vic4);
			this.gbHDMIVIC.Controls.Add(this.lbl_hdmi_vic4);
			this.gbHDMIVIC.Controls.Add(this.cb_hdmivic_5);
			this.gbHDMIVIC.Controls.Add(this.tb_hdmi_vic5);
			this.gbHDMIVIC.Controls.Add(this.lbl_hdmi_vic5);
			this.gbHDMIVIC.Controls.Add(this.cb_hdmivic_6);
			this.gbHDMIVIC.Controls.Add(this.tb_hdmi_vic6);
			this.gbHDMIVIC.Controls.Add(this.lbl_hdmi_vic6);
			this.gbHDMIVIC.Controls.Add(this.cb_hdmivic_7);
			this.gbHDMIVIC.Controls.Add(this.tb_hdmi_vic7);
			this.gbHDMIVIC.Controls.Add(this.lbl_hdmi_vic7);
			this.gbHDMIVIC.Location = new System.Drawing.Point(520, 125);
			this.gbHDMIVIC.Name = "gbHDMIVIC";
			this.gbHDMIVIC.Size = new System.Drawing.Size(182, 188);
			this.gbHDMIVIC.TabIndex = 7;
			this.gbHDMIVIC.TabStop = false;
			this.gbHDMIVIC.Text = "HDMI VIC";
			// cb_hdmivic_1
			this.cb_hdmivic_1.AutoSize = true;
			this.cb_hdmivic_1.Location = new System.Drawing.Point(6, 24);
			this.cb_hdmivic_1.Name = "cb_hdmivic_1";
			this.cb_hdmivic_1.Size = new System.Drawing.Size(15, 14);
			this.cb_hdmivic_1.TabIndex = 0;
			this.cb_hdmivic_1.UseVisualStyleBackColor = true;
			// tb_hdmi_vic1
			this.tb_hdmi_vic1.AutoColor = true;
			this.tb_hdmi_vic1.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_hdmi_vic1.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_hdmi_vic1.Case = GTextBox.StringCase.UpperCase;
			this.tb_hdmi_vic1.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_hdmi_vic1.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_hdmi_vic1.ColorDecimal = System.Drawing.Color.Black;
			this.tb_hdmi_vic1.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_hdmi_vic1.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_hdmi_vic1.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_hdmi_vic1.Enabled = false;
			this.tb_hdmi_vic1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_hdmi_vic1.ForeColor = System.Drawing.Color.Blue;
			this.tb_hdmi_vic1.Format = "X2";
			this.tb_hdmi_vic1.Location = new System.Drawing.Point(22, 20);
			this.tb_hdmi_vic1.MaxLength = 2;
			this.tb_hdmi_vic1.MaxValue = ((double)(255));
			this.tb_hdmi_vic1.MinValue = ((double)(0));
			this.tb_hdmi_vic1.Name = "tb_hdmi_vic1";
			this.tb_hdmi_vic1.Notation = GTextBox.StringNotation.Positional;
			this.tb_hdmi_vic1.RangeCheck = true;
			this.tb_hdmi_vic1.Size = new System.Drawing.Size(26, 22);
			this.tb_hdmi_vic1.TabIndex = 1;
			this.tb_hdmi_vic1.Text = "00";
			this.tb_hdmi_vic1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_hdmi_vic1.ValueAsByte = ((byte)(0));
			this.tb_hdmi_vic1.ValueAsDecimal = 0;
			this.tb_hdmi_vic1.ValueAsDecimalFraction = ((double)(0));
			this.tb_hdmi_vic1.ValueAsDouble = ((double)(0));
			this.tb_hdmi_vic1.ValueAsHexadecimal = ((uint)(0u));
			this.tb_hdmi_vic1.ZeroFill = false;
			// lbl_hdmi_vic1
			this.lbl_hdmi_vic1.Location = new System.Drawing.Point(50, 24);
			this.lbl_hdmi_vic1.Name = "lbl_hdmi_vic1";
			this.lbl_hdmi_vic1.Size = new System.Drawing.Size(130, 15);
			this.lbl_hdmi_vic1.TabIndex = 2;
			this.lbl_hdmi_vic1.Text = "Reserved";
			// cb_hdmivic_2
			this.cb_hdmivic_2.AutoSize = true;
			this.cb_hdmivic_2.Location = new System.Drawing.Point(6, 47);
			this.cb_hdmivic_2.Name = "cb_hdmivic_2";
			this.cb_hdmivic_2.Size = new System.Drawing.Size(15, 14);
			this.cb_hdmivic_2.TabIndex = 3;
			this.cb_hdmivic_2.UseVisualStyleBackColor = true;
			// tb_hdmi_vic2
			this.tb_hdmi_vic2.AutoColor = true;
			this.tb_hdmi_vic2.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_hdmi_vic2.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_hdmi_vic2.Case = GTextBox.StringCase.UpperCase;
			this.tb_hdmi_vic2.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_hdmi_vic2.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_hdmi_vic2.ColorDecimal = System.Drawing.Color.Black;
			this.tb_hdmi_vic2.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_hdmi_vic2.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_hdmi_vic2.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_hdmi_vic2.Enabled = false;
			this.tb_hdmi_vic2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_hdmi_vic2.ForeColor = System.Drawing.Color.Blue;
			this.tb_hdmi_vic2.Format = "X2";
			this.tb_hdmi_vic2.Location = new System.Drawing.Point(22, 43);
			this.tb_hdmi_vic2.MaxLength = 2;
			this.tb_hdmi_vic2.MaxValue = ((double)(255));
			this.tb_hdmi_vic2.MinValue = ((double)(0));
			this.tb_hdmi_vic2.Name = "tb_hdmi_vic2";
			this.tb_hdmi_vic2.Notation = GTextBox.StringNotation.Positional;
			this.tb_hdmi_vic2.RangeCheck = true;
			this.tb_hdmi_vic2.Size = new System.Drawing.Size(26, 22);
			this.tb_hdmi_vic2.TabIndex = 4;
			this.tb_hdmi_vic2.Text = "00";
			this.tb_hdmi_vic2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_hdmi_vic2.ValueAsByte = ((byte)(0));
			this.tb_hdmi_vic2.ValueAsDecimal = 0;
			this.tb_hdmi_vic2.ValueAsDecimalFraction = ((double)(0));
			this.tb_hdmi_vic2.ValueAsDouble = ((double)(0));
			this.tb_hdmi_vic2.ValueAsHexadecimal = ((uint)(0u));
			this.tb_hdmi_vic2.ZeroFill = false;
			// lbl_hdmi_vic2
			this.lbl_hdmi_vic2.Location = new System.Drawing.Point(50, 47);
			this.lbl_hdmi_vic2.Name = "lbl_hdmi_vic2";
			this.lbl_hdmi_vic2.Size = new System.Drawing.Size(130, 15);
			this.lbl_hdmi_vic2.TabIndex = 5;
			this.lbl_hdmi_vic2.Text = "Reserved";
			// cb_hdmivic_3
			this.cb_hdmivic_3.AutoSize = true;
			this.cb_hdmivic_3.Location = new System.Drawing.Point(6, 70);
			this.cb_hdmivic_3.Name = "cb_hdmivic_3";
			this.cb_hdmivic_3.Size = new System.Drawing.Size(15, 14);
			this.cb_hdmivic_3.TabIndex = 6;
			this.cb_hdmivic_3.UseVisualStyleBackColor = true;
			// tb_hdmi_vic3
			this.tb_hdmi_vic3.AutoColor = true;
			this.tb_hdmi_vic3.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_hdmi_vic3.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_hdmi_vic3.Case = GTextBox.StringCase.UpperCase;
			this.tb_hdmi_vic3.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_hdmi_vic3.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_hdmi_vic3.ColorDecimal = System.Drawing.Color.Black;
			this.tb_hdmi_vic3.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_hdmi_vic3.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_hdmi_vic3.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_hdmi_vic3.Enabled = false;
			this.tb_hdmi_vic3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_hdmi_vic3.ForeColor = System.Drawing.Color.Blue;
			this.tb_hdmi_vic3.Format = "X2";
			this.tb_hdmi_vic3.Location = new System.Drawing.Point(22, 66);
			this.tb_hdmi_vic3.MaxLength = 2;
			this.tb_hdmi_vic3.MaxValue = ((double)(255));
			this.tb_hdmi_vic3.MinValue = ((double)(0));
			this.tb_hdmi_vic3.Name = "tb_hdmi_vic3";
			this.tb_hdmi_vic3.Notation = GTextBox.StringNotation.Positional;
			this.tb_hdmi_vic3.RangeCheck = true;
			this.tb_hdmi_vic3.Size = new System.Drawing.Size(26, 22);
			this.tb_hdmi_vic3.TabIndex = 7;
			this.tb_hdmi_vic3.Text = "00";
			this.tb_hdmi_vic3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_hdmi_vic3.ValueAsByte = ((byte)(0));
			this.tb_hdmi_vic3.ValueAsDecimal = 0;
			this.tb_hdmi_vic3.ValueAsDecimalFraction = ((double)(0));
			this.tb_hdmi_vic3.ValueAsDouble = ((double)(0));
			this.tb_hdmi_vic3.ValueAsHexadecimal = ((uint)(0u));
			this.tb_hdmi_vic3.ZeroFill = false;
			// lbl_hdmi_vic3
			this.lbl_hdmi_vic3.Location = new System.Drawing.Point(50, 70);
			this.lbl_hdmi_vic3.Name = "lbl_hdmi_vic3";
			this.lbl_hdmi_vic3.Size = new System.Drawing.Size(130, 15);
			this.lbl_hdmi_vic3.TabIndex = 8;
			this.lbl_hdmi_vic3.Text = "Reserved";
			// cb_hdmivic_4
			this.cb_hdmivic_4.AutoSize = true;
			this.cb_hdmivic_4.Location = new System.Drawing.Point(6, 93);
			this.cb_hdmivic_4.Name = "cb_hdmivic_4";
			this.cb_hdmivic_4.Size = new System.Drawing.Size(15, 14);
			this.cb_hdmivic_4.TabIndex = 9;
			this.cb_hdmivic_4.UseVisualStyleBackColor = true;
			// tb_hdmi_vic4
			this.tb_hdmi_vic4.AutoColor = true;
			this.tb_hdmi_vic4.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_hdmi_vic4.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_hdmi_vic4.Case = GTextBox.StringCase.UpperCase;
			this.tb_hdmi_vic4.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_hdmi_vic4.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_hdmi_vic4.ColorDecimal = System.Drawing.Color.Black;
			this.tb_hdmi_vic4.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_hdmi_vic4.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_hdmi_vic4.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_hdmi_vic4.Enabled = false;
			this.tb_hdmi_vic4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_hdmi_vic4.ForeColor = System.Drawing.Color.Blue;
			this.tb_hdmi_vic4.Format = "X2";
			this.tb_hdmi_vic4.Location = new System.Drawing.Point(22, 89);
			this.tb_hdmi_vic4.MaxLength = 2;
			this.tb_hdmi_vic4.MaxValue = ((double)(255));
			this.tb_hdmi_vic4.MinValue = ((double)(0));
			this.tb_hdmi_vic4.Name = "tb_hdmi_vic4";
			this.tb_hdmi_vic4.Notation = GTextBox.StringNotation.Positional;
			this.tb_hdmi_vic4.RangeCheck = true;
			this.tb_hdmi_vic4.Size = new System.Drawing.Size(26, 22);
			this.tb_hdmi_vic4.TabIndex = 10;
			this.tb_hdmi_vic4.Text = "00";
			this.tb_hdmi_vic4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_hdmi_vic4.ValueAsByte = ((byte)(0));
			this.tb_hdmi_vic4.ValueAsDecimal = 0;
			this.tb_hdmi_vic4.ValueAsDecimalFraction = ((double)(0));
			this.tb_hdmi_vic4.ValueAsDouble = ((double)(0));
			this.tb_hdmi_vic4.ValueAsHexadecimal = ((uint)(0u));
			this.tb_hdmi_vic4.ZeroFill = false;
			// lbl_hdmi_vic4
			this.lbl_hdmi_vic4.Location = new System.Drawing.Point(50, 93);
			this.lbl_hdmi_vic4.Name = "lbl_hdmi_vic4";
			this.lbl_hdmi_vic4.Size = new System.Drawing.Size(130, 15);
			this.lbl_hdmi_vic4.TabIndex = 11;
			this.lbl_hdmi_vic4.Text = "Reserved";
			// cb_hdmivic_5
			this.cb_hdmivic_5.AutoSize = true;
			this.cb_hdmivic_5.Location = new System.Drawing.Point(6, 116);
			this.cb_hdmivic_5.Name = "cb_hdmivic_5";
			this.cb_hdmivic_5.Size = new System.Drawing.Size(15, 14);
			this.cb_hdmivic_5.TabIndex = 12;
			this.cb_hdmivic_5.UseVisualStyleBackColor = true;
			// tb_hdmi_vic5
			this.tb_hdmi_vic5.AutoColor = true;
			this.tb_hdmi_vic5.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_hdmi_vic5.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_hdmi_vic5.Case = GTextBox.StringCase.UpperCase;
			this.tb_hdmi_vic5.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_hdmi_vic5.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_hdmi_vic5.ColorDecimal = System.Drawing.Color.Black;
			this.tb_hdmi_vic5.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_hdmi_vic5.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_hdmi_vic5.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_hdmi_vic5.Enabled = false;
			this.tb_hdmi_vic5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_hdmi_vic5.ForeColor = System.Drawing.Color.Blue;
			this.tb_hdmi_vic5.Format = "X2";
			this.tb_hdmi_vic5.Location = new System.Drawing.Point(22, 112);
			this.tb_hdmi_vic5.MaxLength = 2;
			this.tb_hdmi_vic5.MaxValue = ((double)(255));
			this.tb_hdmi_vic5.MinValue = ((double)(0));
			this.tb_hdmi_vic5.Name = "tb_hdmi_vic5";
			this.tb_hdmi_vic5.Notation = GTextBox.StringNotation.Positional;
			this.tb_hdmi_vic5.RangeCheck = true;
			this.tb_hdmi_vic5.Size = new System.Drawing.Size(26, 22);
			this.tb_hdmi_vic5.TabIndex = 13;
			this.tb_hdmi_vic5.Text = "00";
			this.tb_hdmi_vic5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_hdmi_vic5.ValueAsByte = ((byte)(0));
			this.tb_hdmi_vic5.ValueAsDecimal = 0;
			this.tb_hdmi_vic5.ValueAsDecimalFraction = ((double)(0));
			this.tb_hdmi_vic5.ValueAsDouble = ((double)(0));
			this.tb_hdmi_vic5.ValueAsHexadecimal = ((uint)(0u));
			this.tb_hdmi_vic5.ZeroFill = false;
			// lbl_hdmi_vic5
			this.lbl_hdmi_vic5.Location = new System.Drawing.Point(50, 116);
			this.lbl_hdmi_vic5.Name = "lbl_hdmi_vic5";
			this.lbl_hdmi_vic5.Size = new System.Drawing.Size(130, 15);
			this.lbl_hdmi_vic5.TabIndex = 14;
			this.lbl_hdmi_vic5.Text = "Reserved";
			// cb_hdmivic_6
			this.cb_hdmivic_6.AutoSize = true;
			this.cb_hdmivic_6.Location = new System.Drawing.Point(6, 139);
			this.cb_hdmivic_6.Name = "cb_hdmivic_6";
			this.cb_hdmivic_6.Size = new System.Drawing.Size(15, 14);
			this.cb_hdmivic_6.TabIndex = 15;
			this.cb_hdmivic_6.UseVisualStyleBackColor = true;
			// tb_hdmi_vic6
			this.tb_hdmi_vic6.AutoColor = true;
			this.tb_hdmi_vic6.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_hdmi_vic6.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_hdmi_vic6.Case = GTextBox.StringCase.UpperCase;
			this.tb_hdmi_vic6.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_hdmi_vic6.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_hdmi_vic6.ColorDecimal = System.Drawing.Color.Black;
			this.tb_hdmi_vic6.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_hdmi_vic6.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_hdmi_vic6.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_hdmi_vic6.Enabled = false;
			this.tb_hdmi_vic6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_hdmi_vic6.ForeColor = System.Drawing.Color.Blue;
			this.tb_hdmi_vic6.Format = "X2";
			this.tb_hdmi_vic6.Location = new System.Drawing.Point(22, 135);
			this.tb_hdmi_vic6.MaxLength = 2;
			this.tb_hdmi_vic6.MaxValue = ((double)(255));
			this.tb_hdmi_vic6.MinValue = ((double)(0));
			this.tb_hdmi_vic6.Name = "tb_hdmi_vic6";
			this.tb_hdmi_vic6.Notation = GTextBox.StringNotation.Positional;
			this.tb_hdmi_vic6.RangeCheck = true;
			this.tb_hdmi_vic6.Size = new System.Drawing.Size(26, 22);
			this.tb_hdmi_vic6.TabIndex = 16;
			this.tb_hdmi_vic6.Text = "00";
			this.tb_hdmi_vic6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_hdmi_vic6.ValueAsByte = ((byte)(0));
			this.tb_hdmi_vic6.ValueAsDecimal = 0;
			this.tb_hdmi_vic6.ValueAsDecimalFraction = ((double)(0));
			this.tb_hdmi_vic6.ValueAsDouble = ((double)(0));
			this.tb_hdmi_vic6.ValueAsHexadecimal = ((uint)(0u));
			this.tb_hdmi_vic6.ZeroFill = false;
			// lbl_hdmi_vic6
			this.lbl_hdmi_vic6.Location = new System.Drawing.Point(50, 139);
			this.lbl_hdmi_vic6.Name = "lbl_hdmi_vic6";
			this.lbl_hdmi_vic6.Size = new System.Drawing.Size(130, 15);
			this.lbl_hdmi_vic6.TabIndex = 17;
			this.lbl_hdmi_vic6.Text = "Reserved";
			// cb_hdmivic_7
			this.cb_hdmivic_7.AutoSize = true;
			this.cb_hdmivic_7.Location = new System.Drawing.Point(6, 162);
			this.cb_hdmivic_7.Name = "cb_hdmivic_7";
			this.cb_hdmivic_7.Size = new System.Drawing.Size(15, 14);
			this.cb_hdmivic_7.TabIndex = 18;
			this.cb_hdmivic_7.UseVisualStyleBackColor = true;
			// tb_hdmi_vic7
			this.tb_hdmi_vic7.AutoColor = true;
			this.tb_hdmi_vic7.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_hdmi_vic7.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_hdmi_vic7.Case = GTextBox.StringCase.UpperCase;
			this.tb_hdmi_vic7.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_hdmi_vic7.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_hdmi_vic7.ColorDecimal = System.Drawing.Color.Black;
			this.tb_hdmi_vic7.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_hdmi_vic7.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_hdmi_vic7.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_hdmi_vic7.Enabled = false;
			this.tb_hdmi_vic7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_hdmi_vic7.ForeColor = System.Drawing.Color.Blue;
			this.tb_hdmi_vic7.Format = "X2";
			this.tb_hdmi_vic7.Location = new System.Drawing.Point(22, 158);
			this.tb_hdmi_vic7.MaxLength = 2;
			this.tb_hdmi_vic7.MaxValue = ((double)(255));
			this.tb_hdmi_vic7.MinValue = ((double)(0));
			this.tb_hdmi_vic7.Name = "tb_hdmi_vic7";
			this.tb_hdmi_vic7.Notation = GTextBox.StringNotation.Positional;
			this.tb_hdmi_vic7.RangeCheck = true;
			this.tb_hdmi_vic7.Size = new System.Drawing.Size(26, 22);
			this.tb_hdmi_vic7.TabIndex = 19;
			this.tb_hdmi_vic7.Text = "00";
			this.tb_hdmi_vic7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_hdmi_vic7.ValueAsByte = ((byte)(0));
			this.tb_hdmi_vic7.ValueAsDecimal = 0;
			this.tb_hdmi_vic7.ValueAsDecimalFraction = ((double)(0));
			this.tb_hdmi_vic7.ValueAsDouble = ((double)(0));
			this.tb_hdmi_vic7.ValueAsHexadecimal = ((uint)(0u));
			this.tb_hdmi_vic7.ZeroFill = false;
			// lbl_hdmi_vic7
			this.lbl_hdmi_vic7.Location = new System.Drawing.Point(50, 162);
			this.lbl_hdmi_vic7.Name = "lbl_hdmi_vic7";
			this.lbl_hdmi_vic7.Size = new System.Drawing.Size(130, 15);
			this.lbl_hdmi_vic7.TabIndex = 20;
			this.lbl_hdmi_vic7.Text = "Reserved";
			// lineStructure1
			this.lineStructure1.BorderColor = System.Drawing.Color.Blue;
			this.lineStructure1.Location = new System.Drawing.Point(420, 295);
			this.lineStructure1.Name = "lineStructure1";
			this.lineStructure1.Size = new System.Drawing.Size(2, 24);
			this.lineStructure1.TabStop = false;
			// lineStructure2
			this.lineStructure2.BorderColor = System.Drawing.Color.Blue;
			this.lineStructure2.Location = new System.Drawing.Point(420, 317);
			this.lineStructure2.Name = "lineStructure2";
			this.lineStructure2.Size = new System.Drawing.Size(372, 2);
			this.lineStructure2.TabStop = false;
			// lineStructure3
			this.lineStructure3.BorderColor = System.Drawing.Color.Blue;
			this.lineStructure3.Location = new System.Drawing.Point(790, 312);
			this.lineStructure3.Name = "lineStructure3";
			this.lineStructure3.Size = new System.Drawing.Size(2, 7);
			this.lineStructure3.TabStop = false;
			// lineMask
			this.lineMask.BorderColor = System.Drawing.Color.Blue;
			this.lineMask.Location = new System.Drawing.Point(876, 160);
			this.lineMask.Name = "lineMask";
			this.lineMask.Size = new System.Drawing.Size(27, 2);
			this.lineMask.TabStop = false;
			// line3DX
			this.line3DX.BorderColor = System.Drawing.Color.Blue;
			this.line3DX.Location = new System.Drawing.Point(495, 295);
			this.line3DX.Name = "line3DX";
			this.line3DX.Size = new System.Drawing.Size(2, 30);
			this.line3DX.TabStop = false;
			// clb_structure
			this.clb_structure.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.clb_structure.FormattingEnabled = true;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.tb_rsvd_1.Case = GTextBox.StringCase.Lower;
			this.tb_rsvd_1.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_rsvd_1.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_rsvd_1.ColorDecimal = System.Drawing.Color.Black;
			this.tb_rsvd_1.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_rsvd_1.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_rsvd_1.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_rsvd_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_rsvd_1.ForeColor = System.Drawing.Color.Blue;
			this.tb_rsvd_1.Format = "X2";
			this.tb_rsvd_1.Location = new System.Drawing.Point(97, 131);
			this.tb_rsvd_1.MaxLength = 2;
			this.tb_rsvd_1.MaxValue = ((double)(15));
			this.tb_rsvd_1.MinValue = ((double)(0));
			this.tb_rsvd_1.Name = "tb_rsvd_1";
			this.tb_rsvd_1.Notation = GTextBox.StringNotation.Positional;
			this.tb_rsvd_1.RangeCheck = true;
			this.tb_rsvd_1.Size = new System.Drawing.Size(25, 22);
			this.tb_rsvd_1.TabIndex = 14;
			this.tb_rsvd_1.Text = "00";
			this.tb_rsvd_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_rsvd_1.ValueAsByte = ((byte)(0));
			this.tb_rsvd_1.ValueAsDecimal = 0;
			this.tb_rsvd_1.ValueAsDecimalFraction = ((double)(0));
			this.tb_rsvd_1.ValueAsDouble = ((double)(0));
			this.tb_rsvd_1.ValueAsHexadecimal = ((uint)(0u));
			this.tb_rsvd_1.ZeroFill = false;
			// tb_3ddetail_1
			this.tb_3ddetail_1.AutoColor = true;
			this.tb_3ddetail_1.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_3ddetail_1.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_3ddetail_1.Case = GTextBox.StringCase.Lower;
			this.tb_3ddetail_1.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_3ddetail_1.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_3ddetail_1.ColorDecimal = System.Drawing.Color.Black;
			this.tb_3ddetail_1.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_3ddetail_1.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_3ddetail_1.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_3ddetail_1.Enabled = false;
			this.tb_3ddetail_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_3ddetail_1.ForeColor = System.Drawing.Color.Blue;
			this.tb_3ddetail_1.Format = "X2";
			this.tb_3ddetail_1.Location = new System.Drawing.Point(97, 106);
			this.tb_3ddetail_1.MaxLength = 2;
			this.tb_3ddetail_1.MaxValue = ((double)(15));
			this.tb_3ddetail_1.MinValue = ((double)(0));
			this.tb_3ddetail_1.Name = "tb_3ddetail_1";
			this.tb_3ddetail_1.Notation = GTextBox.StringNotation.Positional;
			this.tb_3ddetail_1.RangeCheck = true;
			this.tb_3ddetail_1.Size = new System.Drawing.Size(25, 22);
			this.tb_3ddetail_1.TabIndex = 13;
			this.tb_3ddetail_1.Text = "00";
			this.tb_3ddetail_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_3ddetail_1.ValueAsByte = ((byte)(0));
			this.tb_3ddetail_1.ValueAsDecimal = 0;
			this.tb_3ddetail_1.ValueAsDecimalFraction = ((double)(0));
			this.tb_3ddetail_1.ValueAsDouble = ((double)(0));
			this.tb_3ddetail_1.ValueAsHexadecimal = ((uint)(0u));
			this.tb_3ddetail_1.ZeroFill = false;
			// tb_3dstructure_1
			this.tb_3dstructure_1.AutoColor = true;
			this.tb_3dstructure_1.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_3dstructure_1.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_3dstructure_1.Case = GTextBox.StringCase.Lower;
			this.tb_3dstructure_1.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_3dstructure_1.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_3dstructure_1.ColorDecimal = System.Drawing.Color.Black;
			this.tb_3dstructure_1.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_3dstructure_1.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_3dstructure_1.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_3dstructure_1.Enabled = false;
			this.tb_3dstructure_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_3dstructure_1.ForeColor = System.Drawing.Color.Blue;
			this.tb_3dstructure_1.Format = "X2";
			this.tb_3dstructure_1.Location = new System.Drawing.Point(97, 80);
			this.tb_3dstructure_1.MaxLength = 2;
			this.tb_3dstructure_1.MaxValue = ((double)(15));
			this.tb_3dstructure_1.MinValue = ((double)(0));
			this.tb_3dstructure_1.Name = "tb_3dstructure_1";
			this.tb_3dstructure_1.Notation = GTextBox.StringNotation.Positional;
			this.tb_3dstructure_1.RangeCheck = true;
			this.tb_3dstructure_1.Size = new System.Drawing.Size(25, 22);
			this.tb_3dstructure_1.TabIndex = 12;
			this.tb_3dstructure_1.Text = "00";
			this.tb_3dstructure_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_3dstructure_1.ValueAsByte = ((byte)(0));
			this.tb_3dstructure_1.ValueAsDecimal = 0;
			this.tb_3dstructure_1.ValueAsDecimalFraction = ((double)(0));
			this.tb_3dstructure_1.ValueAsDouble = ((double)(0));
			this.tb_3dstructure_1.ValueAsHexadecimal = ((uint)(0u));
			this.tb_3dstructure_1.ZeroFill = false;
			// tb_vicorder_1
			this.tb_vicorder_1.AutoColor = true;
			this.tb_vicorder_1.BackColor = System.Drawing.Color.AliceBlue;
			this.tb_vicorder_1.Base = GTextBox.StringBase.Hexadecimal;
			this.tb_vicorder_1.Case = GTextBox.StringCase.Lower;
			this.tb_vicorder_1.ColorAplhanumeric = System.Drawing.Color.Black;
			this.tb_vicorder_1.ColorBinary = System.Drawing.Color.DarkGreen;
			this.tb_vicorder_1.ColorDecimal = System.Drawing.Color.Black;
			this.tb_vicorder_1.ColorDecimalFraction = System.Drawing.Color.Black;
			this.tb_vicorder_1.ColorHexadecimal = System.Drawing.Color.Blue;
			this.tb_vicorder_1.ColorReadOnly = System.Drawing.Color.LightYellow;
			this.tb_vicorder_1.Enabled = false;
			this.tb_vicorder_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tb_vicorder_1.ForeColor = System.Drawing.Color.Blue;
			this.tb_vicorder_1.Format = "X2";
			this.tb_vicorder_1.Location = new System.Drawing.Point(97, 54);
			this.tb_vicorder_1.MaxLength = 2;
			this.tb_vicorder_1.MaxValue = ((double)(15));
			this.tb_vicorder_1.MinValue = ((double)(0));
			this.tb_vicorder_1.Name = "tb_vicorder_1";
			this.tb_vicorder_1.Notation = GTextBox.StringNotation.Positional;
			this.tb_vicorder_1.RangeCheck = true;
			this.tb_vicorder_1.Size = new System.Drawing.Size(25, 22);
			this.tb_vicorder_1.TabIndex = 11;
			this.tb_vicorder_1.Text = "00";
			this.tb_vicorder_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tb_vicorder_1.ValueAsByte = ((byte)(0));
			this.tb_vicorder_1.ValueAsDecimal = 0;
			this.tb_vicorder_1.ValueAsDecimalFraction = ((double)(0));
			this.tb_vicorder_1.ValueAsDouble = ((double)(0));
			this.tb_vicorder_1.ValueAsHexadecimal = ((uint)(0u));
			this.tb_vicorder_1.ZeroFill = false;
			// cb_3dx_1
			this.cb_3dx_1.AutoSize = true;
			this.cb_3dx_1.Location = new System.Drawing.Point(102, 34);
			this.cb_3dx_1.Name = "cb_3dx_1";
			this.cb_3dx_1.Size = new System.Drawing.Size(15, 14);
			this.cb_3dx_1.TabIndex = 10;
			this.cb_3dx_1.UseVisualStyleBackColor = true;
			// label20
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(6, 134);
			this.label20.Name = "label20";
			this.label20.TabIndex = 9;
			this.label20.Text = "Reserved";
			// label19
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(6, 109);
			this.label19.Name = "label19";
			this.label19.TabIndex = 8;
			this.label19.Text = "3D Detail";
			// label18
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(6, 83);
			this.label18.Name = "label18";
			this.label18.TabIndex = 7;
			this.label18.Text = "3D Structure";
			// label17
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(6, 57);
			this.label17.Name = "label17";
			this.label17.TabIndex = 6;
			this.label17.Text = "2D VIC Order";
			// label4
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 34);
			this.label4.Name = "label4";
			this.label4.TabIndex = 5;
			this.label4.Text = "Include";
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 17);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "Tag";
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(115, 17);
			this.label2.Name = "label2";
			this.label2.TabIndex = 1;
			this.label2.Text = "Length";
			// label3
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(225, 17);
			this.label3.Name = "label3";
			this.label3.TabIndex = 2;
			this.label3.Text = "ID";
			// lbl_warning
			this.lbl_warning.AutoSize = true;
			this.lbl_warning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_warning.ForeColor = System.Drawing.Color.Red;
			this.lbl_warning.Location = new System.Drawing.Point(475, 508);
			this.lbl_warning.Name = "lbl_warning";
			this.lbl_warning.Size = new System.Drawing.Size(380, 16);
			this.lbl_warning.TabIndex = 30;
			this.lbl_warning.Text = "The block is too long: take fields out to save it.";
			this.lbl_warning.Visible = false;
			// btnSave
			this.btnSave.Location = new System.Drawing.Point(905, 503);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 25);
			this.btnSave.TabIndex = 31;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			// btnCancel
			this.btnCancel.Location = new System.Drawing.Point(998, 503);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 32;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// FormVSDB
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1090, 540);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.lbl_warning);
			this.Controls.Add(this.line3DX);
			this.Controls.Add(this.lineMask);
			this.Controls.Add(this.lineStructure3);
			this.Controls.Add(this.lineStructure2);
			this.Controls.Add(this.lineStructure1);
			this.Controls.Add(this.lineHDMIVIC);
			this.Controls.Add(this.lineHDMI3);
			this.Controls.Add(this.lineHDMI2);
			this.Controls.Add(this.lineHDMI1);
			this.Controls.Add(this.lineILatency3);
			this.Controls.Add(this.lineILatency2);
			this.Controls.Add(this.lineILatency1);
			this.Controls.Add(this.lineLatency);
			this.Controls.Add(this.linePresent);
			this.Controls.Add(this.lineTMDS);
			this.Controls.Add(this.gb3DExtension);
			this.Controls.Add(this.gb3DMask);
			this.Controls.Add(this.gb3DStructure);
			this.Controls.Add(this.gbHDMIVIC);
			this.Controls.Add(this.gbHDMI);
			this.Controls.Add(this.gbILatency);
			this.Controls.Add(this.gbLatency);
			this.Controls.Add(this.gbPresent);
			this.Controls.Add(this.gbTMDS);
			this.Controls.Add(this.gbDeepColor);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.groupBox8);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormVSDB";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "HDMI Vendor Specific Data Block";
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.gbDeepColor.ResumeLayout(false);
			this.gbDeepColor.PerformLayout();
			this.gbTMDS.ResumeLayout(false);
			this.gbTMDS.PerformLayout();
			this.gbPresent.ResumeLayout(false);
			this.gbPresent.PerformLayout();
			this.gbLatency.ResumeLayout(false);
			this.gbLatency.PerformLayout();
			this.gbILatency.ResumeLayout(false);
			this.gbILatency.PerformLayout();
			this.gbHDMI.ResumeLayout(false);
			this.gbHDMI.PerformLayout();
			this.gbHDMIVIC.ResumeLayout(false);
			this.gbHDMIVIC.PerformLayout();
			this.gb3DStructure.ResumeLayout(false);
			this.gb3DStructure.PerformLayout();
			this.gb3DMask.ResumeLayout(false);
			this.gb3DMask.PerformLayout();
			this.gb3DExtension.ResumeLayout(false);
			this.gb3DExtension.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox gbDeepColor;
		private System.Windows.Forms.GroupBox gbTMDS;
		private System.Windows.Forms.GroupBox gbPresent;
		private System.Windows.Forms.GroupBox gbLatency;
		private System.Windows.Forms.GroupBox gbILatency;
		private System.Windows.Forms.GroupBox gbHDMI;
		private System.Windows.Forms.GroupBox gbHDMIVIC;
		private System.Windows.Forms.GroupBox gb3DStructure;
		private System.Windows.Forms.GroupBox gb3DMask;
		private System.Windows.Forms.GroupBox gb3DExtension;
		/// <summary>
		/// Shows the top three bits of the first byte.
		/// </summary>
		private GLib.GTextBox tb_tag;
		private GLib.GTextBox tb_length;
		private GLib.GTextBox tb_id;
		private GLib.GTextBox tb_spa_a;
		private GLib.GTextBox tb_spa_b;
		private GLib.GTextBox tb_spa_c;
		private GLib.GTextBox tb_spa_d;
		/// <summary>
		/// Holds MHz, five per stored unit, so the range 0..1275 covers every byte value.
		/// </summary>
		private GLib.GTextBox tb_tmds;
		/// <summary>
		/// Holds milliseconds as (byte - 1) * 2, which gives the range -2..508; the other three
		/// latency boxes work the same way.
		/// </summary>
		private GLib.GTextBox tb_videoLatency;
		private GLib.GTextBox tb_audioLatency;
		private GLib.GTextBox tb_interlacedVideoLatency;
		private GLib.GTextBox tb_interlacedAudioLatency;
		/// <summary>
		/// Read-only, range 0..3. loadData does not set it; it turns the multi-present code into
		/// cb_include_structure and cb_include_mask instead.
		/// </summary>
		private GLib.GTextBox tb_3DMultiPresent;
		private GLib.GTextBox tb_image_size;
		/// <summary>
		/// Read-only; the ranges 0..7 here and 0..31 for tb_hdmi_3d_len match the three-bit and
		/// five-bit counts in the length byte.
		/// </summary>
		private GLib.GTextBox tb_hdmi_vic_len;
		private GLib.GTextBox tb_hdmi_3d_len;
		/// <summary>
		/// Found by name as "tb_hdmi_vic" plus the number, so renaming it breaks loadData.
		/// </summary>
		private GLib.GTextBox tb_hdmi_vic1;
		private GLib.GTextBox tb_hdmi_vic2;
		private GLib.GTextBox tb_hdmi_vic3;
		private GLib.GTextBox tb_hdmi_vic4;
		private GLib.GTextBox tb_hdmi_vic5;
		private GLib.GTextBox tb_hdmi_vic6;
		private GLib.GTextBox tb_hdmi_vic7;
		/// <summary>
		/// Found by name with suffixes _1 to _16, like the other three boxes of each entry and
		/// cb_3dx_n; each box holds one nibble, 0..15.
		/// </summary>
		private GLib.GTextBox tb_vicorder_1;
		private GLib.GTextBox tb_3dstructure_1;
		/// <summary>
		/// Filled only for entries whose structure is 8 or more.
		/// </summary>
		private GLib.GTextBox tb_3ddetail_1;
		private GLib.GTextBox tb_rsvd_1;
		private GLib.GTextBox tb_vicorder_2;
		private GLib.GTextBox tb_3dstructure_2;
		private GLib.GTextBox tb_3ddetail_2;
		private GLib.GTextBox tb_rsvd_2;
		private GLib.GTextBox tb_vicorder_3;
		private GLib.GTextBox tb_3dstructure_3;
		private GLib.GTextBox tb_3ddetail_3;
		private GLib.GTextBox tb_rsvd_3;
		private GLib.GTextBox tb_vicorder_4;
		private GLib.GTextBox tb_3dstructure_4;
		private GLib.GTextBox tb_3ddetail_4;
		private GLib.GTextBox tb_rsvd_4;
		private GLib.GTextBox tb_vicorder_5;
		private GLib.GTextBox tb_3dstructure_5;
		private GLib.GTextBox tb_3ddetail_5;
		private GLib.GTextBox tb_rsvd_5;
		private GLib.GTextBox tb_vicorder_6;
		private GLib.GTextBox tb_3dstructure_6;
		private GLib.GTextBox tb_3ddetail_6;
		private GLib.GTextBox tb_rsvd_6;
		private GLib.GTextBox tb_vicorder_7;
		private GLib.GTextBox tb_3dstructure_7;
		private GLib.GTextBox tb_3ddetail_7;
		private GLib.GTextBox tb_rsvd_7;
		private GLib.GTextBox tb_vicorder_8;
		private GLib.GTextBox tb_3dstructure_8;
		private GLib.GTextBox tb_3ddetail_8;
		private GLib.GTextBox tb_rsvd_8;
		private GLib.GTextBox tb_vicorder_9;
		private GLib.GTextBox tb_3dstructure_9;
		private GLib.GTextBox tb_3ddetail_9;
		private GLib.GTextBox tb_rsvd_9;
		private GLib.GTextBox tb_vicorder_10;
		private GLib.GTextBox tb_3dstructure_10;
		private GLib.GTextBox tb_3ddetail_10;
		private GLib.GTextBox tb_rsvd_10;
		private GLib.GTextBox tb_vicorder_11;
		private GLib.GTextBox tb_3dstructure_11;
		private GLib.GTextBox tb_3ddetail_11;
		private GLib.GTextBox tb_rsvd_11;
		private GLib.GTextBox tb_vicorder_12;
		private GLib.GTextBox tb_3dstructure_12;
		private GLib.GTextBox tb_3ddetail_12;
		private GLib.GTextBox tb_rsvd_12;
		private GLib.GTextBox tb_vicorder_13;
		private GLib.GTextBox tb_3dstructure_13;
		private GLib.GTextBox tb_3ddetail_13;
		private GLib.GTextBox tb_rsvd_13;
		private GLib.GTextBox tb_vicorder_14;
		private GLib.GTextBox tb_3dstructure_14;
		private GLib.GTextBox tb_3ddetail_14;
		private GLib.GTextBox tb_rsvd_14;
		private GLib.GTextBox tb_vicorder_15;
		private GLib.GTextBox tb_3dstructure_15;
		private GLib.GTextBox tb_3ddetail_15;
		private GLib.GTextBox tb_rsvd_15;
		private GLib.GTextBox tb_vicorder_16;
		private GLib.GTextBox tb_3dstructure_16;
		private GLib.GTextBox tb_3ddetail_16;
		private GLib.GTextBox tb_rsvd_16;
		private System.Windows.Forms.CheckBox cb_include_deepcolor;
		private System.Windows.Forms.CheckBox cb_include_tmds;
		private System.Windows.Forms.CheckBox cb_include_present;
		private System.Windows.Forms.CheckBox cb_include_structure;
		private System.Windows.Forms.CheckBox cb_include_mask;
		private System.Windows.Forms.CheckBox cb_3dpresent;
		private System.Windows.Forms.CheckBox cb_hdmivic_1;
		private System.Windows.Forms.CheckBox cb_hdmivic_2;
		private System.Windows.Forms.CheckBox cb_hdmivic_3;
		private System.Windows.Forms.CheckBox cb_hdmivic_4;
		private System.Windows.Forms.CheckBox cb_hdmivic_5;
		private System.Windows.Forms.CheckBox cb_hdmivic_6;
		private System.Windows.Forms.CheckBox cb_hdmivic_7;
		private System.Windows.Forms.CheckBox cb_3dx_1;
		private System.Windows.Forms.CheckBox cb_3dx_2;
		private System.Windows.Forms.CheckBox cb_3dx_3;
		private System.Windows.Forms.CheckBox cb_3dx_4;
		private System.Windows.Forms.CheckBox cb_3dx_5;
		private System.Windows.Forms.CheckBox cb_3dx_6;
		private System.Windows.Forms.CheckBox cb_3dx_7;
		private System.Windows.Forms.CheckBox cb_3dx_8;
		private System.Windows.Forms.CheckBox cb_3dx_9;
		private System.Windows.Forms.CheckBox cb_3dx_10;
		private System.Windows.Forms.CheckBox cb_3dx_11;
		private System.Windows.Forms.CheckBox cb_3dx_12;
		private System.Windows.Forms.CheckBox cb_3dx_13;
		private System.Windows.Forms.CheckBox cb_3dx_14;
		private System.Windows.Forms.CheckBox cb_3dx_15;
		private System.Windows.Forms.CheckBox cb_3dx_16;
		/// <summary>
		/// Item order must match DEEPCOLOR_BITS.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clb_deepcolor;
		private System.Windows.Forms.CheckedListBox clb_present;
		/// <summary>
		/// Filled by the 16-item checkItems overload, as is clb_mask.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clb_structure;
		private System.Windows.Forms.CheckedListBox clb_mask;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		/// <summary>
		/// Hidden at start; its text asks the user to take fields out of an over-long block.
		/// </summary>
		private System.Windows.Forms.Label lbl_warning;
		private System.Windows.Forms.Label lbl_hdmi_vic1;
		private System.Windows.Forms.Label lbl_hdmi_vic2;
		private System.Windows.Forms.Label lbl_hdmi_vic3;
		private System.Windows.Forms.Label lbl_hdmi_vic4;
		private System.Windows.Forms.Label lbl_hdmi_vic5;
		private System.Windows.Forms.Label lbl_hdmi_vic6;
		private System.Windows.Forms.Label lbl_hdmi_vic7;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// Connector lines start blue, the colour borderColor gives for an enabled box.
		/// </summary>
		private EEdit2.LineShape lineTMDS;
		private EEdit2.LineShape linePresent;
		private EEdit2.LineShape lineLatency;
		private EEdit2.LineShape lineILatency1;
		private EEdit2.LineShape lineILatency2;
		private EEdit2.LineShape lineILatency3;
		private EEdit2.LineShape lineHDMI1;
		private EEdit2.LineShape lineHDMI2;
		private EEdit2.LineShape lineHDMI3;
		private EEdit2.LineShape lineHDMIVIC;
		private EEdit2.LineShape lineStructure1;
		private EEdit2.LineShape lineStructure2;
		private EEdit2.LineShape lineStructure3;
		private EEdit2.LineShape lineMask;
		private EEdit2.LineShape line3DX;
	}
}
