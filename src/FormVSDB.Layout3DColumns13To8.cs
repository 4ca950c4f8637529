/*
 * Places each column's checkbox, number label and four two-digit hex boxes limited to 0 through
 * 15.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EEdit2
{
	partial class FormVSDB:Form
	{

	
		void InitializeComponentPart3()
		{
			//
			// tb_vicorder_14
			//
			tb_vicorder_14.ValueAsHexadecimal=	(uint)(0x0);
			tb_vicorder_14.ZeroFill=	false;
			//
			// cb_3dx_14
			//
			cb_3dx_14.AutoSize=	true;
			cb_3dx_14.Location=	new System.Drawing.Point(505,34);
			cb_3dx_14.Name=	"cb_3dx_14";
			cb_3dx_14.Size=	new System.Drawing.Size(15,14);
			cb_3dx_14.TabIndex=	83;
			cb_3dx_14.UseVisualStyleBackColor=	true;
			//
			// label36
			//
			label36.AutoSize=	true;
			label36.Location=	new System.Drawing.Point(469,16);
			label36.Name=	"label36";
			label36.Size=	new System.Drawing.Size(19,13);
			label36.TabIndex=	82;
			label36.Text=	"13";
			label36.TextAlign=	System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tb_rsvd_13
			//
			tb_rsvd_13.AutoColor=	true;
			tb_rsvd_13.BackColor=	System.Drawing.Color.AliceBlue;
			tb_rsvd_13.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_rsvd_13.Case=	GLib.GTextBox.StringCase.Lower;
			tb_rsvd_13.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_rsvd_13.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_rsvd_13.ColorDecimal=	System.Drawing.Color.Black;
			tb_rsvd_13.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_rsvd_13.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_rsvd_13.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_rsvd_13.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_rsvd_13.ForeColor=	System.Drawing.Color.Blue;
			tb_rsvd_13.Format=	"X2";
			tb_rsvd_13.Location=	new System.Drawing.Point(469,131);
			tb_rsvd_13.MaxLength=	2;
			tb_rsvd_13.MaxValue=	(double)(15);
			tb_rsvd_13.MinValue=	(double)(0);
			tb_rsvd_13.Name=	"tb_rsvd_13";
			tb_rsvd_13.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_rsvd_13.RangeCheck=	true;
			tb_rsvd_13.Size=	new System.Drawing.Size(25,22);
			tb_rsvd_13.TabIndex=	224;
			tb_rsvd_13.Text=	"00";
			tb_rsvd_13.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_rsvd_13.ValueAsByte=	(byte)(0x0);
			tb_rsvd_13.ValueAsDecimal=	(int)(0);
			tb_rsvd_13.ValueAsDecimalFraction=	(double)(0);
			tb_rsvd_13.ValueAsDouble=	(double)(0);
			tb_rsvd_13.ValueAsHexadecimal=	(uint)(0x0);
			tb_rsvd_13.ZeroFill=	false;
			//
			// tb_3ddetail_13
			//
			tb_3ddetail_13.AutoColor=	true;
			tb_3ddetail_13.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3ddetail_13.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3ddetail_13.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3ddetail_13.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3ddetail_13.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3ddetail_13.ColorDecimal=	System.Drawing.Color.Black;
			tb_3ddetail_13.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3ddetail_13.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3ddetail_13.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3ddetail_13.Enabled=	false;
			tb_3ddetail_13.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3ddetail_13.ForeColor=	System.Drawing.Color.Blue;
			tb_3ddetail_13.Format=	"X2";
			tb_3ddetail_13.Location=	new System.Drawing.Point(469,106);
			tb_3ddetail_13.MaxLength=	2;
			tb_3ddetail_13.MaxValue=	(double)(15);
			tb_3ddetail_13.MinValue=	(double)(0);
			tb_3ddetail_13.Name=	"tb_3ddetail_13";
			tb_3ddetail_13.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3ddetail_13.RangeCheck=	true;
			tb_3ddetail_13.Size=	new System.Drawing.Size(25,22);
			tb_3ddetail_13.TabIndex=	223;
			tb_3ddetail_13.Text=	"00";
			tb_3ddetail_13.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3ddetail_13.ValueAsByte=	(byte)(0x0);
			tb_3ddetail_13.ValueAsDecimal=	(int)(0);
			tb_3ddetail_13.ValueAsDecimalFraction=	(double)(0);
			tb_3ddetail_13.ValueAsDouble=	(double)(0);
			tb_3ddetail_13.ValueAsHexadecimal=	(uint)(0x0);
			tb_3ddetail_13.ZeroFill=	false;
			//
			// tb_3dstructure_13
			//
			tb_3dstructure_13.AutoColor=	true;
			tb_3dstructure_13.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3dstructure_13.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3dstructure_13.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3dstructure_13.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3dstructure_13.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3dstructure_13.ColorDecimal=	System.Drawing.Color.Black;
			tb_3dstructure_13.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3dstructure_13.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3dstructure_13.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3dstructure_13.Enabled=	false;
			tb_3dstructure_13.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3dstructure_13.ForeColor=	System.Drawing.Color.Blue;
			tb_3dstructure_13.Format=	"X2";
			tb_3dstructure_13.Location=	new System.Drawing.Point(469,80);
			tb_3dstructure_13.MaxLength=	2;
			tb_3dstructure_13.MaxValue=	(double)(15);
			tb_3dstructure_13.MinValue=	(double)(0);
			tb_3dstructure_13.Name=	"tb_3dstructure_13";
			tb_3dstructure_13.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3dstructure_13.RangeCheck=	true;
			tb_3dstructure_13.Size=	new System.Drawing.Size(25,22);
			tb_3dstructure_13.TabIndex=	222;
			tb_3dstructure_13.Text=	"00";
			tb_3dstructure_13.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3dstructure_13.ValueAsByte=	(byte)(0x0);
			tb_3dstructure_13.ValueAsDecimal=	(int)(0);
			tb_3dstructure_13.ValueAsDecimalFraction=	(double)(0);
			tb_3dstructure_13.ValueAsDouble=	(double)(0);
			tb_3dstructure_13.ValueAsHexadecimal=	(uint)(0x0);
			tb_3dstructure_13.ZeroFill=	false;
			//
			// tb_vicorder_13
			//
			tb_vicorder_13.AutoColor=	true;
			tb_vicorder_13.BackColor=	System.Drawing.Color.AliceBlue;
			tb_vicorder_13.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_vicorder_13.Case=	GLib.GTextBox.StringCase.Lower;
			tb_vicorder_13.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_vicorder_13.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_vicorder_13.ColorDecimal=	System.Drawing.Color.Black;
			tb_vicorder_13.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_vicorder_13.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_vicorder_13.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_vicorder_13.Enabled=	false;
			tb_vicorder_13.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_vicorder_13.ForeColor=	System.Drawing.Color.Blue;
			tb_vicorder_13.Format=	"X2";
			tb_vicorder_13.Location=	new System.Drawing.Point(469,54);
			tb_vicorder_13.MaxLength=	2;
			tb_vicorder_13.MaxValue=	(double)(15);
			tb_vicorder_13.MinValue=	(double)(0);
			tb_vicorder_13.Name=	"tb_vicorder_13";
			tb_vicorder_13.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_vicorder_13.RangeCheck=	true;
			tb_vicorder_13.Size=	new System.Drawing.Size(25,22);
			tb_vicorder_13.TabIndex=	221;
			tb_vicorder_13.Text=	"00";
			tb_vicorder_13.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_vicorder_13.ValueAsByte=	(byte)(0x0);
			tb_vicorder_13.ValueAsDecimal=	(int)(0);
			tb_vicorder_13.ValueAsDecimalFraction=	(double)(0);
			tb_vicorder_13.ValueAsDouble=	(double)(0);
			tb_vicorder_13.ValueAsHexadecimal=	(uint)(0x0);
			tb_vicorder_13.ZeroFill=	false;
			//
			// cb_3dx_13
			//
			cb_3dx_13.AutoSize=	true;
			cb_3dx_13.Location=	new System.Drawing.Point(474,34);
			cb_3dx_13.Name=	"cb_3dx_13";
			cb_3dx_13.Size=	new System.Drawing.Size(15,14);
			cb_3dx_13.TabIndex=	77;
			cb_3dx_13.UseVisualStyleBackColor=	true;
			//
			// label31
			//
			label31.AutoSize=	true;
			label31.Location=	new System.Drawing.Point(438,16);
			label31.Name=	"label31";
			label31.Size=	new System.Drawing.Size(19,13);
			label31.TabIndex=	76;
			label31.Text=	"12";
			label31.TextAlign=	System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tb_rsvd_12
			//
			tb_rsvd_12.AutoColor=	true;
			tb_rsvd_12.BackColor=	System.Drawing.Color.AliceBlue;
			tb_rsvd_12.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_rsvd_12.Case=	GLib.GTextBox.StringCase.Lower;
			tb_rsvd_12.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_rsvd_12.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_rsvd_12.ColorDecimal=	System.Drawing.Color.Black;
			tb_rsvd_12.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_rsvd_12.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_rsvd_12.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_rsvd_12.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_rsvd_12.ForeColor=	System.Drawing.Color.Blue;
			tb_rsvd_12.Format=	"X2";
			tb_rsvd_12.Location=	new System.Drawing.Point(438,131);
			tb_rsvd_12.MaxLength=	2;
			tb_rsvd_12.MaxValue=	(double)(15);
			tb_rsvd_12.MinValue=	(double)(0);
			tb_rsvd_12.Name=	"tb_rsvd_12";
			tb_rsvd_12.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_rsvd_12.RangeCheck=	true;
			tb_rsvd_12.Size=	new System.Drawing.Size(25,22);
			tb_rsvd_12.TabIndex=	214;
			tb_rsvd_12.Text=	"00";
			tb_rsvd_12.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_rsvd_12.ValueAsByte=	(byte)(0x0);
			tb_rsvd_12.ValueAsDecimal=	(int)(0);
			tb_rsvd_12.ValueAsDecimalFraction=	(double)(0);
			tb_rsvd_12.ValueAsDouble=	(double)(0);
			tb_rsvd_12.ValueAsHexadecimal=	(uint)(0x0);
			tb_rsvd_12.ZeroFill=	false;
			//
			// tb_3ddetail_12
			//
			tb_3ddetail_12.AutoColor=	true;
			tb_3ddetail_12.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3ddetail_12.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3ddetail_12.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3ddetail_12.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3ddetail_12.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3ddetail_12.ColorDecimal=	System.Drawing.Color.Black;
			tb_3ddetail_12.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3ddetail_12.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3ddetail_12.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3ddetail_12.Enabled=	false;
			tb_3ddetail_12.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3ddetail_12.ForeColor=	System.Drawing.Color.Blue;
			tb_3ddetail_12.Format=	"X2";
			tb_3ddetail_12.Location=	new System.Drawing.Point(438,106);
			tb_3ddetail_12.MaxLength=	2;
			tb_3ddetail_12.MaxValue=	(double)(15);
			tb_3ddetail_12.MinValue=	(double)(0);
			tb_3ddetail_12.Name=	"tb_3ddetail_12";
			tb_3ddetail_12.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3ddetail_12.RangeCheck=	true;
			tb_3ddetail_12.Size=	new System.Drawing.Size(25,22);
			tb_3ddetail_12.TabIndex=	213;
			tb_3ddetail_12.Text=	"00";
			tb_3ddetail_12.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3ddetail_12.ValueAsByte=	(byte)(0x0);
			tb_3ddetail_12.ValueAsDecimal=	(int)(0);
			tb_3ddetail_12.ValueAsDecimalFraction=	(double)(0);
			tb_3ddetail_12.ValueAsDouble=	(double)(0);
			tb_3ddetail_12.ValueAsHexadecimal=	(uint)(0x0);
			tb_3ddetail_12.ZeroFill=	false;
			//
			// tb_3dstructure_12
			//
			tb_3dstructure_12.AutoColor=	true;
			tb_3dstructure_12.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3dstructure_12.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3dstructure_12.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3dstructure_12.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3dstructure_12.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3dstructure_12.ColorDecimal=	System.Drawing.Color.Black;
			tb_3dstructure_12.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3dstructure_12.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3dstructure_12.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3dstructure_12.Enabled=	false;
			tb_3dstructure_12.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3dstructure_12.ForeColor=	System.Drawing.Color.Blue;
			tb_3dstructure_12.Format=	"X2";
			tb_3dstructure_12.Location=	new System.Drawing.Point(438,80);
			tb_3dstructure_12.MaxLength=	2;
			tb_3dstructure_12.MaxValue=	(double)(15);
			tb_3dstructure_12.MinValue=	(double)(0);
			tb_3dstructure_12.Name=	"tb_3dstructure_12";
			tb_3dstructure_12.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3dstructure_12.RangeCheck=	true;
			tb_3dstructure_12.Size=	new System.Drawing.Size(25,22);
			tb_3dstructure_12.TabIndex=	212;
			tb_3dstructure_12.Text=	"00";
			tb_3dstructure_12.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3dstructure_12.ValueAsByte=	(byte)(0x0);
			tb_3dstructure_12.ValueAsDecimal=	(int)(0);
			tb_3dstructure_12.ValueAsDecimalFraction=	(double)(0);
			tb_3dstructure_12.ValueAsDouble=	(double)(0);
			tb_3dstructure_12.ValueAsHexadecimal=	(uint)(0x0);
			tb_3dstructure_12.ZeroFill=	false;
			//
			// tb_vicorder_12
			//
			tb_vicorder_12.AutoColor=	true;
			tb_vicorder_12.BackColor=	System.Drawing.Color.AliceBlue;
			tb_vicorder_12.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_vicorder_12.Case=	GLib.GTextBox.StringCase.Lower;
			tb_vicorder_12.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_vicorder_12.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_vicorder_12.ColorDecimal=	System.Drawing.Color.Black;
			tb_vicorder_12.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_vicorder_12.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_vicorder_12.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_vicorder_12.Enabled=	false;
			tb_vicorder_12.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_vicorder_12.ForeColor=	System.Drawing.Color.Blue;
			tb_vicorder_12.Format=	"X2";
			tb_vicorder_12.Location=	new System.Drawing.Point(438,54);
			tb_vicorder_12.MaxLength=	2;
			tb_vicorder_12.MaxValue=	(double)(15);
			tb_vicorder_12.MinValue=	(double)(0);
			tb_vicorder_12.Name=	"tb_vicorder_12";
			tb_vicorder_12.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_vicorder_12.RangeCheck=	true;
			tb_vicorder_12.Size=	new System.Drawing.Size(25,22);
			tb_vicorder_12.TabIndex=	211;
			tb_vicorder_12.Text=	"00";
			tb_vicorder_12.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_vicorder_12.ValueAsByte=	(byte)(0x0);
			tb_vicorder_12.ValueAsDecimal=	(int)(0);
			tb_vicorder_12.ValueAsDecimalFraction=	(double)(0);
			tb_vicorder_12.ValueAsDouble=	(double)(0);
			tb_vicorder_12.ValueAsHexadecimal=	(uint)(0x0);
			tb_vicorder_12.ZeroFill=	false;
			//
			// cb_3dx_12
			//
			cb_3dx_12.AutoSize=	true;
			cb_3dx_12.Location=	new System.Drawing.Point(443,34);
			cb_3dx_12.Name=	"cb_3dx_12";
			cb_3dx_12.Size=	new System.Drawing.Size(15,14);
			cb_3dx_12.TabIndex=	71;
			cb_3dx_12.UseVisualStyleBackColor=	true;
			//
			// label32
			//
			label32.AutoSize=	true;
			label32.Location=	new System.Drawing.Point(407,16);
			label32.Name=	"label32";
			label32.Size=	new System.Drawing.Size(19,13);
			label32.TabIndex=	70;
			label32.Text=	"11";
			label32.TextAlign=	System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tb_rsvd_11
			//
			tb_rsvd_11.AutoColor=	true;
			tb_rsvd_11.BackColor=	System.Drawing.Color.AliceBlue;
			tb_rsvd_11.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_rsvd_11.Case=	GLib.GTextBox.StringCase.Lower;
			tb_rsvd_11.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_rsvd_11.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_rsvd_11.ColorDecimal=	System.Drawing.Color.Black;
			tb_rsvd_11.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_rsvd_11.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_rsvd_11.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_rsvd_11.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_rsvd_11.ForeColor=	System.Drawing.Color.Blue;
			tb_rsvd_11.Format=	"X2";
			tb_rsvd_11.Location=	new System.Drawing.Point(407,131);
			tb_rsvd_11.MaxLength=	2;
			tb_rsvd_11.MaxValue=	(double)(15);
			tb_rsvd_11.MinValue=	(double)(0);
			tb_rsvd_11.Name=	"tb_rsvd_11";
			tb_rsvd_11.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_rsvd_11.RangeCheck=	true;
			tb_rsvd_11.Size=	new System.Drawing.Size(25,22);
			tb_rsvd_11.TabIndex=	204;
			tb_rsvd_11.Text=	"00";
			tb_rsvd_11.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_rsvd_11.ValueAsByte=	(byte)(0x0);
			tb_rsvd_11.ValueAsDecimal=	(int)(0);
			tb_rsvd_11.ValueAsDecimalFraction=	(double)(0);
			tb_rsvd_11.ValueAsDouble=	(double)(0);
			tb_rsvd_11.ValueAsHexadecimal=	(uint)(0x0);
			tb_rsvd_11.ZeroFill=	false;
			//
			// tb_3ddetail_11
			//
			tb_3ddetail_11.AutoColor=	true;
			tb_3ddetail_11.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3ddetail_11.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3ddetail_11.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3ddetail_11.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3ddetail_11.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3ddetail_11.ColorDecimal=	System.Drawing.Color.Black;
			tb_3ddetail_11.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3ddetail_11.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3ddetail_11.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3ddetail_11.Enabled=	false;
			tb_3ddetail_11.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3ddetail_11.ForeColor=	System.Drawing.Color.Blue;
			tb_3ddetail_11.Format=	"X2";
			tb_3ddetail_11.Location=	new System.Drawing.Point(407,106);
			tb_3ddetail_11.MaxLength=	2;
			tb_3ddetail_11.MaxValue=	(double)(15);
			tb_3ddetail_11.MinValue=	(double)(0);
			tb_3ddetail_11.Name=	"tb_3ddetail_11";
			tb_3ddetail_11.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3ddetail_11.RangeCheck=	true;
			tb_3ddetail_11.Size=	new System.Drawing.Size(25,22);
			tb_3ddetail_11.TabIndex=	203;
			tb_3ddetail_11.Text=	"00";
			tb_3ddetail_11.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3ddetail_11.ValueAsByte=	(byte)(0x0);
			tb_3ddetail_11.ValueAsDecimal=	(int)(0);
			tb_3ddetail_11.ValueAsDecimalFraction=	(double)(0);
			tb_3ddetail_11.ValueAsDouble=	(double)(0);
			tb_3ddetail_11.ValueAsHexadecimal=	(uint)(0x0);
			tb_3ddetail_11.ZeroFill=	false;
			//
			// tb_3dstructure_11
			//
			tb_3dstructure_11.AutoColor=	true;
			tb_3dstructure_11.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3dstructure_11.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3dstructure_11.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3dstructure_11.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3dstructure_11.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3dstructure_11.ColorDecimal=	System.Drawing.Color.Black;
			tb_3dstructure_11.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3dstructure_11.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3dstructure_11.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3dstructure_11.Enabled=	false;
			tb_3dstructure_11.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3dstructure_11.ForeColor=	System.Drawing.Color.Blue;
			tb_3dstructure_11.Format=	"X2";
			tb_3dstructure_11.Location=	new System.Drawing.Point(407,80);
			tb_3dstructure_11.MaxLength=	2;
			tb_3dstructure_11.MaxValue=	(double)(15);
			tb_3dstructure_11.MinValue=	(double)(0);
			tb_3dstructure_11.Name=	"tb_3dstructure_11";
			tb_3dstructure_11.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3dstructure_11.RangeCheck=	true;
			tb_3dstructure_11.Size=	new System.Drawing.Size(25,22);
			tb_3dstructure_11.TabIndex=	202;
			tb_3dstructure_11.Text=	"00";
			tb_3dstructure_11.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3dstructure_11.ValueAsByte=	(byte)(0x0);
			tb_3dstructure_11.ValueAsDecimal=	(int)(0);
			tb_3dstructure_11.ValueAsDecimalFraction=	(double)(0);
			tb_3dstructure_11.ValueAsDouble=	(double)(0);
			tb_3dstructure_11.ValueAsHexadecimal=	(uint)(0x0);
			tb_3dstructure_11.ZeroFill=	false;
			//
			// tb_vicorder_11
			//
			tb_vicorder_11.AutoColor=	true;
			tb_vicorder_11.BackColor=	System.Drawing.Color.AliceBlue;
			tb_vicorder_11.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_vicorder_11.Case=	GLib.GTextBox.StringCase.Lower;
			tb_vicorder_11.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_vicorder_11.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_vicorder_11.ColorDecimal=	System.Drawing.Color.Black;
			tb_vicorder_11.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_vicorder_11.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_vicorder_11.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_vicorder_11.Enabled=	false;
			tb_vicorder_11.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_vicorder_11.ForeColor=	System.Drawing.Color.Blue;
			tb_vicorder_11.Format=	"X2";
			tb_vicorder_11.Location=	new System.Drawing.Point(407,54);
			tb_vicorder_11.MaxLength=	2;
			tb_vicorder_11.MaxValue=	(double)(15);
			tb_vicorder_11.MinValue=	(double)(0);
			tb_vicorder_11.Name=	"tb_vicorder_11";
			tb_vicorder_11.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_vicorder_11.RangeCheck=	true;
			tb_vicorder_11.Size=	new System.Drawing.Size(25,22);
			tb_vicorder_11.TabIndex=	201;
			tb_vicorder_11.Text=	"00";
			tb_vicorder_11.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_vicorder_11.ValueAsByte=	(byte)(0x0);
			tb_vicorder_11.ValueAsDecimal=	(int)(0);
			tb_vicorder_11.ValueAsDecimalFraction=	(double)(0);
			tb_vicorder_11.ValueAsDouble=	(double)(0);
			tb_vicorder_11.ValueAsHexadecimal=	(uint)(0x0);
			tb_vicorder_11.ZeroFill=	false;
			//
			// cb_3dx_11
			//
			cb_3dx_11.AutoSize=	true;
			cb_3dx_11.Location=	new System.Drawing.Point(412,34);
			cb_3dx_11.Name=	"cb_3dx_11";
			cb_3dx_11.Size=	new System.Drawing.Size(15,14);
			cb_3dx_11.TabIndex=	65;
			cb_3dx_11.UseVisualStyleBackColor=	true;
			//
			// label29
			//
			label29.AutoSize=	true;
			label29.Location=	new System.Drawing.Point(376,16);
			label29.Name=	"label29";
			label29.Size=	new System.Drawing.Size(19,13);
			label29.TabIndex=	64;
			label29.Text=	"10";
			label29.TextAlign=	System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tb_rsvd_10
			//
			tb_rsvd_10.AutoColor=	true;
			tb_rsvd_10.BackColor=	System.Drawing.Color.AliceBlue;
			tb_rsvd_10.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_rsvd_10.Case=	GLib.GTextBox.StringCase.Lower;
			tb_rsvd_10.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_rsvd_10.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_rsvd_10.ColorDecimal=	System.Drawing.Color.Black;
			tb_rsvd_10.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_rsvd_10.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_rsvd_10.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_rsvd_10.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_rsvd_10.ForeColor=	System.Drawing.Color.Blue;
			tb_rsvd_10.Format=	"X2";
			tb_rsvd_10.Location=	new System.Drawing.Point(376,131);
			tb_rsvd_10.MaxLength=	2;
			tb_rsvd_10.MaxValue=	(double)(15);
			tb_rsvd_10.MinValue=	(double)(0);
			tb_rsvd_10.Name=	"tb_rsvd_10";
			tb_rsvd_10.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_rsvd_10.RangeCheck=	true;
			tb_rsvd_10.Size=	new System.Drawing.Size(25,22);
			tb_rsvd_10.TabIndex=	194;
			tb_rsvd_10.Text=	"00";
			tb_rsvd_10.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_rsvd_10.ValueAsByte=	(byte)(0x0);
			tb_rsvd_10.ValueAsDecimal=	(int)(0);
			tb_rsvd_10.ValueAsDecimalFraction=	(double)(0);
			tb_rsvd_10.ValueAsDouble=	(double)(0);
			tb_rsvd_10.ValueAsHexadecimal=	(uint)(0x0);
			tb_rsvd_10.ZeroFill=	false;
			//
			// tb_3ddetail_10
			//
			tb_3ddetail_10.AutoColor=	true;
			tb_3ddetail_10.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3ddetail_10.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3ddetail_10.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3ddetail_10.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3ddetail_10.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3ddetail_10.ColorDecimal=	System.Drawing.Color.Black;
			tb_3ddetail_10.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3ddetail_10.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3ddetail_10.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3ddetail_10.Enabled=	false;
			tb_3ddetail_10.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3ddetail_10.ForeColor=	System.Drawing.Color.Blue;
			tb_3ddetail_10.Format=	"X2";
			tb_3ddetail_10.Location=	new System.Drawing.Point(376,106);
			tb_3ddetail_10.MaxLength=	2;
			tb_3ddetail_10.MaxValue=	(double)(15);
			tb_3ddetail_10.MinValue=	(double)(0);
			tb_3ddetail_10.Name=	"tb_3ddetail_10";
			tb_3ddetail_10.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3ddetail_10.RangeCheck=	true;
			tb_3ddetail_10.Size=	new System.Drawing.Size(25,22);
			tb_3ddetail_10.TabIndex=	193;
			tb_3ddetail_10.Text=	"00";
			tb_3ddetail_10.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3ddetail_10.ValueAsByte=	(byte)(0x0);
			tb_3ddetail_10.ValueAsDecimal=	(int)(0);
			tb_3ddetail_10.ValueAsDecimalFraction=	(double)(0);
			tb_3ddetail_10.ValueAsDouble=	(double)(0);
			tb_3ddetail_10.ValueAsHexadecimal=	(uint)(0x0);
			tb_3ddetail_10.ZeroFill=	false;
			//
			// tb_3dstructure_10
			//
			tb_3dstructure_10.AutoColor=	true;
			tb_3dstructure_10.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3dstructure_10.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3dstructure_10.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3dstructure_10.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3dstructure_10.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3dstructure_10.ColorDecimal=	System.Drawing.Color.Black;
			tb_3dstructure_10.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3dstructure_10.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3dstructure_10.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3dstructure_10.Enabled=	false;
			tb_3dstructure_10.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3dstructure_10.ForeColor=	System.Drawing.Color.Blue;
			tb_3dstructure_10.Format=	"X2";
			tb_3dstructure_10.Location=	new System.Drawing.Point(376,80);
			tb_3dstructure_10.MaxLength=	2;
			tb_3dstructure_10.MaxValue=	(double)(15);
			tb_3dstructure_10.MinValue=	(double)(0);
			tb_3dstructure_10.Name=	"tb_3dstructure_10";
			tb_3dstructure_10.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3dstructure_10.RangeCheck=	true;
			tb_3dstructure_10.Size=	new System.Drawing.Size(25,22);
			tb_3dstructure_10.TabIndex=	192;
			tb_3dstructure_10.Text=	"00";
			tb_3dstructure_10.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3dstructure_10.ValueAsByte=	(byte)(0x0);
			tb_3dstructure_10.ValueAsDecimal=	(int)(0);
			tb_3dstructure_10.ValueAsDecimalFraction=	(double)(0);
			tb_3dstructure_10.ValueAsDouble=	(double)(0);
			tb_3dstructure_10.ValueAsHexadecimal=	(uint)(0x0);
			tb_3dstructure_10.ZeroFill=	false;
			//
			// tb_vicorder_10
			//
			tb_vicorder_10.AutoColor=	true;
			tb_vicorder_10.BackColor=	System.Drawing.Color.AliceBlue;
			tb_vicorder_10.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_vicorder_10.Case=	GLib.GTextBox.StringCase.Lower;
			tb_vicorder_10.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_vicorder_10.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_vicorder_10.ColorDecimal=	System.Drawing.Color.Black;
			tb_vicorder_10.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_vicorder_10.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_vicorder_10.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_vicorder_10.Enabled=	false;
			tb_vicorder_10.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_vicorder_10.ForeColor=	System.Drawing.Color.Blue;
			tb_vicorder_10.Format=	"X2";
			tb_vicorder_10.Location=	new System.Drawing.Point(376,54);
			tb_vicorder_10.MaxLength=	2;
			tb_vicorder_10.MaxValue=	(double)(15);
			tb_vicorder_10.MinValue=	(double)(0);
			tb_vicorder_10.Name=	"tb_vicorder_10";
			tb_vicorder_10.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_vicorder_10.RangeCheck=	true;
			tb_vicorder_10.Size=	new System.Drawing.Size(25,22);
			tb_vicorder_10.TabIndex=	191;
			tb_vicorder_10.Text=	"00";
			tb_vicorder_10.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_vicorder_10.ValueAsByte=	(byte)(0x0);
			tb_vicorder_10.ValueAsDecimal=	(int)(0);
			tb_vicorder_10.ValueAsDecimalFraction=	(double)(0);
			tb_vicorder_10.ValueAsDouble=	(double)(0);
			tb_vicorder_10.ValueAsHexadecimal=	(uint)(0x0);
			tb_vicorder_10.ZeroFill=	false;
			//
			// cb_3dx_10
			//
			cb_3dx_10.AutoSize=	true;
			cb_3dx_10.Location=	new System.Drawing.Point(381,34);
			cb_3dx_10.Name=	"cb_3dx_10";
			cb_3dx_10.Size=	new System.Drawing.Size(15,14);
			cb_3dx_10.TabIndex=	59;
			cb_3dx_10.UseVisualStyleBackColor=	true;
			//
			// label30
			//
			label30.AutoSize=	true;
			label30.Location=	new System.Drawing.Point(345,16);
			label30.Name=	"label30";
			label30.Size=	new System.Drawing.Size(13,13);
			label30.TabIndex=	58;
			label30.Text=	"9";
			label30.TextAlign=	System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tb_rsvd_9
			//
			tb_rsvd_9.AutoColor=	true;
			tb_rsvd_9.BackColor=	System.Drawing.Color.AliceBlue;
			tb_rsvd_9.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_rsvd_9.Case=	GLib.GTextBox.StringCase.Lower;
			tb_rsvd_9.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_rsvd_9.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_rsvd_9.ColorDecimal=	System.Drawing.Color.Black;
			tb_rsvd_9.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_rsvd_9.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_rsvd_9.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_rsvd_9.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_rsvd_9.ForeColor=	System.Drawing.Color.Blue;
			tb_rsvd_9.Format=	"X2";
			tb_rsvd_9.Location=	new System.Drawing.Point(345,131);
			tb_rsvd_9.MaxLength=	2;
			tb_rsvd_9.MaxValue=	(double)(15);
			tb_rsvd_9.MinValue=	(double)(0);
			tb_rsvd_9.Name=	"tb_rsvd_9";
			tb_rsvd_9.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_rsvd_9.RangeCheck=	true;
			tb_rsvd_9.Size=	new System.Drawing.Size(25,22);
			tb_rsvd_9.TabIndex=	184;
			tb_rsvd_9.Text=	"00";
			tb_rsvd_9.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_rsvd_9.ValueAsByte=	(byte)(0x0);
			tb_rsvd_9.ValueAsDecimal=	(int)(0);
			tb_rsvd_9.ValueAsDecimalFraction=	(double)(0);
			tb_rsvd_9.ValueAsDouble=	(double)(0);
			tb_rsvd_9.ValueAsHexadecimal=	(uint)(0x0);
			tb_rsvd_9.ZeroFill=	false;
			//
			// tb_3ddetail_9
			//
			tb_3ddetail_9.AutoColor=	true;
			tb_3ddetail_9.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3ddetail_9.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3ddetail_9.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3ddetail_9.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3ddetail_9.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3ddetail_9.ColorDecimal=	System.Drawing.Color.Black;
			tb_3ddetail_9.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3ddetail_9.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3ddetail_9.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3ddetail_9.Enabled=	false;
			tb_3ddetail_9.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3ddetail_9.ForeColor=	System.Drawing.Color.Blue;
			tb_3ddetail_9.Format=	"X2";
			tb_3ddetail_9.Location=	new System.Drawing.Point(345,106);
			tb_3ddetail_9.MaxLength=	2;
			tb_3ddetail_9.MaxValue=	(double)(15);
			tb_3ddetail_9.MinValue=	(double)(0);
			tb_3ddetail_9.Name=	"tb_3ddetail_9";
			tb_3ddetail_9.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3ddetail_9.RangeCheck=	true;
			tb_3ddetail_9.Size=	new System.Drawing.Size(25,22);
			tb_3ddetail_9.TabIndex=	183;
			tb_3ddetail_9.Text=	"00";
			tb_3ddetail_9.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3ddetail_9.ValueAsByte=	(byte)(0x0);
			tb_3ddetail_9.ValueAsDecimal=	(int)(0);
			tb_3ddetail_9.ValueAsDecimalFraction=	(double)(0);
			tb_3ddetail_9.ValueAsDouble=	(double)(0);
			tb_3ddetail_9.ValueAsHexadecimal=	(uint)(0x0);
			tb_3ddetail_9.ZeroFill=	false;
			//
			// tb_3dstructure_9
			//
			tb_3dstructure_9.AutoColor=	true;
			tb_3dstructure_9.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3dstructure_9.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3dstructure_9.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3dstructure_9.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3dstructure_9.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3dstructure_9.ColorDecimal=	System.Drawing.Color.Black;
			tb_3dstructure_9.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3dstructure_9.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3dstructure_9.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3dstructure_9.Enabled=	false;
			tb_3dstructure_9.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3dstructure_9.ForeColor=	System.Drawing.Color.Blue;
			tb_3dstructure_9.Format=	"X2";
			tb_3dstructure_9.Location=	new System.Drawing.Point(345,80);
			tb_3dstructure_9.MaxLength=	2;
			tb_3dstructure_9.MaxValue=	(double)(15);
			tb_3dstructure_9.MinValue=	(double)(0);
			tb_3dstructure_9.Name=	"tb_3dstructure_9";
			tb_3dstructure_9.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3dstructure_9.RangeCheck=	true;
			tb_3dstructure_9.Size=	new System.Drawing.Size(25,22);
			tb_3dstructure_9.TabIndex=	182;
			tb_3dstructure_9.Text=	"00";
			tb_3dstructure_9.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3dstructure_9.ValueAsByte=	(byte)(0x0);
			tb_3dstructure_9.ValueAsDecimal=	(int)(0);
			tb_3dstructure_9.ValueAsDecimalFraction=	(double)(0);
			tb_3dstructure_9.ValueAsDouble=	(double)(0);
			tb_3dstructure_9.ValueAsHexadecimal=	(uint)(0x0);
			tb_3dstructure_9.ZeroFill=	false;
			//
			// tb_vicorder_9
			//
			tb_vicorder_9.AutoColor=	true;
			tb_vicorder_9.BackColor=	System.Drawing.Color.AliceBlue;
			tb_vicorder_9.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_vicorder_9.Case=	GLib.GTextBox.StringCase.Lower;
			tb_vicorder_9.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_vicorder_9.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_vicorder_9.ColorDecimal=	System.Drawing.Color.Black;
			tb_vicorder_9.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_vicorder_9.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_vicorder_9.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_vicorder_9.Enabled=	false;
			tb_vicorder_9.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_vicorder_9.ForeColor=	System.Drawing.Color.Blue;
			tb_vicorder_9.Format=	"X2";
			tb_vicorder_9.Location=	new System.Drawing.Point(345,54);
			tb_vicorder_9.MaxLength=	2;
			tb_vicorder_9.MaxValue=	(double)(15);
			tb_vicorder_9.MinValue=	(double)(0);
			tb_vicorder_9.Name=	"tb_vicorder_9";
			tb_vicorder_9.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_vicorder_9.RangeCheck=	true;
			tb_vicorder_9.Size=	new System.Drawing.Size(25,22);
			tb_vicorder_9.TabIndex=	181;
			tb_vicorder_9.Text=	"00";
			tb_vicorder_9.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_vicorder_9.ValueAsByte=	(byte)(0x0);
			tb_vicorder_9.ValueAsDecimal=	(int)(0);
			tb_vicorder_9.ValueAsDecimalFraction=	(double)(0);
			tb_vicorder_9.ValueAsDouble=	(double)(0);
			tb_vicorder_9.ValueAsHexadecimal=	(uint)(0x0);
			tb_vicorder_9.ZeroFill=	false;
			//
			// cb_3dx_9
			//
			cb_3dx_9.AutoSize=	true;
			cb_3dx_9.Location=	new System.Drawing.Point(350,34);
			cb_3dx_9.Name=	"cb_3dx_9";
			cb_3dx_9.Size=	new System.Drawing.Size(15,14);
			cb_3dx_9.TabIndex=	53;
			cb_3dx_9.UseVisualStyleBackColor=	true;
			//
			// label27
			//
			label27.AutoSize=	true;
			label27.Location=	new System.Drawing.Point(314,16);
			label27.Name=	"label27";
			label27.Size=	new System.Drawing.Size(13,13);
			label27.TabIndex=	52;
			label27.Text=	"8";
			label27.TextAlign=	System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tb_rsvd_8
			//
			tb_rsvd_8.AutoColor=	true;
			tb_rsvd_8.BackColor=	System.Drawing.Color.AliceBlue;
			tb_rsvd_8.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_rsvd_8.Case=	GLib.GTextBox.StringCase.Lower;
			tb_rsvd_8.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_rsvd_8.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_rsvd_8.ColorDecimal=	System.Drawing.Color.Black;
			tb_rsvd_8.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_rsvd_8.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_rsvd_8.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_rsvd_8.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_rsvd_8.ForeColor=	System.Drawing.Color.Blue;
			tb_rsvd_8.Format=	"X2";
			tb_rsvd_8.Location=	new System.Drawing.Point(314,131);
			tb_rsvd_8.MaxLength=	2;
			tb_rsvd_8.MaxValue=	(double)(15);
			tb_rsvd_8.MinValue=	(double)(0);
			tb_rsvd_8.Name=	"tb_rsvd_8";
			tb_rsvd_8.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_rsvd_8.RangeCheck=	true;
			tb_rsvd_8.Size=	new System.Drawing.Size(25,22);
			tb_rsvd_8.TabIndex=	174;
			tb_rsvd_8.Text=	"00";
			tb_rsvd_8.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_rsvd_8.ValueAsByte=	(byte)(0x0);
			tb_rsvd_8.ValueAsDecimal=	(int)(0);
			tb_rsvd_8.ValueAsDecimalFraction=	(double)(0);
			tb_rsvd_8.ValueAsDouble=	(double)(0);
			tb_rsvd_8.ValueAsHexadecimal=	(uint)(0x0);
			tb_rsvd_8.ZeroFill=	false;
			//
			// tb_3ddetail_8
			//
			tb_3ddetail_8.AutoColor=	true;
			tb_3ddetail_8.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3ddetail_8.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3ddetail_8.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3ddetail_8.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3ddetail_8.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3ddetail_8.ColorDecimal=	System.Drawing.Color.Black;
			tb_3ddetail_8.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3ddetail_8.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3ddetail_8.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3ddetail_8.Enabled=	false;
			tb_3ddetail_8.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3ddetail_8.ForeColor=	System.Drawing.Color.Blue;
			tb_3ddetail_8.Format=	"X2";
			tb_3ddetail_8.Location=	new System.Drawing.Point(314,106);
			tb_3ddetail_8.MaxLength=	2;
			tb_3ddetail_8.MaxValue=	(double)(15);
			tb_3ddetail_8.MinValue=	(double)(0);
			tb_3ddetail_8.Name=	"tb_3ddetail_8";
			tb_3ddetail_8.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3ddetail_8.RangeCheck=	true;
			tb_3ddetail_8.Size=	new System.Drawing.Size(25,22);
			tb_3ddetail_8.TabIndex=	173;
			tb_3ddetail_8.Text=	"00";
			tb_3ddetail_8.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3ddetail_8.ValueAsByte=	(byte)(0x0);
			tb_3ddetail_8.ValueAsDecimal=	(int)(0);
			tb_3ddetail_8.ValueAsDecimalFraction=	(double)(0);
			tb_3ddetail_8.ValueAsDouble=	(double)(0);
			tb_3ddetail_8.ValueAsHexadecimal=	(uint)(0x0);
			tb_3ddetail_8.ZeroFill=	false;
			//
			// tb_3dstructure_8
			//
			tb_3dstructure_8.AutoColor=	true;
			tb_3dstructure_8.BackColor=	System.Drawing.Color.AliceBlue;
			tb_3dstructure_8.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_3dstructure_8.Case=	GLib.GTextBox.StringCase.Lower;
			tb_3dstructure_8.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_3dstructure_8.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_3dstructure_8.ColorDecimal=	System.Drawing.Color.Black;
			tb_3dstructure_8.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_3dstructure_8.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_3dstructure_8.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_3dstructure_8.Enabled=	false;
			tb_3dstructure_8.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_3dstructure_8.ForeColor=	System.Drawing.Color.Blue;
			tb_3dstructure_8.Format=	"X2";
			tb_3dstructure_8.Location=	new System.Drawing.Point(314,80);
			tb_3dstructure_8.MaxLength=	2;
			tb_3dstructure_8.MaxValue=	(double)(15);
			tb_3dstructure_8.MinValue=	(double)(0);
			tb_3dstructure_8.Name=	"tb_3dstructure_8";
			tb_3dstructure_8.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_3dstructure_8.RangeCheck=	true;
			tb_3dstructure_8.Size=	new System.Drawing.Size(25,22);
			tb_3dstructure_8.TabIndex=	172;
			tb_3dstructure_8.Text=	"00";
			tb_3dstructure_8.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_3dstructure_8.ValueAsByte=	(byte)(0x0);
			tb_3dstructure_8.ValueAsDecimal=	(int)(0);
			tb_3dstructure_8.ValueAsDecimalFraction=	(double)(0);
			tb_3dstructure_8.ValueAsDouble=	(double)(0);
			tb_3dstructure_8.ValueAsHexadecimal=	(uint)(0x0);
			tb_3dstructure_8.ZeroFill=	false;
			//
			// tb_vicorder_8
			//
			tb_vicorder_8.AutoColor=	true;
			tb_vicorder_8.BackColor=	System.Drawing.Color.AliceBlue;
			tb_vicorder_8.Base=	GLib.GTextBox.StringBase.Hexadecimal;
			tb_vicorder_8.Case=	GLib.GTextBox.StringCase.Lower;
			tb_vicorder_8.ColorAplhanumeric=	System.Drawing.Color.Black;
			tb_vicorder_8.ColorBinary=	System.Drawing.Color.DarkGreen;
			tb_vicorder_8.ColorDecimal=	System.Drawing.Color.Black;
			tb_vicorder_8.ColorDecimalFraction=	System.Drawing.Color.Black;
			tb_vicorder_8.ColorHexadecimal=	System.Drawing.Color.Blue;
			tb_vicorder_8.ColorReadOnly=	System.Drawing.Color.LightYellow;
			tb_vicorder_8.Enabled=	false;
			tb_vicorder_8.Font=	new System.Drawing.Font("Microsoft Sans Serif",9.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(0));
			tb_vicorder_8.ForeColor=	System.Drawing.Color.Blue;
			tb_vicorder_8.Format=	"X2";
			tb_vicorder_8.Location=	new System.Drawing.Point(314,54);
			tb_vicorder_8.MaxLength=	2;
			tb_vicorder_8.MaxValue=	(double)(15);
			tb_vicorder_8.MinValue=	(double)(0);
			tb_vicorder_8.Name=	"tb_vicorder_8";
			tb_vicorder_8.Notation=	GLib.GTextBox.StringNotation.Positional;
			tb_vicorder_8.RangeCheck=	true;
			tb_vicorder_8.Size=	new System.Drawing.Size(25,22);
			tb_vicorder_8.TabIndex=	171;
			tb_vicorder_8.Text=	"00";
			tb_vicorder_8.TextAlign=	System.Windows.Forms.HorizontalAlignment.Center;
			tb_vicorder_8.ValueAsByte=	(byte)(0x0);
			tb_vicorder_8.ValueAsDecimal=	(int)(0);
			tb_vicorder_8.ValueAsDecimalFraction=	(double)(0);
			tb_vicorder_8.ValueAsDouble=	(double)(0);
			tb_vicorder_8.ValueAsHexadecimal=	(uint)(0x0);
			tb_vicorder_8.ZeroFill=	false;
			//
			// cb_3dx_8
			//
			cb_3dx_8.AutoSize=	true;
			cb_3dx_8.Location=	new System.Drawing.Point(319,34);
		}

	}
}
