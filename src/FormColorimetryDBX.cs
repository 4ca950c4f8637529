using System;
using System.Drawing;
using System.Windows.Forms;

namespace EEdit2
{
	/// <summary>
	/// Dialog for the colorimetry data block (extended tag code 0x05). Payload byte 2 holds one
	/// flag per colorimetry in bits 0 to 7, byte 3 the gamut metadata profiles MD0 to MD3 in bits
	/// 0 to 3. OK writes the block back, Cancel leaves it as it was.
	/// </summary>
	internal class FormColorimetryDBX : Form
	{
		/// <summary>
		/// The header counts the extended code byte and the two payload bytes.
		/// </summary>
		private const byte LENGTH = 3;

		/// <summary>
		/// Item i is bit i of its byte.
		/// </summary>
		private static readonly string[] colorimetryNames = {
			"xvYCC601", "xvYCC709", "sYCC601", "opYCC601",
			"opRGB", "BT2020cYCC", "BT2020YCC", "BT2020RGB" };
		private static readonly string[] metadataNames = { "MD0", "MD1", "MD2", "MD3" };

		private dataBlock _db;

		public FormColorimetryDBX(ref dataBlock db)
		{
			this.InitializeComponent();
			this._db = db;

			for (int i = 0; i < this.cbColorimetry.Length; i++)
				this.cbColorimetry[i].Checked = (this._db.data[2] & (1 << i)) != 0;
			for (int i = 0; i < this.cbMetadata.Length; i++)
				this.cbMetadata[i].Checked = (this._db.data[3] & (1 << i)) != 0;
		}

		private void InitializeComponent()
		{
			this.gbColorimetry = new GroupBox();
			this.gbMetadata = new GroupBox();
			this.cbColorimetry = new CheckBox[colorimetryNames.Length];
			this.cbMetadata = new CheckBox[metadataNames.Length];
			this.btnOK = new Button();
			this.btnCancel = new Button();
			base.SuspendLayout();
			for (int i = 0; i < this.cbColorimetry.Length; i++)
			{
				this.cbColorimetry[i] = new CheckBox();
				this.cbColorimetry[i].AutoSize = true;
				this.cbColorimetry[i].Location = new Point(12, 20 + 24 * i);
				this.cbColorimetry[i].Text = "bit " + i + "  " + colorimetryNames[i];
				this.gbColorimetry.Controls.Add(this.cbColorimetry[i]);
			}
			this.gbColorimetry.Location = new Point(12, 12);
			this.gbColorimetry.Size = new Size(160, 220);
			this.gbColorimetry.Text = "Colorimetry";
			for (int i = 0; i < this.cbMetadata.Length; i++)
			{
				this.cbMetadata[i] = new CheckBox();
				this.cbMetadata[i].AutoSize = true;
				this.cbMetadata[i].Location = new Point(12, 20 + 24 * i);
				this.cbMetadata[i].Text = "bit " + i + "  " + metadataNames[i];
				this.gbMetadata.Controls.Add(this.cbMetadata[i]);
			}
			this.gbMetadata.Location = new Point(184, 12);
			this.gbMetadata.Size = new Size(140, 124);
			this.gbMetadata.Text = "Metadata";
			this.btnOK.Location = new Point(168, 244);
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += this.btnOK_Click;
			this.btnCancel.Location = new Point(249, 244);
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += this.btnCancel_Click;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(336, 279);
			this.Controls.Add(this.gbColorimetry);
			this.Controls.Add(this.gbMetadata);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Colorimetry Data Block";
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Writes the header, the extended code and both payload bytes from the check boxes. The
		/// upper four bits of byte 3 are kept as they were.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			byte colorimetry = 0;
			for (int i = 0; i < this.cbColorimetry.Length; i++)
				if (this.cbColorimetry[i].Checked)
					colorimetry |= (byte)(1 << i);

			byte metadata = (byte)(this._db.data[3] & 0xF0);
			for (int i = 0; i < this.cbMetadata.Length; i++)
				if (this.cbMetadata[i].Checked)
					metadata |= (byte)(1 << i);

			this._db.data[0] = (byte)(0xE0 | LENGTH);
			this._db.data[1] = 0x05;
			this._db.data[2] = colorimetry;
			this._db.data[3] = metadata;

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private GroupBox gbColorimetry;
		private GroupBox gbMetadata;
		private CheckBox[] cbColorimetry;
		private CheckBox[] cbMetadata;
		private Button btnOK;
		private Button btnCancel;
	}
}
