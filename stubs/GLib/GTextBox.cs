// Stand-in for the author's GLib control library, which is not served anywhere: the value text
// box the editors use, with only the members the program calls. One number is seen through the
// Base: the getters parse Text by the Base, the setters format by the Base and Format.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GLib
{
    public class GTextBox : TextBox
    {
        public enum StringBase
        {
            STR_NONE = 0,
            Binary = 1,
            Decimal = 2, DECIMAL = 2, DEC = 2, STR_INT = 2,
            Fraction = 3, STR_FLOAT = 3,
            Hexadecimal = 4, HEX = 4, STR_HEX = 4,
            HexBytes = 5,
            DEC_FLOAT_1_TENTH = 6
        }

        public enum StringCase { AsTyped = 0, Lower = 1, Uppercase = 2, UpperCase = 2, UPPER = 2 }

        public enum StringNotation { Standart = 0, Positional = 0, Straight = 0 }

        private StringBase _base = StringBase.Decimal;
        private bool _autoColor;
        private Color _backColor;

        public StringCase Case { get; set; }
        public StringNotation Notation { get; set; }
        public bool RangeCheck { get; set; }
        public bool ZeroFill { get; set; }
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public string Format { get; set; } = "";
        public Color ColorAplhanumeric { get; set; } = Color.Black;
        public Color ColorBinary { get; set; } = Color.DarkGreen;
        public Color ColorDecimal { get; set; } = Color.Black;
        public Color ColorDecimalFraction { get; set; } = Color.Black;
        public Color ColorHexadecimal { get; set; } = Color.Blue;
        public Color ColorReadOnly { get; set; } = Color.LightYellow;

        public GTextBox()
        {
        }

        public GTextBox(IContainer container) : this()
        {
            container.Add(this);
        }

        public StringBase Base
        {
            get { return _base; }
            set { _base = value; updateColor(); }
        }

        public bool AutoColor
        {
            get { return _autoColor; }
            set { _autoColor = value; updateColor(); }
        }

        public int ValueAsDecimal
        {
            get { return (int)(long)parse(); }
            set { Text = format(value); }
        }

        public uint ValueAsHexadecimal
        {
            get { return (uint)(long)parse(); }
            set { Text = format(value); }
        }

        public byte ValueAsByte
        {
            get { return (byte)(long)parse(); }
            set { Text = format(value); }
        }

        public double ValueAsDouble
        {
            get { return parse(); }
            set { Text = format(value); }
        }

        public double ValueAsDecimalFraction
        {
            get { return parse(); }
            set { Text = format(value); }
        }

        private bool isHex()
        {
            return _base == StringBase.Hexadecimal || _base == StringBase.HexBytes;
        }

        private bool isFraction()
        {
            return _base == StringBase.Fraction || _base == StringBase.DEC_FLOAT_1_TENTH;
        }

        /// <summary>
        /// The text read by the Base; empty or invalid text gives 0.
        /// </summary>
        private double parse()
        {
            string s = Text.Trim();
            double d;
            try
            {
                if (isHex())
                {
                    s = s.Replace(" ", "");
                    if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                        s = s.Substring(2);
                    return Convert.ToInt64(s, 16);
                }
                if (_base == StringBase.Binary)
                    return Convert.ToInt64(s, 2);
            }
            catch (Exception)
            {
                return 0;
            }
            return double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d) ? d : 0;
        }

        private string format(double value)
        {
            long n = (long)value;
            string s;
            try
            {
                if (isHex())
                    s = n.ToString(Format.StartsWith("X", StringComparison.OrdinalIgnoreCase) ? Format : "X");
                else if (_base == StringBase.Binary)
                    s = Convert.ToString(n, 2);
                else if (isFraction())
                    s = value.ToString(Format);
                else
                    s = n.ToString(Format.StartsWith("X", StringComparison.OrdinalIgnoreCase) ? "" : Format);
            }
            catch (FormatException)
            {
                s = value.ToString();
            }
            if (isHex() && Case == StringCase.Lower)
                s = s.ToLower();
            else if (isHex() && Case == StringCase.Uppercase)
                s = s.ToUpper();
            if (ZeroFill)
                s = s.PadLeft(MaxLength, '0');
            return s;
        }

        /// <summary>
        /// Lets through only the characters the Base can read; free text is never filtered.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool ok = char.IsControl(c) || _base == StringBase.STR_NONE
                || (isHex() && (Uri.IsHexDigit(c) || c == ' ' || c == 'x' || c == 'X'))
                || (_base == StringBase.Binary && (c == '0' || c == '1'))
                || ((_base == StringBase.Decimal || isFraction()) && (char.IsDigit(c) || c == '-'))
                || (isFraction() && CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.IndexOf(c) >= 0);
            e.Handled = !ok;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            updateColor();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// ColorReadOnly is the background while the box is read-only.
        /// </summary>
        protected override void OnReadOnlyChanged(EventArgs e)
        {
            if (ReadOnly)
            {
                _backColor = BackColor;
                BackColor = ColorReadOnly;
            }
            else if (!_backColor.IsEmpty)
                BackColor = _backColor;
            base.OnReadOnlyChanged(e);
        }

        /// <summary>
        /// With AutoColor the text takes the colour of its Base, and red while the value lies
        /// outside a checked range.
        /// </summary>
        private void updateColor()
        {
            if (!_autoColor)
                return;
            double v = parse();
            if (RangeCheck && MinValue < MaxValue && Text.Trim().Length > 0 && (v < MinValue || v > MaxValue))
                ForeColor = Color.Red;
            else if (isHex())
                ForeColor = ColorHexadecimal;
            else if (_base == StringBase.Binary)
                ForeColor = ColorBinary;
            else if (_base == StringBase.Decimal)
                ForeColor = ColorDecimal;
            else if (isFraction())
                ForeColor = ColorDecimalFraction;
            else
                ForeColor = ColorAplhanumeric;
        }
    }
}

namespace GLib.EIA608
{
}
