using System;
using System.Drawing;
using System.Windows.Forms;

namespace EEdit2
{
	/// <summary>
	/// Dialog for the video capability data block (extended tag code 0x00). Payload byte 2 holds
	/// QY in bit 7, QS in bit 6 and the scan behaviour of preferred (S_PT), IT (S_IT) and CE (S_CE)
	/// formats in bits 5-4, 3-2 and 1-0. OK writes the block back, Cancel leaves it as it was.
	/// </summary>
	internal class FormVCDB : Form
	{
		/// <summary>
		/// The header counts the extended code byte and the one payload byte.
		/// </summary>
		private const byte LENGTH = 2;

		private dataBlock _db;

		public FormVCDB(ref dataBlock db)
		{
			this.InitializeComponent();
			this._db = db;

			byte b = this._db.data[2];
			this.cbQY.Checked = (b & 0x80) != 0;
			this.cbQS.Checked = (b & 0x40) != 0;
			this.cbbPT.SelectedIndex = (b >> 4) & 0x03;
			this.cbbIT.SelectedIndex = (b >> 2) & 0x03;
			this.cbbCE.SelectedIndex = b & 0x03;
		}

		private void InitializeComponent()
		{
			this.cbQY = new CheckBox();
			this.cbQS = new CheckBox();
			this.lblPT = new Label();
			this.lblIT = new Label();
			this.lblCE = new Label();
			this.cbbPT = new ComboBox();
			this.cbbIT = new ComboBox();
			this.cbbCE = new ComboBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			base.SuspendLayout();
			this.cbQY.AutoSize = true;
			this.cbQY.Location = new Point(12, 12);
			this.cbQY.Text = "QY: RGB quantization range selectable";
			this.cbQS.AutoSize = true;
			this.cbQS.Location = new Point(12, 36);
			this.cbQS.Text = "QS: YCC quantization range selectable";
			this.lblPT.AutoSize = true;
			this.lblPT.Location = new Point(12, 68);
			this.lblPT.Text = "S_PT: preferred timing";
			this.lblIT.AutoSize = true;
			this.lblIT.Location = new Point(12, 98);
			this.lblIT.Text = "S_IT: IT video formats";
			this.lblCE.AutoSize = true;
			this.lblCE.Location = new Point(12, 128);
			this.lblCE.Text = "S_CE: CE video formats";
			// Item i of each list is the 2-bit field value i.
			this.cbbPT.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbbPT.Location = new Point(160, 65);
			this.cbbPT.Size = new Size(240, 21);
			this.cbbPT.Items.AddRange(new object[] {
			"0: No data",
			"1: Always overscanned",
			"2: Always underscanned",
			"3: Supports overscan and underscan"});
			this.cbbIT.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbbIT.Location = new Point(160, 95);
			this.cbbIT.Size = new Size(240, 21);
			this.cbbIT.Items.AddRange(new object[] {
			"0: Not supported",
			"1: Always overscanned",
			"2: Always underscanned",
			"3: Supports overscan and underscan"});
			this.cbbCE.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbbCE.Location = new Point(160, 125);
			this.cbbCE.Size = new Size(240, 21);
			this.cbbCE.Items.AddRange(new object[] {
			"0: Not supported",
			"1: Always overscanned",
			"2: Always underscanned",
			"3: Supports overscan and underscan"});
			this.btnOK.Location = new Point(244, 165);
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += this.btnOK_Click;
			this.btnCancel.Location = new Point(325, 165);
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += this.btnCancel_Click;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(412, 200);
			this.Controls.Add(this.cbQY);
			this.Controls.Add(this.cbQS);
			this.Controls.Add(this.lblPT);
			this.Controls.Add(this.lblIT);
			this.Controls.Add(this.lblCE);
			this.Controls.Add(this.cbbPT);
			this.Controls.Add(this.cbbIT);
			this.Controls.Add(this.cbbCE);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Video Capability Data Block";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Writes the header, the extended code and the payload byte from the controls.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			byte b = 0;
			if (this.cbQY.Checked)
				b |= 0x80;
			if (this.cbQS.Checked)
				b |= 0x40;
			b |= (byte)(this.cbbPT.SelectedIndex << 4);
			b |= (byte)(this.cbbIT.SelectedIndex << 2);
			b |= (byte)this.cbbCE.SelectedIndex;

			this._db.data[0] = (byte)(0xE0 | LENGTH);
			this._db.data[1] = 0x00;
			this._db.data[2] = b;

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private CheckBox cbQY;
		private CheckBox cbQS;
		private Label lblPT;
		private Label lblIT;
		private Label lblCE;
		private ComboBox cbbPT;
		private ComboBox cbbIT;
		private ComboBox cbbCE;
		private Button btnOK;
		private Button btnCancel;
	}
}
