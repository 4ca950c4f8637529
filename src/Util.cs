/*
 * Helpers for WinForms control trees and field values: recursive walks that enable, flatten,
 * search, measure or dispose controls, a factory for configured GTextBox fields, and converters
 * between text and numbers. findControl matches by the id of a Tag object held in Control.Tag, so
 * every control it visits must hold null or a Tag. ELBL, ECB and ERB are label, check box and
 * radio button subclasses that use the font from Bld, size themselves to their text and store a
 * clone of the Tag they are given.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using GLib;

namespace EEdit2 {
	public class Util {
		/// <summary>
		/// Sets Enabled on each control and recurses into any control with children. An exception
		/// from one control is caught, which skips that control's children while its siblings are
		/// still processed.
		/// </summary>
		public static void updateReadOnly(bool editMode, Control.ControlCollection ctrls, bool scanChildren = true) {
			foreach (Control ctrl in ctrls) {
				try {
					ctrl.Enabled = editMode;
					if( ctrl.Controls.Count > 0)
						updateReadOnly(editMode, ctrl.Controls, scanChildren);
				} catch( Exception e ) {
				}

			}
		}
		public static GTextBox GTB(Point pt = new Point(), int width = 20, int id = 0, GTextBox.StringBase Base = GTextBox.StringBase.Decimal, int MinValue = 0, int MaxValue = 0, HorizontalAlignment TextAlign = HorizontalAlignment.Left) {
			GTextBox gtxt = new GTextBox();
			gtxt.Location = pt;
			gtxt.Width = width;
			gtxt.Tag = new Tag(id);
			gtxt.Base = Base;
			gtxt.MaxValue = MaxValue;
			gtxt.MinValue = MinValue;
			// Range checking is on only when MaxValue exceeds MinValue: the default 0 and 0 give
			// an unchecked field, while 0 and 0xff check 0 to 255.
			gtxt.RangeCheck = MaxValue > MinValue;
			gtxt.TextAlign = TextAlign;
			gtxt.AutoColor = true;
			gtxt.Case = GTextBox.StringCase.Uppercase;
			return gtxt;
		}

		/// <summary>
		/// Double-bound twin of the overload above; integer literals for both bounds bind to the
		/// int version instead.
		/// </summary>
		public static GTextBox GTB(Point pt = new Point(), int width = 20, int id = 0, GTextBox.StringBase Base = GTextBox.StringBase.Decimal, double MinValue = 0.0, double MaxValue = 0.0, HorizontalAlignment TextAlign = HorizontalAlignment.Left) {
			GTextBox gtxt = new GTextBox();
			gtxt.Location = pt;
			gtxt.Width = width;
			gtxt.Tag = new Tag(id);
			gtxt.Base = Base;
			gtxt.MaxValue = MaxValue;
			gtxt.MinValue = MinValue;
			gtxt.RangeCheck = MaxValue > MinValue;
			gtxt.TextAlign = TextAlign;
			gtxt.AutoColor = true;
			gtxt.Case = GTextBox.StringCase.Uppercase;
			return gtxt;
		}

		/// <summary>
		/// Post-order flattening: each control's descendants come before the control itself, so
		/// panel P holding box B yields B then P.
		/// </summary>
		public static List<Control> getListControls(Control.ControlCollection cntrls) {
			List<Control> l = new List<Control>();
			foreach (Control c in cntrls) {
				if (c.Controls.Count > 0) l.AddRange(getListControls(c.Controls));
				l.Add(c);
			}
			return l;
		}

		/// <summary>
		/// Matches by family against the sample control, not by exact type. Because a subclass
		/// passes the "is" test, a GTextBox counts as a TextBox. Tab pages and panels are kept
		/// apart, though a TabPage is a Panel. With shallow left true, only the direct children are
		/// searched.
		/// </summary>
		public static List<Control> findControlsOfType(Control.ControlCollection cntrls, Control type, bool shallow = true) {
			List<Control> controls = new List<Control>();
			foreach (Control c in cntrls) {
				if (   (type is TabControl && c is TabControl)
					|| (type is TabPage && c is TabPage)
					|| (type is TextBox && c is TextBox)
					|| (type is CheckBox && c is CheckBox)
					|| (type is Label && c is Label)
					|| (type is ComboBox && c is ComboBox)
					|| (type is GroupBox && c is GroupBox)
					|| (type is Panel && !(type is TabPage) && c is Panel && !(c is TabPage))
					|| (type is RadioButton && c is RadioButton)
					|| (type is baseGroupBox && c is baseGroupBox)
				) {
					controls.Add(c);
				}
				if (!shallow && c.Controls.Count > 0) controls.AddRange(findControlsOfType(c.Controls, type, shallow));
			}
			return controls;
		}

		/// <summary>
		/// Children are disposed before their parent. Disposing a control removes it from its
		/// parent's collection, so the collection is walked from its end.
		/// </summary>
		public static void disposeControls(Control.ControlCollection cntrls) {
			for (int i = cntrls.Count - 1; i >= 0; i--) {
				Control c = cntrls[i];
				if (c.Controls.Count > 0) disposeControls(c.Controls);
				c.Dispose();
			}
		}

		/// <summary>
		/// Pre-order flattening: the same tree yields P then B, the reverse of getListControls.
		/// </summary>
		public static List<Control> getAllControls(Control.ControlCollection cntrls) {
			List<Control> controls = new List<Control>();
			foreach (Control c in cntrls) {
				controls.Add(c);
				if (c.Controls.Count > 0) controls.AddRange(getAllControls(c.Controls));
			}
			return controls;
		}

		/// <summary>
		/// Measures the text with three dots appended and truncates to int, so the width leaves
		/// room for an ellipsis.
		/// </summary>
		public static int MeasureDisplayStringWidth(Graphics graphics, String text, Font font) {
			return (int)graphics.MeasureString(text + "...", font).Width;
		}

		/// <summary>
		/// The same measure on a Graphics made from the control and disposed at once.
		/// </summary>
		public static int MeasureDisplayStringWidth(Control control, String text, Font font) {
			using (Graphics graphics = control.CreateGraphics())
				return MeasureDisplayStringWidth(graphics, text, font);
		}

		/// <summary>
		/// Extent of the direct children only: the largest right edge and largest bottom edge from
		/// the client origin. One child at (10, 5) sized 30 by 20 gives 40 by 25, and no children
		/// give 0 by 0.
		/// </summary>
		public static Size getControlSize(Control c) {
			Size csize = new Size();
			int max_height = 0;
			int max_width = 0;
			for (int i = 0; i < c.Controls.Count; i++) {
				max_height = c.Controls[i].Location.Y + c.Controls[i].Size.Height > max_height ? c.Controls[i].Location.Y + c.Controls[i].Size.Height : max_height;
				max_width = c.Controls[i].Location.X + c.Controls[i].Size.Width > max_width ? c.Controls[i].Location.X + c.Controls[i].Size.Width : max_width;
			}
			csize.Width = max_width;
			csize.Height = max_height;
			return csize;
		}

		/// <summary>
		/// Depth-first search: the control's own Tag is tested first, then each child subtree in
		/// order, and the first match wins. A non-Tag object in Tag throws on the cast, and a null
		/// tag argument throws on tag.id.
		/// </summary>
		public static Control findControl(Control cntrl, Tag tag) {
			Tag t2 = (Tag)cntrl.Tag;
			if (t2 != null && t2.id == tag.id) {
				return cntrl;
			}
			else {
				if (cntrl.Controls.Count > 0) {
					for (int i = 0; i < cntrl.Controls.Count; i++) {
						Control c = findControl(cntrl.Controls[i], tag);
						if (c != null) return c;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// A non-matching child that has children goes to the single-control overload, which tests
		/// its Tag again before descending.
		/// </summary>
		public static Control findControl(Control.ControlCollection cntrl, Tag tag) {
			for (int i = 0; i < cntrl.Count; i++) {
				Tag t2 = (Tag)cntrl[i].Tag;
				if (t2 != null && t2.id == tag.id) {
					return cntrl[i];
				}
				else if (cntrl[i].Controls.Count > 0) {
					//This is the part if the given control holds more controls just call
					//this method again to recursivly traverse the tree.
					Control c = findControl(cntrl[i], tag);
					if (c != null) return c;
				}
			}
			return null;
		}

		/// <summary>
		/// Largest Left + Width over the whole tree, or 0 when it is empty. Nested controls report
		/// Left in their own parent's coordinates.
		/// </summary>
		public static int farthestRightControlArea(Control.ControlCollection cntrls) {
			int x = 0;
			List<Control> cList = Util.getListControls(cntrls);
			foreach (Control c in cList) {
				x = x < c.Left + c.Width ? c.Left + c.Width : x;
			}
			return x;
		}

		public static int farthestRightControlArea(List<Control> cntrls) {
			int x = 0;
			foreach (Control c in cntrls) {
				x = x < c.Left + c.Width ? c.Left + c.Width : x;
			}
			return x;
		}

		private const double CONVERSION_FACTOR = 0.0009770283479960899;

		/// <summary>
		/// Gamma text is 1 + b/100 with two decimals: 0 gives "1.00" and 255 gives "3.55".
		/// </summary>
		public static string toGammaString(byte b) {
			return (1.0 + (b / 100.0)).ToString("N2");
		}

		/// <summary>
		/// Inverse of toGammaString: "2.20" becomes 120. An empty string is read as 1.0, which
		/// gives 0. Values below 1.0 or above 3.55 make Convert.ToByte throw.
		/// </summary>
		public static byte toGammaByte(string str) {
			if (str.Length < 1) str = "1";
			double d = Convert.ToDouble(str);
			d = (d - 1.0) * 100;
			return Convert.ToByte(d);
		}

		/// <summary>
		/// toColorBinaryFraction divides by the same factor and rounds. Because the four-decimal
		/// rounding moves the value by far less than half a step, the round trip returns x.
		/// </summary>
		public static string toColorStringFraction(int x) {
			string s = "";
			double d = CONVERSION_FACTOR * x;
			s = Math.Round(d, 4).ToString("N4");
			return s;
		}

		public static int toColorBinaryFraction(string s) {
			int x = 0;
			if (s.Length < 1) s = "1";
			double d = Convert.ToDouble(s);
			double dd = d / CONVERSION_FACTOR;
			x = (int)Math.Round(dd, 0);
			return x;
		}

		/// <summary>
		/// Scales decimal text by 100, so "12.34" becomes 1234. Convert.ToInt32 rounds halves to
		/// even instead of truncating. Empty text is not defaulted here and throws.
		/// </summary>
		public static int toPClkInt(string str) {
			int i = 0;
			double d = Convert.ToDouble(str);
			d = 100 * d;
			i = Convert.ToInt32(d);
			return i;
		}
	}

	/// <summary>
	/// Label placed by an anchor point: Location is computed so that the point lands on the edge or
	/// centre named by the alignment.
	/// </summary>
	public class ELBL : Label {
		private int _loc_x;
		private int _loc_y;

		public Tag tag {
			get { return (Tag)this.Tag; }
		}

		public ELBL() : base() {
			
		}

		public ELBL(Tag tag = null, String text = "", int width = 0, int loc_x = 0, int loc_y = 0, ContentAlignment align = ContentAlignment.MiddleLeft) : this() {
			this.Tag = tag != null ? (Tag)tag.Clone() : null;
			this.Text = text;
			this.Font = new System.Drawing.Font(Bld.font_family, Bld.font_size);
			// A width of 0 sizes the label to its text plus the ellipsis allowance.
			this.Width = width > 0 ? width : Util.MeasureDisplayStringWidth(this, text, this.Font);
			this.Height = this.FontHeight;
			//position
			_loc_x = loc_x;
			_loc_y = loc_y;
			this.TextAlign = align;
			// Moves the anchor to the top-left corner. With Width 40 and Height 14, MiddleRight at
			// (100, 50) gives (60, 43), while TopLeft keeps the point.
			if (align == ContentAlignment.BottomRight 
				|| align == ContentAlignment.MiddleRight
				|| align == ContentAlignment.TopRight)
				_loc_x -= this.Width;
			if (align == ContentAlignment.BottomCenter
				|| align == ContentAlignment.MiddleCenter
				|| align == ContentAlignment.TopCenter)
					_loc_x -= this.Width / 2;
			if (align == ContentAlignment.MiddleCenter
				|| align == ContentAlignment.MiddleLeft
				|| align == ContentAlignment.MiddleRight)
				_loc_y -= this.Height / 2;
			if (align == ContentAlignment.BottomCenter
				|| align == ContentAlignment.BottomLeft
				|| align == ContentAlignment.BottomRight)
				_loc_y -= this.Height;
			this.Location = new Point(_loc_x, _loc_y);
		}

		public ELBL(Tag tag = null, String text = "", int width = 0, Point pt = new Point(), ContentAlignment align = ContentAlignment.MiddleLeft) : this(tag, text, width, pt.X, pt.Y, align) {
		}
	}

	public class ECB : CheckBox {
		public Tag tag {
			get { return (Tag)this.Tag; }
		}

		public ECB() : base() {
			
		}

		public ECB(Tag tag = null, String text = "", int loc_x = 0, int loc_y = 0) : this() {
			this.Text = text;
			this.Font = new System.Drawing.Font(Bld.font_family, Bld.font_size);
			this.Location = new Point(loc_x, loc_y);
			this.AutoSize = true;
			this.Height = this.FontHeight;
			// A fixed 50 pixels is added to the measured text width.
			this.Width = 50 + Util.MeasureDisplayStringWidth(this, text, this.Font);
			this.Tag = tag != null ? (Tag)tag.Clone() : null;
		}

		public ECB(Tag tag = null, String text = "", Point pt = new Point()) : this(tag, text, pt.X, pt.Y) {
			
		}

		public void updateReadOnly(bool editMode) {
			this.Enabled = editMode;
		}
	}

	public class ERB : RadioButton {
		public Tag tag {
			get { return (Tag)this.Tag; }
		}

		public ERB() : base() {
			
		}

		public ERB(Tag tag = null, String text = "", int loc_x = 0, int loc_y = 0) : this() {
			this.Text = text;
			this.Font = new System.Drawing.Font(Bld.font_family, Bld.font_size);
			this.AutoSize = true;
			// Mono's RadioButton only grows when auto-sized; let it shrink to its glyph and text.
			this.SetAutoSizeMode(AutoSizeMode.GrowAndShrink);
			this.Location = new Point(loc_x, loc_y);
			this.Height = this.FontHeight;
			this.Tag = tag != null ? (Tag)tag.Clone() : null;
		}

		public ERB(Tag tag = null, String text = "", Point pt = new Point()) : this(tag, text, pt.X, pt.Y) {
			
		}

		public void updateReadOnly(bool editMode) {
			this.Enabled = editMode;
		}
	}
}
