/*
 * Lets the user choose a device address (hex 00–FF) and a block count (1–24), then writes a text
 * script to a file picked in a save dialog. On click, the chosen path, address and count drive a
 * writer that emits a header, the lines of Form1.filename as ';' comment lines via appendDataFile,
 * a settings section, and one "address offset value" line for each of 128 bytes per block of
 * Form1.data. pathToScriptFile reads and updates the persisted WorkingScriptFile setting, so the
 * next dialog opens on the last saved script. On success the form shows a completion label, waits
 * one second and closes.
 */
using GLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EEdit2
{
	public class FormScript : Form
	{
		public FormScript()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Presets both boxes; button1_Click reads them again at click time, so the address and
		/// blocks field defaults are always overwritten before use.
		/// </summary>
		public FormScript(int edidSlaveAddress, int blockCount) : this()
		{
			this.gTextBox1.ValueAsHexadecimal = (uint)edidSlaveAddress;
			this.gTextBox2.ValueAsDecimal = blockCount;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FormScript));
			this.label1 = new Label();
			this.button1 = new Button();
			this.label2 = new Label();
			this.label3 = new Label();
			this.gTextBox2 = new GTextBox(this.components);
			this.gTextBox1 = new GTextBox(this.components);
			base.SuspendLayout();
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.Location = new Point(34, 28);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new Size(111, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Device Address :";
			this.button1.Location = new Point(37, 117);
			this.button1.Name = "button1";
			this.button1.Size = new Size(139, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "Create Script";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.Location = new Point(60, 58);
			this.label2.Margin = new Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new Size(85, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "Block Count :";
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label3.Location = new Point(23, 160);
			this.label3.Name = "label3";
			this.label3.Size = new Size(176, 20);
			this.label3.TabIndex = 6;
			this.label3.Text = "Completed && Closing";
			this.label3.Visible = false;
			this.gTextBox2.AutoColor = true;
			this.gTextBox2.Base = GTextBox.StringBase.DEC;
			this.gTextBox2.Case = GTextBox.StringCase.UPPER;
			this.gTextBox2.ColorAplhanumeric = Color.Black;
			this.gTextBox2.ColorBinary = Color.DarkGreen;
			this.gTextBox2.ColorDecimal = Color.Black;
			this.gTextBox2.ColorDecimalFraction = Color.Black;
			this.gTextBox2.ColorHexadecimal = Color.Blue;
			this.gTextBox2.ColorReadOnly = Color.LightYellow;
			this.gTextBox2.ForeColor = Color.Black;
			this.gTextBox2.Format = "";
			this.gTextBox2.Location = new Point(147, 58);
			this.gTextBox2.MaxLength = 1000;
			this.gTextBox2.MaxValue = 24.0;
			this.gTextBox2.MinValue = 1.0;
			this.gTextBox2.Name = "gTextBox2";
			this.gTextBox2.Notation = GTextBox.StringNotation.Straight;
			this.gTextBox2.RangeCheck = true;
			this.gTextBox2.Size = new Size(29, 22);
			this.gTextBox2.TabIndex = 7;
			this.gTextBox2.Text = "1";
			this.gTextBox2.TextAlign = HorizontalAlignment.Center;
			this.gTextBox2.ValueAsByte = 1;
			this.gTextBox2.ValueAsDecimal = 1;
			this.gTextBox2.ValueAsDecimalFraction = 1.0;
			this.gTextBox2.ValueAsDouble = 1.0;
			this.gTextBox2.ValueAsHexadecimal = 1u;
			this.gTextBox2.ZeroFill = false;
			this.gTextBox1.AutoColor = true;
			this.gTextBox1.Base = GTextBox.StringBase.HEX;
			this.gTextBox1.Case = GTextBox.StringCase.UPPER;
			this.gTextBox1.ColorAplhanumeric = Color.Black;
			this.gTextBox1.ColorBinary = Color.DarkGreen;
			this.gTextBox1.ColorDecimal = Color.Black;
			this.gTextBox1.ColorDecimalFraction = Color.Black;
			this.gTextBox1.ColorHexadecimal = Color.Blue;
			this.gTextBox1.ColorReadOnly = Color.LightYellow;
			this.gTextBox1.ForeColor = Color.Blue;
			this.gTextBox1.Format = "X2";
			this.gTextBox1.Location = new Point(147, 25);
			this.gTextBox1.MaxLength = 2;
			this.gTextBox1.MaxValue = 255.0;
			this.gTextBox1.MinValue = 0.0;
			this.gTextBox1.Name = "gTextBox1";
			this.gTextBox1.Notation = GTextBox.StringNotation.Straight;
			this.gTextBox1.RangeCheck = true;
			this.gTextBox1.Size = new Size(29, 22);
			this.gTextBox1.TabIndex = 8;
			this.gTextBox1.Text = "00";
			this.gTextBox1.TextAlign = HorizontalAlignment.Center;
			this.gTextBox1.ValueAsByte = 0;
			this.gTextBox1.ValueAsDecimal = 0;
			this.gTextBox1.ValueAsDecimalFraction = 0.0;
			this.gTextBox1.ValueAsDouble = 0.0;
			this.gTextBox1.ValueAsHexadecimal = 0u;
			this.gTextBox1.ZeroFill = true;
			this.AutoScaleDimensions = new SizeF(8f, 16f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(218, 211);
			base.Controls.Add(this.gTextBox1);
			base.Controls.Add(this.gTextBox2);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.label1);
			base.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Icon = ((Icon)componentResourceManager.GetObject("$this.Icon"));
			base.Margin = new Padding(4);
			base.Name = "FormScript";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Scripts";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void maskedTextBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = (!Uri.IsHexDigit(e.KeyChar) && e.KeyChar != ',');
		}

		private void button1_Click(object sender, EventArgs e)
		{
			string path = this.pathToScriptFile();
			this.address = (int)this.gTextBox1.ValueAsHexadecimal;
			this.blocks = this.gTextBox2.ValueAsDecimal;
			// An empty path comes back when the dialog is not confirmed, and then nothing is
			// written.
			if (!path.Equals(""))
			{
				try
				{
					StreamWriter streamWriter = new StreamWriter(path);
					streamWriter.WriteLine(";");
					streamWriter.WriteLine(string.Concat(new object[]
					{
						":Created by ",
						Form1.getTitleText(),
						" ",
						DateTime.Now
					}));
					this.appendDataFile(streamWriter);
					streamWriter.WriteLine("##SETTINGS##");
					streamWriter.WriteLine(":Version");
					streamWriter.WriteLine("End");
					streamWriter.WriteLine("## " + Path.GetFileNameWithoutExtension(Form1.filename) + " ##");
					streamWriter.Write(":address " + this.address.ToString("X2"));
					streamWriter.WriteLine(", " + this.blocks.ToString() + " blocks");
					for (int i = 0; i < this.blocks; i++)
					{
						for (int j = 0; j < 128; j++)
						{
							// Blocks are laid out back to back, e.g. block 1, byte 5 gives offset
							// 133, written as "85"; offsets from 256 up print three hex digits,
							// e.g. 3071 prints "BFF".
							int offset = 128 * i + j;
							int value = Form1.data[offset];
							streamWriter.WriteLine(this.address.ToString("X2") + " " + offset.ToString("X2") + " " + value.ToString("X2"));
						}
					}
					streamWriter.WriteLine("End");
					streamWriter.Close();
					this.label3.Visible = true;
					base.Refresh();
					System.Threading.Thread.Sleep(1000);
					base.Close();
				}
				catch (Exception)
				{
					Form1.setStatusError("Creating Script");
				}
			}
		}

		private void appendDataFile(StreamWriter sw)
		{
			sw.WriteLine(";");
			sw.WriteLine(";File: " + Form1.filename);
			sw.WriteLine(";");
			sw.WriteLine(";");
			try
			{
				// A missing or unreadable source file is skipped silently, so the surrounding ';'
				// lines are still written.
				StreamReader streamReader = new StreamReader(Form1.filename);
				using (streamReader)
				{
					string value;
					while ((value = streamReader.ReadLine()) != null)
					{
						sw.Write(";");
						sw.WriteLine(value);
					}
				}
			}
			catch (Exception)
			{
			}
			sw.WriteLine(";");
			sw.WriteLine(";");
			sw.WriteLine(";");
		}

		private string pathToScriptFile()
		{
			string result = "";
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			// When no script file is stored yet, it defaults to edid.txt in the stored working
			// directory.
			if (Form1.persistentData.getString("WorkingScriptFile").Equals(""))
			{
				Form1.persistentData.setString("WorkingScriptFile", Form1.persistentData.getString("WorkingDirectory") + "\\edid.txt");
			}
			saveFileDialog.InitialDirectory = Path.GetDirectoryName(Form1.persistentData.getString("WorkingScriptFile"));
			saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
			saveFileDialog.FilterIndex = 1;
			saveFileDialog.RestoreDirectory = false;
			saveFileDialog.FileName = Path.GetFileName(Form1.persistentData.getString("WorkingScriptFile"));
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				result = saveFileDialog.FileName;
				// Only a confirmed choice is persisted; cancelling keeps the previous setting and
				// returns "".
				Form1.persistentData.setString("WorkingScriptFile", result);
			}
			saveFileDialog.Dispose();
			return result;
		}

		private IContainer components = null;

		private Label label1;

		private int address = 0;

		private int blocks = 2;

		private Button button1;

		private Label label2;

		private Label label3;

		private GTextBox gTextBox2;

		private GTextBox gTextBox1;
	}
}
