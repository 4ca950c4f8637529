/*
 * Builds a fixed-size dialog entirely in code that shows one byte in decimal and hex, with an OK
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EEdit2
{
    /// <summary>
    /// Shows the byte position of the source physical address, 0 when there is none.
    /// </summary>
    public class FormSPA : Form
    {
        public FormSPA(byte spa)
        {
            Label lbl = new Label();
            lbl.Name = "lblSPA";
            // A value of 32 shows as "SPA location : 32 (0x20)"; X2 pads the hex part to two
            // uppercase digits.
            lbl.Text = "SPA location : " + spa.ToString() + " (0x" + spa.ToString("X2") + ")";
            lbl.AutoSize = true;
            lbl.Location = new Point(12, 16);
            Controls.Add(lbl);

            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.Location = new Point(12, 48);
            // When the form is shown with ShowDialog, clicking OK closes it and returns
            // DialogResult.OK.
            btnOK.DialogResult = DialogResult.OK;
            Controls.Add(btnOK);

            AcceptButton = btnOK;
            ClientSize = new Size(220, 84);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "SPA Location";
        }
    }
}
