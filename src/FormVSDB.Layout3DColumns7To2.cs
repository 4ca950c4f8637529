/*
 * Lays out columns 7 to 2 of checkboxes, number labels and hex boxes.
 */
using System.Windows.Forms;
using GLib;

namespace EEdit2
{
    internal partial class FormVSDB : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each hex box accepts 0 to 15, and only the rsvd boxes are left enabled.
        /// </summary>
        void InitializeComponentPart4()
        {
            // 
            // cb_3dx_8
            // 
            this.cb_3dx_8.Name = "cb_3dx_8";
            this.cb_3dx_8.Size = new System.Drawing.Size(15, 14);
            this.cb_3dx_8.TabIndex = 47;
            this.cb_3dx_8.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(283, 16);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(13, 13);
            this.label28.TabIndex = 46;
            this.label28.Text = "7";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_rsvd_7
            // 
            this.tb_rsvd_7.AutoColor = true;
            this.tb_rsvd_7.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_rsvd_7.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_rsvd_7.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_rsvd_7.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_rsvd_7.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_rsvd_7.ColorDecimal = System.Drawing.Color.Black;
            this.tb_rsvd_7.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_rsvd_7.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_rsvd_7.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_rsvd_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_rsvd_7.ForeColor = System.Drawing.Color.Blue;
            this.tb_rsvd_7.Format = "X2";
            this.tb_rsvd_7.Location = new System.Drawing.Point(283, 131);
            this.tb_rsvd_7.MaxLength = 2;
            this.tb_rsvd_7.MaxValue = ((double)(15));
            this.tb_rsvd_7.MinValue = ((double)(0));
            this.tb_rsvd_7.Name = "tb_rsvd_7";
            this.tb_rsvd_7.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_rsvd_7.RangeCheck = true;
            this.tb_rsvd_7.Size = new System.Drawing.Size(25, 22);
            this.tb_rsvd_7.TabIndex = 164;
            this.tb_rsvd_7.Text = "00";
            this.tb_rsvd_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_rsvd_7.ValueAsByte = ((byte)(0));
            this.tb_rsvd_7.ValueAsDecimal = 0;
            this.tb_rsvd_7.ValueAsDecimalFraction = 0F;
            this.tb_rsvd_7.ValueAsDouble = ((double)(0));
            this.tb_rsvd_7.ValueAsHexadecimal = ((uint)(0u));
            this.tb_rsvd_7.ZeroFill = false;
            // 
            // tb_3ddetail_7
            // 
            this.tb_3ddetail_7.AutoColor = true;
            this.tb_3ddetail_7.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3ddetail_7.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3ddetail_7.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3ddetail_7.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3ddetail_7.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3ddetail_7.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3ddetail_7.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3ddetail_7.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3ddetail_7.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3ddetail_7.Enabled = false;
            this.tb_3ddetail_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3ddetail_7.ForeColor = System.Drawing.Color.Blue;
            this.tb_3ddetail_7.Format = "X2";
            this.tb_3ddetail_7.Location = new System.Drawing.Point(283, 106);
            this.tb_3ddetail_7.MaxLength = 2;
            this.tb_3ddetail_7.MaxValue = ((double)(15));
            this.tb_3ddetail_7.MinValue = ((double)(0));
            this.tb_3ddetail_7.Name = "tb_3ddetail_7";
            this.tb_3ddetail_7.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3ddetail_7.RangeCheck = true;
            this.tb_3ddetail_7.Size = new System.Drawing.Size(25, 22);
            this.tb_3ddetail_7.TabIndex = 163;
            this.tb_3ddetail_7.Text = "00";
            this.tb_3ddetail_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3ddetail_7.ValueAsByte = ((byte)(0));
            this.tb_3ddetail_7.ValueAsDecimal = 0;
            this.tb_3ddetail_7.ValueAsDecimalFraction = 0F;
            this.tb_3ddetail_7.ValueAsDouble = ((double)(0));
            this.tb_3ddetail_7.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3ddetail_7.ZeroFill = false;
            // 
            // tb_3dstructure_7
            // 
            this.tb_3dstructure_7.AutoColor = true;
            this.tb_3dstructure_7.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3dstructure_7.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3dstructure_7.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3dstructure_7.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3dstructure_7.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3dstructure_7.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3dstructure_7.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3dstructure_7.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3dstructure_7.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3dstructure_7.Enabled = false;
            this.tb_3dstructure_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3dstructure_7.ForeColor = System.Drawing.Color.Blue;
            this.tb_3dstructure_7.Format = "X2";
            this.tb_3dstructure_7.Location = new System.Drawing.Point(283, 80);
            this.tb_3dstructure_7.MaxLength = 2;
            this.tb_3dstructure_7.MaxValue = ((double)(15));
            this.tb_3dstructure_7.MinValue = ((double)(0));
            this.tb_3dstructure_7.Name = "tb_3dstructure_7";
            this.tb_3dstructure_7.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3dstructure_7.RangeCheck = true;
            this.tb_3dstructure_7.Size = new System.Drawing.Size(25, 22);
            this.tb_3dstructure_7.TabIndex = 162;
            this.tb_3dstructure_7.Text = "00";
            this.tb_3dstructure_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3dstructure_7.ValueAsByte = ((byte)(0));
            this.tb_3dstructure_7.ValueAsDecimal = 0;
            this.tb_3dstructure_7.ValueAsDecimalFraction = 0F;
            this.tb_3dstructure_7.ValueAsDouble = ((double)(0));
            this.tb_3dstructure_7.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3dstructure_7.ZeroFill = false;
            // 
            // tb_vicorder_7
            // 
            this.tb_vicorder_7.AutoColor = true;
            this.tb_vicorder_7.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_vicorder_7.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_vicorder_7.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_vicorder_7.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_vicorder_7.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_vicorder_7.ColorDecimal = System.Drawing.Color.Black;
            this.tb_vicorder_7.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_vicorder_7.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_vicorder_7.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_vicorder_7.Enabled = false;
            this.tb_vicorder_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_vicorder_7.ForeColor = System.Drawing.Color.Blue;
            this.tb_vicorder_7.Format = "X2";
            this.tb_vicorder_7.Location = new System.Drawing.Point(283, 54);
            this.tb_vicorder_7.MaxLength = 2;
            this.tb_vicorder_7.MaxValue = ((double)(15));
            this.tb_vicorder_7.MinValue = ((double)(0));
            this.tb_vicorder_7.Name = "tb_vicorder_7";
            this.tb_vicorder_7.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_vicorder_7.RangeCheck = true;
            this.tb_vicorder_7.Size = new System.Drawing.Size(25, 22);
            this.tb_vicorder_7.TabIndex = 161;
            this.tb_vicorder_7.Text = "00";
            this.tb_vicorder_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_vicorder_7.ValueAsByte = ((byte)(0));
            this.tb_vicorder_7.ValueAsDecimal = 0;
            this.tb_vicorder_7.ValueAsDecimalFraction = 0F;
            this.tb_vicorder_7.ValueAsDouble = ((double)(0));
            this.tb_vicorder_7.ValueAsHexadecimal = ((uint)(0u));
            this.tb_vicorder_7.ZeroFill = false;
            // 
            // cb_3dx_7
            // 
            this.cb_3dx_7.AutoSize = true;
            this.cb_3dx_7.Location = new System.Drawing.Point(288, 34);
            this.cb_3dx_7.Name = "cb_3dx_7";
            this.cb_3dx_7.Size = new System.Drawing.Size(15, 14);
            this.cb_3dx_7.TabIndex = 41;
            this.cb_3dx_7.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(252, 16);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(13, 13);
            this.label25.TabIndex = 40;
            this.label25.Text = "6";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_rsvd_6
            // 
            this.tb_rsvd_6.AutoColor = true;
            this.tb_rsvd_6.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_rsvd_6.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_rsvd_6.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_rsvd_6.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_rsvd_6.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_rsvd_6.ColorDecimal = System.Drawing.Color.Black;
            this.tb_rsvd_6.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_rsvd_6.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_rsvd_6.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_rsvd_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_rsvd_6.ForeColor = System.Drawing.Color.Blue;
            this.tb_rsvd_6.Format = "X2";
            this.tb_rsvd_6.Location = new System.Drawing.Point(252, 131);
            this.tb_rsvd_6.MaxLength = 2;
            this.tb_rsvd_6.MaxValue = ((double)(15));
            this.tb_rsvd_6.MinValue = ((double)(0));
            this.tb_rsvd_6.Name = "tb_rsvd_6";
            this.tb_rsvd_6.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_rsvd_6.RangeCheck = true;
            this.tb_rsvd_6.Size = new System.Drawing.Size(25, 22);
            this.tb_rsvd_6.TabIndex = 154;
            this.tb_rsvd_6.Text = "00";
            this.tb_rsvd_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_rsvd_6.ValueAsByte = ((byte)(0));
            this.tb_rsvd_6.ValueAsDecimal = 0;
            this.tb_rsvd_6.ValueAsDecimalFraction = 0F;
            this.tb_rsvd_6.ValueAsDouble = ((double)(0));
            this.tb_rsvd_6.ValueAsHexadecimal = ((uint)(0u));
            this.tb_rsvd_6.ZeroFill = false;
            // 
            // tb_3ddetail_6
            // 
            this.tb_3ddetail_6.AutoColor = true;
            this.tb_3ddetail_6.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3ddetail_6.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3ddetail_6.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3ddetail_6.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3ddetail_6.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3ddetail_6.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3ddetail_6.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3ddetail_6.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3ddetail_6.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3ddetail_6.Enabled = false;
            this.tb_3ddetail_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3ddetail_6.ForeColor = System.Drawing.Color.Blue;
            this.tb_3ddetail_6.Format = "X2";
            this.tb_3ddetail_6.Location = new System.Drawing.Point(252, 106);
            this.tb_3ddetail_6.MaxLength = 2;
            this.tb_3ddetail_6.MaxValue = ((double)(15));
            this.tb_3ddetail_6.MinValue = ((double)(0));
            this.tb_3ddetail_6.Name = "tb_3ddetail_6";
            this.tb_3ddetail_6.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3ddetail_6.RangeCheck = true;
            this.tb_3ddetail_6.Size = new System.Drawing.Size(25, 22);
            this.tb_3ddetail_6.TabIndex = 153;
            this.tb_3ddetail_6.Text = "00";
            this.tb_3ddetail_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3ddetail_6.ValueAsByte = ((byte)(0));
            this.tb_3ddetail_6.ValueAsDecimal = 0;
            this.tb_3ddetail_6.ValueAsDecimalFraction = 0F;
            this.tb_3ddetail_6.ValueAsDouble = ((double)(0));
            this.tb_3ddetail_6.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3ddetail_6.ZeroFill = false;
            // 
            // tb_3dstructure_6
            // 
            this.tb_3dstructure_6.AutoColor = true;
            this.tb_3dstructure_6.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3dstructure_6.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3dstructure_6.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3dstructure_6.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3dstructure_6.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3dstructure_6.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3dstructure_6.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3dstructure_6.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3dstructure_6.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3dstructure_6.Enabled = false;
            this.tb_3dstructure_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3dstructure_6.ForeColor = System.Drawing.Color.Blue;
            this.tb_3dstructure_6.Format = "X2";
            this.tb_3dstructure_6.Location = new System.Drawing.Point(252, 80);
            this.tb_3dstructure_6.MaxLength = 2;
            this.tb_3dstructure_6.MaxValue = ((double)(15));
            this.tb_3dstructure_6.MinValue = ((double)(0));
            this.tb_3dstructure_6.Name = "tb_3dstructure_6";
            this.tb_3dstructure_6.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3dstructure_6.RangeCheck = true;
            this.tb_3dstructure_6.Size = new System.Drawing.Size(25, 22);
            this.tb_3dstructure_6.TabIndex = 152;
            this.tb_3dstructure_6.Text = "00";
            this.tb_3dstructure_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3dstructure_6.ValueAsByte = ((byte)(0));
            this.tb_3dstructure_6.ValueAsDecimal = 0;
            this.tb_3dstructure_6.ValueAsDecimalFraction = 0F;
            this.tb_3dstructure_6.ValueAsDouble = ((double)(0));
            this.tb_3dstructure_6.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3dstructure_6.ZeroFill = false;
            // 
            // tb_vicorder_6
            // 
            this.tb_vicorder_6.AutoColor = true;
            this.tb_vicorder_6.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_vicorder_6.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_vicorder_6.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_vicorder_6.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_vicorder_6.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_vicorder_6.ColorDecimal = System.Drawing.Color.Black;
            this.tb_vicorder_6.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_vicorder_6.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_vicorder_6.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_vicorder_6.Enabled = false;
            this.tb_vicorder_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_vicorder_6.ForeColor = System.Drawing.Color.Blue;
            this.tb_vicorder_6.Format = "X2";
            this.tb_vicorder_6.Location = new System.Drawing.Point(252, 54);
            this.tb_vicorder_6.MaxLength = 2;
            this.tb_vicorder_6.MaxValue = ((double)(15));
            this.tb_vicorder_6.MinValue = ((double)(0));
            this.tb_vicorder_6.Name = "tb_vicorder_6";
            this.tb_vicorder_6.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_vicorder_6.RangeCheck = true;
            this.tb_vicorder_6.Size = new System.Drawing.Size(25, 22);
            this.tb_vicorder_6.TabIndex = 151;
            this.tb_vicorder_6.Text = "00";
            this.tb_vicorder_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_vicorder_6.ValueAsByte = ((byte)(0));
            this.tb_vicorder_6.ValueAsDecimal = 0;
            this.tb_vicorder_6.ValueAsDecimalFraction = 0F;
            this.tb_vicorder_6.ValueAsDouble = ((double)(0));
            this.tb_vicorder_6.ValueAsHexadecimal = ((uint)(0u));
            this.tb_vicorder_6.ZeroFill = false;
            // 
            // cb_3dx_6
            // 
            this.cb_3dx_6.AutoSize = true;
            this.cb_3dx_6.Location = new System.Drawing.Point(257, 34);
            this.cb_3dx_6.Name = "cb_3dx_6";
            this.cb_3dx_6.Size = new System.Drawing.Size(15, 14);
            this.cb_3dx_6.TabIndex = 35;
            this.cb_3dx_6.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(221, 16);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(13, 13);
            this.label26.TabIndex = 34;
            this.label26.Text = "5";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_rsvd_5
            // 
            this.tb_rsvd_5.AutoColor = true;
            this.tb_rsvd_5.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_rsvd_5.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_rsvd_5.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_rsvd_5.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_rsvd_5.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_rsvd_5.ColorDecimal = System.Drawing.Color.Black;
            this.tb_rsvd_5.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_rsvd_5.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_rsvd_5.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_rsvd_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_rsvd_5.ForeColor = System.Drawing.Color.Blue;
            this.tb_rsvd_5.Format = "X2";
            this.tb_rsvd_5.Location = new System.Drawing.Point(221, 131);
            this.tb_rsvd_5.MaxLength = 2;
            this.tb_rsvd_5.MaxValue = ((double)(15));
            this.tb_rsvd_5.MinValue = ((double)(0));
            this.tb_rsvd_5.Name = "tb_rsvd_5";
            this.tb_rsvd_5.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_rsvd_5.RangeCheck = true;
            this.tb_rsvd_5.Size = new System.Drawing.Size(25, 22);
            this.tb_rsvd_5.TabIndex = 144;
            this.tb_rsvd_5.Text = "00";
            this.tb_rsvd_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_rsvd_5.ValueAsByte = ((byte)(0));
            this.tb_rsvd_5.ValueAsDecimal = 0;
            this.tb_rsvd_5.ValueAsDecimalFraction = 0F;
            this.tb_rsvd_5.ValueAsDouble = ((double)(0));
            this.tb_rsvd_5.ValueAsHexadecimal = ((uint)(0u));
            this.tb_rsvd_5.ZeroFill = false;
            // 
            // tb_3ddetail_5
            // 
            this.tb_3ddetail_5.AutoColor = true;
            this.tb_3ddetail_5.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3ddetail_5.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3ddetail_5.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3ddetail_5.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3ddetail_5.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3ddetail_5.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3ddetail_5.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3ddetail_5.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3ddetail_5.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3ddetail_5.Enabled = false;
            this.tb_3ddetail_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3ddetail_5.ForeColor = System.Drawing.Color.Blue;
            this.tb_3ddetail_5.Format = "X2";
            this.tb_3ddetail_5.Location = new System.Drawing.Point(221, 106);
            this.tb_3ddetail_5.MaxLength = 2;
            this.tb_3ddetail_5.MaxValue = ((double)(15));
            this.tb_3ddetail_5.MinValue = ((double)(0));
            this.tb_3ddetail_5.Name = "tb_3ddetail_5";
            this.tb_3ddetail_5.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3ddetail_5.RangeCheck = true;
            this.tb_3ddetail_5.Size = new System.Drawing.Size(25, 22);
            this.tb_3ddetail_5.TabIndex = 143;
            this.tb_3ddetail_5.Text = "00";
            this.tb_3ddetail_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3ddetail_5.ValueAsByte = ((byte)(0));
            this.tb_3ddetail_5.ValueAsDecimal = 0;
            this.tb_3ddetail_5.ValueAsDecimalFraction = 0F;
            this.tb_3ddetail_5.ValueAsDouble = ((double)(0));
            this.tb_3ddetail_5.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3ddetail_5.ZeroFill = false;
            // 
            // tb_3dstructure_5
            // 
            this.tb_3dstructure_5.AutoColor = true;
            this.tb_3dstructure_5.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3dstructure_5.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3dstructure_5.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3dstructure_5.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3dstructure_5.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3dstructure_5.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3dstructure_5.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3dstructure_5.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3dstructure_5.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3dstructure_5.Enabled = false;
            this.tb_3dstructure_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3dstructure_5.ForeColor = System.Drawing.Color.Blue;
            this.tb_3dstructure_5.Format = "X2";
            this.tb_3dstructure_5.Location = new System.Drawing.Point(221, 80);
            this.tb_3dstructure_5.MaxLength = 2;
            this.tb_3dstructure_5.MaxValue = ((double)(15));
            this.tb_3dstructure_5.MinValue = ((double)(0));
            this.tb_3dstructure_5.Name = "tb_3dstructure_5";
            this.tb_3dstructure_5.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3dstructure_5.RangeCheck = true;
            this.tb_3dstructure_5.Size = new System.Drawing.Size(25, 22);
            this.tb_3dstructure_5.TabIndex = 142;
            this.tb_3dstructure_5.Text = "00";
            this.tb_3dstructure_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3dstructure_5.ValueAsByte = ((byte)(0));
            this.tb_3dstructure_5.ValueAsDecimal = 0;
            this.tb_3dstructure_5.ValueAsDecimalFraction = 0F;
            this.tb_3dstructure_5.ValueAsDouble = ((double)(0));
            this.tb_3dstructure_5.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3dstructure_5.ZeroFill = false;
            // 
            // tb_vicorder_5
            // 
            this.tb_vicorder_5.AutoColor = true;
            this.tb_vicorder_5.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_vicorder_5.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_vicorder_5.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_vicorder_5.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_vicorder_5.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_vicorder_5.ColorDecimal = System.Drawing.Color.Black;
            this.tb_vicorder_5.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_vicorder_5.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_vicorder_5.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_vicorder_5.Enabled = false;
            this.tb_vicorder_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_vicorder_5.ForeColor = System.Drawing.Color.Blue;
            this.tb_vicorder_5.Format = "X2";
            this.tb_vicorder_5.Location = new System.Drawing.Point(221, 54);
            this.tb_vicorder_5.MaxLength = 2;
            this.tb_vicorder_5.MaxValue = ((double)(15));
            this.tb_vicorder_5.MinValue = ((double)(0));
            this.tb_vicorder_5.Name = "tb_vicorder_5";
            this.tb_vicorder_5.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_vicorder_5.RangeCheck = true;
            this.tb_vicorder_5.Size = new System.Drawing.Size(25, 22);
            this.tb_vicorder_5.TabIndex = 141;
            this.tb_vicorder_5.Text = "00";
            this.tb_vicorder_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_vicorder_5.ValueAsByte = ((byte)(0));
            this.tb_vicorder_5.ValueAsDecimal = 0;
            this.tb_vicorder_5.ValueAsDecimalFraction = 0F;
            this.tb_vicorder_5.ValueAsDouble = ((double)(0));
            this.tb_vicorder_5.ValueAsHexadecimal = ((uint)(0u));
            this.tb_vicorder_5.ZeroFill = false;
            // 
            // cb_3dx_5
            // 
            this.cb_3dx_5.AutoSize = true;
            this.cb_3dx_5.Location = new System.Drawing.Point(226, 34);
            this.cb_3dx_5.Name = "cb_3dx_5";
            this.cb_3dx_5.Size = new System.Drawing.Size(15, 14);
            this.cb_3dx_5.TabIndex = 29;
            this.cb_3dx_5.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(190, 16);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(13, 13);
            this.label23.TabIndex = 28;
            this.label23.Text = "4";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_rsvd_4
            // 
            this.tb_rsvd_4.AutoColor = true;
            this.tb_rsvd_4.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_rsvd_4.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_rsvd_4.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_rsvd_4.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_rsvd_4.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_rsvd_4.ColorDecimal = System.Drawing.Color.Black;
            this.tb_rsvd_4.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_rsvd_4.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_rsvd_4.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_rsvd_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_rsvd_4.ForeColor = System.Drawing.Color.Blue;
            this.tb_rsvd_4.Format = "X2";
            this.tb_rsvd_4.Location = new System.Drawing.Point(190, 131);
            this.tb_rsvd_4.MaxLength = 2;
            this.tb_rsvd_4.MaxValue = ((double)(15));
            this.tb_rsvd_4.MinValue = ((double)(0));
            this.tb_rsvd_4.Name = "tb_rsvd_4";
            this.tb_rsvd_4.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_rsvd_4.RangeCheck = true;
            this.tb_rsvd_4.Size = new System.Drawing.Size(25, 22);
            this.tb_rsvd_4.TabIndex = 134;
            this.tb_rsvd_4.Text = "00";
            this.tb_rsvd_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_rsvd_4.ValueAsByte = ((byte)(0));
            this.tb_rsvd_4.ValueAsDecimal = 0;
            this.tb_rsvd_4.ValueAsDecimalFraction = 0F;
            this.tb_rsvd_4.ValueAsDouble = ((double)(0));
            this.tb_rsvd_4.ValueAsHexadecimal = ((uint)(0u));
            this.tb_rsvd_4.ZeroFill = false;
            // 
            // tb_3ddetail_4
            // 
            this.tb_3ddetail_4.AutoColor = true;
            this.tb_3ddetail_4.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3ddetail_4.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3ddetail_4.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3ddetail_4.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3ddetail_4.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3ddetail_4.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3ddetail_4.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3ddetail_4.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3ddetail_4.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3ddetail_4.Enabled = false;
            this.tb_3ddetail_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3ddetail_4.ForeColor = System.Drawing.Color.Blue;
            this.tb_3ddetail_4.Format = "X2";
            this.tb_3ddetail_4.Location = new System.Drawing.Point(190, 106);
            this.tb_3ddetail_4.MaxLength = 2;
            this.tb_3ddetail_4.MaxValue = ((double)(15));
            this.tb_3ddetail_4.MinValue = ((double)(0));
            this.tb_3ddetail_4.Name = "tb_3ddetail_4";
            this.tb_3ddetail_4.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3ddetail_4.RangeCheck = true;
            this.tb_3ddetail_4.Size = new System.Drawing.Size(25, 22);
            this.tb_3ddetail_4.TabIndex = 133;
            this.tb_3ddetail_4.Text = "00";
            this.tb_3ddetail_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3ddetail_4.ValueAsByte = ((byte)(0));
            this.tb_3ddetail_4.ValueAsDecimal = 0;
            this.tb_3ddetail_4.ValueAsDecimalFraction = 0F;
            this.tb_3ddetail_4.ValueAsDouble = ((double)(0));
            this.tb_3ddetail_4.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3ddetail_4.ZeroFill = false;
            // 
            // tb_3dstructure_4
            // 
            this.tb_3dstructure_4.AutoColor = true;
            this.tb_3dstructure_4.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3dstructure_4.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3dstructure_4.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3dstructure_4.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3dstructure_4.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3dstructure_4.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3dstructure_4.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3dstructure_4.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3dstructure_4.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3dstructure_4.Enabled = false;
            this.tb_3dstructure_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3dstructure_4.ForeColor = System.Drawing.Color.Blue;
            this.tb_3dstructure_4.Format = "X2";
            this.tb_3dstructure_4.Location = new System.Drawing.Point(190, 80);
            this.tb_3dstructure_4.MaxLength = 2;
            this.tb_3dstructure_4.MaxValue = ((double)(15));
            this.tb_3dstructure_4.MinValue = ((double)(0));
            this.tb_3dstructure_4.Name = "tb_3dstructure_4";
            this.tb_3dstructure_4.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3dstructure_4.RangeCheck = true;
            this.tb_3dstructure_4.Size = new System.Drawing.Size(25, 22);
            this.tb_3dstructure_4.TabIndex = 132;
            this.tb_3dstructure_4.Text = "00";
            this.tb_3dstructure_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3dstructure_4.ValueAsByte = ((byte)(0));
            this.tb_3dstructure_4.ValueAsDecimal = 0;
            this.tb_3dstructure_4.ValueAsDecimalFraction = 0F;
            this.tb_3dstructure_4.ValueAsDouble = ((double)(0));
            this.tb_3dstructure_4.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3dstructure_4.ZeroFill = false;
            // 
            // tb_vicorder_4
            // 
            this.tb_vicorder_4.AutoColor = true;
            this.tb_vicorder_4.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_vicorder_4.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_vicorder_4.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_vicorder_4.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_vicorder_4.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_vicorder_4.ColorDecimal = System.Drawing.Color.Black;
            this.tb_vicorder_4.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_vicorder_4.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_vicorder_4.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_vicorder_4.Enabled = false;
            this.tb_vicorder_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_vicorder_4.ForeColor = System.Drawing.Color.Blue;
            this.tb_vicorder_4.Format = "X2";
            this.tb_vicorder_4.Location = new System.Drawing.Point(190, 54);
            this.tb_vicorder_4.MaxLength = 2;
            this.tb_vicorder_4.MaxValue = ((double)(15));
            this.tb_vicorder_4.MinValue = ((double)(0));
            this.tb_vicorder_4.Name = "tb_vicorder_4";
            this.tb_vicorder_4.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_vicorder_4.RangeCheck = true;
            this.tb_vicorder_4.Size = new System.Drawing.Size(25, 22);
            this.tb_vicorder_4.TabIndex = 131;
            this.tb_vicorder_4.Text = "00";
            this.tb_vicorder_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_vicorder_4.ValueAsByte = ((byte)(0));
            this.tb_vicorder_4.ValueAsDecimal = 0;
            this.tb_vicorder_4.ValueAsDecimalFraction = 0F;
            this.tb_vicorder_4.ValueAsDouble = ((double)(0));
            this.tb_vicorder_4.ValueAsHexadecimal = ((uint)(0u));
            this.tb_vicorder_4.ZeroFill = false;
            // 
            // cb_3dx_4
            // 
            this.cb_3dx_4.AutoSize = true;
            this.cb_3dx_4.Location = new System.Drawing.Point(195, 34);
            this.cb_3dx_4.Name = "cb_3dx_4";
            this.cb_3dx_4.Size = new System.Drawing.Size(15, 14);
            this.cb_3dx_4.TabIndex = 23;
            this.cb_3dx_4.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(159, 16);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 13);
            this.label24.TabIndex = 22;
            this.label24.Text = "3";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_rsvd_3
            // 
            this.tb_rsvd_3.AutoColor = true;
            this.tb_rsvd_3.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_rsvd_3.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_rsvd_3.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_rsvd_3.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_rsvd_3.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_rsvd_3.ColorDecimal = System.Drawing.Color.Black;
            this.tb_rsvd_3.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_rsvd_3.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_rsvd_3.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_rsvd_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_rsvd_3.ForeColor = System.Drawing.Color.Blue;
            this.tb_rsvd_3.Format = "X2";
            this.tb_rsvd_3.Location = new System.Drawing.Point(159, 131);
            this.tb_rsvd_3.MaxLength = 2;
            this.tb_rsvd_3.MaxValue = ((double)(15));
            this.tb_rsvd_3.MinValue = ((double)(0));
            this.tb_rsvd_3.Name = "tb_rsvd_3";
            this.tb_rsvd_3.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_rsvd_3.RangeCheck = true;
            this.tb_rsvd_3.Size = new System.Drawing.Size(25, 22);
            this.tb_rsvd_3.TabIndex = 124;
            this.tb_rsvd_3.Text = "00";
            this.tb_rsvd_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_rsvd_3.ValueAsByte = ((byte)(0));
            this.tb_rsvd_3.ValueAsDecimal = 0;
            this.tb_rsvd_3.ValueAsDecimalFraction = 0F;
            this.tb_rsvd_3.ValueAsDouble = ((double)(0));
            this.tb_rsvd_3.ValueAsHexadecimal = ((uint)(0u));
            this.tb_rsvd_3.ZeroFill = false;
            // 
            // tb_3ddetail_3
            // 
            this.tb_3ddetail_3.AutoColor = true;
            this.tb_3ddetail_3.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3ddetail_3.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3ddetail_3.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3ddetail_3.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3ddetail_3.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3ddetail_3.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3ddetail_3.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3ddetail_3.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3ddetail_3.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3ddetail_3.Enabled = false;
            this.tb_3ddetail_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3ddetail_3.ForeColor = System.Drawing.Color.Blue;
            this.tb_3ddetail_3.Format = "X2";
            this.tb_3ddetail_3.Location = new System.Drawing.Point(159, 106);
            this.tb_3ddetail_3.MaxLength = 2;
            this.tb_3ddetail_3.MaxValue = ((double)(15));
            this.tb_3ddetail_3.MinValue = ((double)(0));
            this.tb_3ddetail_3.Name = "tb_3ddetail_3";
            this.tb_3ddetail_3.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3ddetail_3.RangeCheck = true;
            this.tb_3ddetail_3.Size = new System.Drawing.Size(25, 22);
            this.tb_3ddetail_3.TabIndex = 123;
            this.tb_3ddetail_3.Text = "00";
            this.tb_3ddetail_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3ddetail_3.ValueAsByte = ((byte)(0));
            this.tb_3ddetail_3.ValueAsDecimal = 0;
            this.tb_3ddetail_3.ValueAsDecimalFraction = 0F;
            this.tb_3ddetail_3.ValueAsDouble = ((double)(0));
            this.tb_3ddetail_3.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3ddetail_3.ZeroFill = false;
            // 
            // tb_3dstructure_3
            // 
            this.tb_3dstructure_3.AutoColor = true;
            this.tb_3dstructure_3.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3dstructure_3.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3dstructure_3.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3dstructure_3.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3dstructure_3.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3dstructure_3.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3dstructure_3.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3dstructure_3.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3dstructure_3.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3dstructure_3.Enabled = false;
            this.tb_3dstructure_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3dstructure_3.ForeColor = System.Drawing.Color.Blue;
            this.tb_3dstructure_3.Format = "X2";
            this.tb_3dstructure_3.Location = new System.Drawing.Point(159, 80);
            this.tb_3dstructure_3.MaxLength = 2;
            this.tb_3dstructure_3.MaxValue = ((double)(15));
            this.tb_3dstructure_3.MinValue = ((double)(0));
            this.tb_3dstructure_3.Name = "tb_3dstructure_3";
            this.tb_3dstructure_3.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3dstructure_3.RangeCheck = true;
            this.tb_3dstructure_3.Size = new System.Drawing.Size(25, 22);
            this.tb_3dstructure_3.TabIndex = 122;
            this.tb_3dstructure_3.Text = "00";
            this.tb_3dstructure_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3dstructure_3.ValueAsByte = ((byte)(0));
            this.tb_3dstructure_3.ValueAsDecimal = 0;
            this.tb_3dstructure_3.ValueAsDecimalFraction = 0F;
            this.tb_3dstructure_3.ValueAsDouble = ((double)(0));
            this.tb_3dstructure_3.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3dstructure_3.ZeroFill = false;
            // 
            // tb_vicorder_3
            // 
            this.tb_vicorder_3.AutoColor = true;
            this.tb_vicorder_3.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_vicorder_3.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_vicorder_3.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_vicorder_3.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_vicorder_3.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_vicorder_3.ColorDecimal = System.Drawing.Color.Black;
            this.tb_vicorder_3.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_vicorder_3.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_vicorder_3.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_vicorder_3.Enabled = false;
            this.tb_vicorder_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_vicorder_3.ForeColor = System.Drawing.Color.Blue;
            this.tb_vicorder_3.Format = "X2";
            this.tb_vicorder_3.Location = new System.Drawing.Point(159, 54);
            this.tb_vicorder_3.MaxLength = 2;
            this.tb_vicorder_3.MaxValue = ((double)(15));
            this.tb_vicorder_3.MinValue = ((double)(0));
            this.tb_vicorder_3.Name = "tb_vicorder_3";
            this.tb_vicorder_3.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_vicorder_3.RangeCheck = true;
            this.tb_vicorder_3.Size = new System.Drawing.Size(25, 22);
            this.tb_vicorder_3.TabIndex = 121;
            this.tb_vicorder_3.Text = "00";
            this.tb_vicorder_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_vicorder_3.ValueAsByte = ((byte)(0));
            this.tb_vicorder_3.ValueAsDecimal = 0;
            this.tb_vicorder_3.ValueAsDecimalFraction = 0F;
            this.tb_vicorder_3.ValueAsDouble = ((double)(0));
            this.tb_vicorder_3.ValueAsHexadecimal = ((uint)(0u));
            this.tb_vicorder_3.ZeroFill = false;
            // 
            // cb_3dx_3
            // 
            this.cb_3dx_3.AutoSize = true;
            this.cb_3dx_3.Location = new System.Drawing.Point(164, 34);
            this.cb_3dx_3.Name = "cb_3dx_3";
            this.cb_3dx_3.Size = new System.Drawing.Size(15, 14);
            this.cb_3dx_3.TabIndex = 17;
            this.cb_3dx_3.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(130, 16);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "2";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_rsvd_2
            // 
            this.tb_rsvd_2.AutoColor = true;
            this.tb_rsvd_2.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_rsvd_2.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_rsvd_2.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_rsvd_2.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_rsvd_2.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_rsvd_2.ColorDecimal = System.Drawing.Color.Black;
            this.tb_rsvd_2.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_rsvd_2.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_rsvd_2.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_rsvd_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_rsvd_2.ForeColor = System.Drawing.Color.Blue;
            this.tb_rsvd_2.Format = "X2";
            this.tb_rsvd_2.Location = new System.Drawing.Point(128, 131);
            this.tb_rsvd_2.MaxLength = 2;
            this.tb_rsvd_2.MaxValue = ((double)(15));
            this.tb_rsvd_2.MinValue = ((double)(0));
            this.tb_rsvd_2.Name = "tb_rsvd_2";
            this.tb_rsvd_2.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_rsvd_2.RangeCheck = true;
            this.tb_rsvd_2.Size = new System.Drawing.Size(25, 22);
            this.tb_rsvd_2.TabIndex = 114;
            this.tb_rsvd_2.Text = "00";
            this.tb_rsvd_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_rsvd_2.ValueAsByte = ((byte)(0));
            this.tb_rsvd_2.ValueAsDecimal = 0;
            this.tb_rsvd_2.ValueAsDecimalFraction = 0F;
            this.tb_rsvd_2.ValueAsDouble = ((double)(0));
            this.tb_rsvd_2.ValueAsHexadecimal = ((uint)(0u));
            this.tb_rsvd_2.ZeroFill = false;
            // 
            // tb_3ddetail_2
            // 
            this.tb_3ddetail_2.AutoColor = true;
            this.tb_3ddetail_2.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3ddetail_2.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3ddetail_2.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3ddetail_2.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3ddetail_2.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3ddetail_2.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3ddetail_2.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3ddetail_2.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3ddetail_2.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3ddetail_2.Enabled = false;
            this.tb_3ddetail_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3ddetail_2.ForeColor = System.Drawing.Color.Blue;
            this.tb_3ddetail_2.Format = "X2";
            this.tb_3ddetail_2.Location = new System.Drawing.Point(128, 106);
            this.tb_3ddetail_2.MaxLength = 2;
            this.tb_3ddetail_2.MaxValue = ((double)(15));
            this.tb_3ddetail_2.MinValue = ((double)(0));
            this.tb_3ddetail_2.Name = "tb_3ddetail_2";
            this.tb_3ddetail_2.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3ddetail_2.RangeCheck = true;
            this.tb_3ddetail_2.Size = new System.Drawing.Size(25, 22);
            this.tb_3ddetail_2.TabIndex = 113;
            this.tb_3ddetail_2.Text = "00";
            this.tb_3ddetail_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3ddetail_2.ValueAsByte = ((byte)(0));
            this.tb_3ddetail_2.ValueAsDecimal = 0;
            this.tb_3ddetail_2.ValueAsDecimalFraction = 0F;
            this.tb_3ddetail_2.ValueAsDouble = ((double)(0));
            this.tb_3ddetail_2.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3ddetail_2.ZeroFill = false;
            // 
            // tb_3dstructure_2
            // 
            this.tb_3dstructure_2.AutoColor = true;
            this.tb_3dstructure_2.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_3dstructure_2.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_3dstructure_2.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_3dstructure_2.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_3dstructure_2.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_3dstructure_2.ColorDecimal = System.Drawing.Color.Black;
            this.tb_3dstructure_2.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_3dstructure_2.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_3dstructure_2.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_3dstructure_2.Enabled = false;
            this.tb_3dstructure_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_3dstructure_2.ForeColor = System.Drawing.Color.Blue;
            this.tb_3dstructure_2.Format = "X2";
            this.tb_3dstructure_2.Location = new System.Drawing.Point(128, 80);
            this.tb_3dstructure_2.MaxLength = 2;
            this.tb_3dstructure_2.MaxValue = ((double)(15));
            this.tb_3dstructure_2.MinValue = ((double)(0));
            this.tb_3dstructure_2.Name = "tb_3dstructure_2";
            this.tb_3dstructure_2.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_3dstructure_2.RangeCheck = true;
            this.tb_3dstructure_2.Size = new System.Drawing.Size(25, 22);
            this.tb_3dstructure_2.TabIndex = 112;
            this.tb_3dstructure_2.Text = "00";
            this.tb_3dstructure_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_3dstructure_2.ValueAsByte = ((byte)(0));
            this.tb_3dstructure_2.ValueAsDecimal = 0;
            this.tb_3dstructure_2.ValueAsDecimalFraction = 0F;
            this.tb_3dstructure_2.ValueAsDouble = ((double)(0));
            this.tb_3dstructure_2.ValueAsHexadecimal = ((uint)(0u));
            this.tb_3dstructure_2.ZeroFill = false;
            // 
            // tb_vicorder_2
            // 
            this.tb_vicorder_2.AutoColor = true;
            this.tb_vicorder_2.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_vicorder_2.Base = GLib.GTextBox.StringBase.Hexadecimal;
            this.tb_vicorder_2.Case = GLib.GTextBox.StringCase.Lower;
            this.tb_vicorder_2.ColorAplhanumeric = System.Drawing.Color.Black;
            this.tb_vicorder_2.ColorBinary = System.Drawing.Color.DarkGreen;
            this.tb_vicorder_2.ColorDecimal = System.Drawing.Color.Black;
            this.tb_vicorder_2.ColorDecimalFraction = System.Drawing.Color.Black;
            this.tb_vicorder_2.ColorHexadecimal = System.Drawing.Color.Blue;
            this.tb_vicorder_2.ColorReadOnly = System.Drawing.Color.LightYellow;
            this.tb_vicorder_2.Enabled = false;
            this.tb_vicorder_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_vicorder_2.ForeColor = System.Drawing.Color.Blue;
            this.tb_vicorder_2.Format = "X2";
            this.tb_vicorder_2.Location = new System.Drawing.Point(128, 54);
            this.tb_vicorder_2.MaxLength = 2;
            this.tb_vicorder_2.MaxValue = ((double)(15));
            this.tb_vicorder_2.MinValue = ((double)(0));
            this.tb_vicorder_2.Name = "tb_vicorder_2";
            this.tb_vicorder_2.Notation = GLib.GTextBox.StringNotation.Standart;
            this.tb_vicorder_2.RangeCheck = true;
            this.tb_vicorder_2.Size = new System.Drawing.Size(25, 22);
            this.tb_vicorder_2.TabIndex = 111;
            this.tb_vicorder_2.Text = "00";
            this.tb_vicorder_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_vicorder_2.ValueAsByte = ((byte)(0));
            this.tb_vicorder_2.ValueAsDecimal = 0;
            this.tb_vicorder_2.ValueAsDecimalFraction = 0F;
            this.tb_vicorder_2.ValueAsDouble = ((double)(0));
            this.tb_vicorder_2.ValueAsHexadecimal = ((uint)(0u));
            this.tb_vicorder_2.ZeroFill = false;
            // 
            // cb_3dx_2
            // 
            this.cb_3dx_2.AutoSize = true;
            this.cb_3dx_2.Location = new System.Drawing.Point(133, 34);
            this.cb_3dx_2.Name = "cb_3dx_2";
            this.cb_3dx_2.Size = new System.Drawing.Size(15, 14);
            this.cb_3dx_2.TabIndex = 11;
            this.cb_3dx_2.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(99, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 13);
            this.label21.TabIndex = 10;
            this.label21.Text = "1";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_rsvd_1
            // 
            this.tb_rsvd_1.AutoColor = true;
            this.tb_rsvd_1.BackColor = System.Drawing.Color.AliceBlue;
            this.tb_rsvd_1.Base = GLib.GTextBox.StringBase.Hexadecimal;
        }
    }
}
