/*
 * Builds a preferences dialog in code from three name lists: numbers get decimal GTextBoxes, texts
 * get TextBoxes and flags get check boxes. Each control is filled from Form1.persistentData and
 * named after its setting. btnOK_Click finds each one again through Controls[name] to store its
 * value, while Cancel only closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GLib;

namespace EEdit2
{
    /// <summary>
    /// Preferences: one field per setting kept in Form1.persistentData. OK stores them, Cancel
    /// leaves them as they were.
    /// </summary>
    public class Settings : Form
    {
        private static readonly string[] numbers = { "PrintWidth", "FontSize" };
        private static readonly string[] texts = { "FontFamily", "Editor", "WorkingDirectory" };
        private static readonly string[] flags = { "AssumeBlock1", "EnableWatcher", "AardvarkPower", "AardvarkPullup", "CloseTextEditor" };

        public Settings()
        {
            // Rows are 28 pixels apart and check boxes 24. With the current lists the buttons sit
            // at y 280 and the client height is 316.
            int y = 12;

            foreach (string name in numbers)
            {
                GTextBox gtb = new GTextBox();
                gtb.Base = GTextBox.StringBase.Decimal;
                gtb.ValueAsDecimal = Form1.persistentData.getInt32(name);
                addRow(name, gtb, y);
                y += 28;
            }
            foreach (string name in texts)
            {
                TextBox tb = new TextBox();
                tb.Text = Form1.persistentData.getString(name);
                addRow(name, tb, y);
                y += 28;
            }
            foreach (string name in flags)
            {
                CheckBox cb = new CheckBox();
                cb.Name = name;
                cb.Text = name;
                cb.AutoSize = true;
                cb.Checked = Form1.persistentData.getBool(name);
                cb.Location = new Point(130, y);
                Controls.Add(cb);
                y += 24;
            }

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(130, y + 8);
            btnOK.Click += new EventHandler(btnOK_Click);
            Controls.Add(btnOK);

            Button btnCancel = new Button();
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(220, y + 8);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            Controls.Add(btnCancel);

            // Enter clicks OK and Escape clicks Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(420, y + 44);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Preferences";
        }

        private void addRow(string name, Control c, int y)
        {
            Label lbl = new Label();
            lbl.Text = name;
            lbl.Location = new Point(12, y + 3);
            lbl.AutoSize = true;
            Controls.Add(lbl);

            // The label has no name, so Controls[name] finds this control and not its label.
            c.Name = name;
            c.Location = new Point(130, y);
            c.Width = 270;
            Controls.Add(c);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (string name in numbers)
                Form1.persistentData.setInt32(name, ((GTextBox)Controls[name]).ValueAsDecimal);
            foreach (string name in texts)
                Form1.persistentData.setString(name, Controls[name].Text);
            foreach (string name in flags)
                Form1.persistentData.setBool(name, ((CheckBox)Controls[name]).Checked);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
