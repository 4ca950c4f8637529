/*
 * Edits a list of 18-byte timing blocks through a grid of controls, one row per block.
 * updateValues loads raw bytes into the list and rebuilds the grid with createDisplay, which tags
 * each control with a kind code plus its row index and then fills the controls from the bytes
 * through refreshDisplayLine. updateData walks the controls, packs each value back into its block
 * through the refreshDataBlockEntry overloads, and copies the blocks into one output Buffer. The
 * delete, add and move buttons change the list and rebuild the whole grid. A click on a
 * sync-scheme radio button writes its two bits at once and redraws only that row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GLib;

namespace EEdit2
{
internal class gbCeaDTD : baseCeaGroupBox
{
// IDs for each control, which include the block index
	const int TAG_PC = 0x100;
	const int TAG_HAP = 0x200;
	const int TAG_HBLANK = 0x300;
	const int TAG_HOFFSET = 0x400;
	const int TAG_HWIDTH = 0x500;
	const int TAG_HSIZE = 0x600;
	const int TAG_HBORDER = 0x700;
	const int TAG_INTER = 0x800;
	const int TAG_VAL = 0x900;
	const int TAG_VBLANK = 0xA00;
	const int TAG_VOFFSET = 0xB00;
	const int TAG_VWIDTH = 0xC00;
	const int TAG_VSIZE = 0xD00;
	const int TAG_VBORDER = 0xE00;
	const int TAG_NONE = 0xF00;
	const int TAG_FSR = 0x1000;
	const int TAG_FSL = 0x1100;
	const int TAG_2WAYR = 0x1200;
	const int TAG_2WAYL = 0x1300;
	const int TAG_4WAY = 0x1400;
	const int TAG_SBS = 0x1500;
	const int TAG_ANA = 0x1600;
	const int TAG_ANAB = 0x1700;
	const int TAG_DIG = 0x1800;
	const int TAG_DIGSEP = 0x1900;
	const int TAG_VPOL = 0x1A00;
	const int TAG_HPOL = 0x1B00;
	const int TAG_CB1 = 0x1C00;
	const int TAG_CB2 = 0x1D00;
	const int TAG_CB3 = 0x1E00;
	const int TAG_CB4 = 0x1F00;
	const int TAG_CB5 = 0x2000;

	/// <summary>
	/// Group boxes and the heading panel use tags far above the control kinds. The group boxes
	/// still add the row index, while the panel has one fixed tag.
	/// </summary>
	const int TAG_GBSD = 0x200000;
	const int TAG_GBSS = 0x300000;
	const int TAG_PNL = 0x400000;

	/// <summary>
	/// createDisplay reassigns these fields for every row, so after a build they hold the last
	/// row's controls; pnl_Paint reads only their positions, which are the same column positions on
	/// every row.
	/// </summary>
	GTextBox gtbPC;
	GTextBox gtbHAP;
	GTextBox gtbHBlank;
	GTextBox gtbHOffset;
	GTextBox gtbHWidth;
	GTextBox gtbHSize;
	GTextBox gtbHBorder;
	GTextBox gtbVAL;
	GTextBox gtbVBlank;
	GTextBox gtbVOffset;
	GTextBox gtbVWidth;
	GTextBox gtbVSize;
	GTextBox gtbVBorder;
	ECB cbInter;
	ERB rbNone, rbFSR, rbFSL, rb2WAYR, rb2WAYL, rb4WAY, rbSBS,
		rbANA, rbANAB, rbDIG, rbDIGSEP;
	ECB cb1, cb2, cb3, cb4, cb5;

	GroupBox gbSD, gbSS;

	/// <summary>
	/// Top-left of the first row. Its Y is also the height of the band above the rows where
	/// pnl_Paint draws the column headings.
	/// </summary>
	System.Drawing.Point ptStart;

	// a list of 18-byte data blocks
	public List<dataBlock> dbs = new List<dataBlock>();


public gbCeaDTD()
{
	Text = "CEA Detailed Timing Descriptor";
	addAddButton(true);
}

public override Buffer updateData()
{
	// Pulls the controls' current values into dbs first, then concatenates the blocks at 18 bytes
	// apiece into a fresh Buffer at offset 0.
	Buffer b = new Buffer();
	b.len = 0;
	b.offset = 0;
	int i;

	updateDataFromControls(Controls);

	i = 0;
	while (i < dbs.Count())
	{
		// A block whose first two bytes, the pixel clock, are both zero ends the output, and every
		// block after it is left out. With three blocks and a zero clock in block 1, len comes out
		// as 18.
		if (dbs[i].data[0] == 0 && dbs[i].data[1] == 0)
			break;
		
		for (int j = 0; j < 18; ++j)
			b.data[18 * i + j] = dbs[i].data[j];

		++i;
	}

	b.len = 18 * i;
	b.offset = 0;

	return (b);
}

/// <summary>
/// Walks a control collection depth-first, descending into group boxes, and hands each text box,
/// ECB and ERB to the matching refreshDataBlockEntry overload. Buttons, labels and the panel are
/// passed over. The return value counts the controls at this level only, not nested ones.
/// </summary>
private int updateDataFromControls(Control.ControlCollection controls)
{
	int i = 0;

	while (i < controls.Count)
	{
		if (controls[i] is GroupBox)
		{
			GroupBox gb = (GroupBox)controls[i];
			updateDataFromControls(gb.Controls);
		}
		else if (controls[i] is GTextBox)
		{
			GTextBox gtb = (GTextBox)controls[i];
			refreshDataBlockEntry(gtb);
		}
		else if (controls[i] is ECB)
		{
			ECB ecb = (ECB)controls[i];
			refreshDataBlockEntry(ecb);
		}
		else if (controls[i] is ERB)
		{
			ERB erb = (ERB)controls[i];
			refreshDataBlockEntry(erb);
		}

		++i;
	}

	return (i);
}

public void updateValues(int index, byte[] b, int offset)
{
	// Any index past the end appends a new block at the end of the list, so blocks fed in order 0,
	// 1, 2 grow the list one at a time.
	if (index > dbs.Count() - 1)
	{
		dataBlock dbNew = new dataBlock(b, offset, 18);
		dbs.Add(dbNew);
	}
	else
	{
		dbs[index].update(b, offset, 18);
	}

	// The whole grid is rebuilt on every call, so loading n blocks one by one builds it n times.
	createDisplay();
}

private void createDisplay()
{

	// Throws away every control and lays out one row per block from scratch: three buttons, a row
	// number, thirteen text boxes, the interlace box and two group boxes. Rows start to the right
	// of the add button.
	ptStart = new Point(ptAddButton.X + szAddButton.Width + Bld.padding,
			ptAddButton.Y);

	Button b;

	// determine label height based on label strings
	Graphics g = CreateGraphics();
	Panel pnl = new Panel();
	pnl.Font = new Font(Bld.font_family, Bld.font_size);
	// The first row's Y is the measured width of a 22-character string in the panel font, and that
	// much room is left above the rows for headings.
	ptStart.Y = Util.MeasureDisplayStringWidth(g,
				"8888888888888888888888", pnl.Font);

	// Disposing and rebuilding every control keeps the tag indices equal to the list positions
	// after a delete or a move.
	Util.disposeControls(Controls);
	addAddButton(true);

	int x, w;

	Point pt = ptStart;

	for (int i = 0; i < dbs.Count(); ++i)
	{

		// Row top, kept so both group boxes can be placed against it after pt has moved along the
		// row.
		int dtdY = pt.Y;
		Image imgDel = (Image)Form1.resource.GetObject("Delete");
		b = addImageButton(pt, null, new Tag(GTAG_DEL + i), imgDel, "Delete");

		pt.Offset(b.Width, 0);
		Image imgUp = (Image)Form1.resource.GetObject("ArrowUp");
		b = addImageButton(pt, null, new Tag(GTAG_UP + i), imgUp, "Move up");
		// Up is hidden on the first row and down on the last, which keeps the i - 1 and i + 1
		// lookups in btn_Click inside the list.
		b.Visible = (i != 0);

		pt.Offset(b.Width, 0);
		Image imgDn = (Image)Form1.resource.GetObject("ArrowDown");
		b = addImageButton(pt, null, new Tag(GTAG_DOWN + i), imgDn, "Move down");
		b.Visible = (i != (dbs.Count() - 1));

		string str = "#" + (i + 1);

		pt.Offset(b.Width + Bld.padding / 2, 0);
		ELBL elblDTD = new ELBL(null, str, 0, pt, ContentAlignment.TopLeft);

		Controls.Add(elblDTD);


		pt.Offset(elblDTD.Width + Bld.padding / 2, 0);
		w = Util.MeasureDisplayStringWidth(g, "88888", Font);
		// Pixel clock in MHz, from 0 to 999.999, shown with two decimals to match the 10 kHz step
		// stored in the block.
		gtbPC = Util.GTB(pt, w, TAG_PC + i, GTextBox.StringBase.Fraction,
					0, 999.999, HorizontalAlignment.Center);
		gtbPC.Format = "F2";
		Controls.Add(gtbPC);

		pt.Offset(gtbPC.Width + Bld.padding, 0);

		w = Util.MeasureDisplayStringWidth(g, "888", Font);
		// The 12-bit fields accept 0 to 4095 in hexadecimal entry, and each box is sized by the
		// number of digits measured.
		gtbHAP = Util.GTB(pt, w, TAG_HAP + i, GTextBox.StringBase.Hexadecimal,
					0, 4095, HorizontalAlignment.Center);
		Controls.Add(gtbHAP);

		pt.Offset(gtbHAP.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "888", Font);
		gtbHBlank = Util.GTB(pt, w, TAG_HBLANK + i, GTextBox.StringBase.Hexadecimal,
					0, 4095, HorizontalAlignment.Center);
		Controls.Add(gtbHBlank);

		pt.Offset(gtbHBlank.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "888", Font);
		gtbHOffset = Util.GTB(pt, w, TAG_HOFFSET + i, GTextBox.StringBase.Hexadecimal,
				      0, 1023, HorizontalAlignment.Center);
		Controls.Add(gtbHOffset);

		pt.Offset(gtbHOffset.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "88", Font);
		gtbHWidth = Util.GTB(pt, w, TAG_HWIDTH + i, GTextBox.StringBase.Hexadecimal,
					0, 255, HorizontalAlignment.Center);
		Controls.Add(gtbHWidth);

		pt.Offset(gtbHWidth.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "888", Font);
		gtbHSize = Util.GTB(pt, w, TAG_HSIZE + i, GTextBox.StringBase.Hexadecimal,
				    0, 4095, HorizontalAlignment.Center);
		Controls.Add(gtbHSize);

		pt.Offset(gtbHSize.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "88", Font);
		gtbHBorder = Util.GTB(pt, w, TAG_HBORDER + i, GTextBox.StringBase.Hexadecimal,
					0, 255, HorizontalAlignment.Center);
		Controls.Add(gtbHBorder);

		pt.Offset(gtbHBorder.Width + Bld.padding, 0);

		w = Util.MeasureDisplayStringWidth(g, "888", Font);
		gtbVAL = Util.GTB(pt, w, TAG_VAL + i, GTextBox.StringBase.Hexadecimal,
				  0, 4095, HorizontalAlignment.Center);
		Controls.Add(gtbVAL);

		pt.Offset(gtbVAL.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "888", Font);
		gtbVBlank = Util.GTB(pt, w, TAG_VBLANK + i, GTextBox.StringBase.Hexadecimal,
					0, 4095, HorizontalAlignment.Center);
		Controls.Add(gtbVBlank);

		pt.Offset(gtbVBlank.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "888", Font);
		gtbVOffset = Util.GTB(pt, w, TAG_VOFFSET + i, GTextBox.StringBase.Hexadecimal,
				      0, 1023, HorizontalAlignment.Center);
		Controls.Add(gtbVOffset);

		pt.Offset(gtbVOffset.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "88", Font);
		gtbVWidth = Util.GTB(pt, w, TAG_VWIDTH + i, GTextBox.StringBase.Hexadecimal,
					0, 255, HorizontalAlignment.Center);
		Controls.Add(gtbVWidth);

		pt.Offset(gtbVWidth.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "888", Font);
		gtbVSize = Util.GTB(pt, w, TAG_VSIZE + i, GTextBox.StringBase.Hexadecimal,
				    0, 4095, HorizontalAlignment.Center);
		Controls.Add(gtbVSize);

		pt.Offset(gtbVSize.Width + Bld.padding / 2, 0);

		w = Util.MeasureDisplayStringWidth(g, "88", Font);
		gtbVBorder = Util.GTB(pt, w, TAG_VBORDER + i, GTextBox.StringBase.Hexadecimal,
					0, 255, HorizontalAlignment.Center);
		Controls.Add(gtbVBorder);

		// The interlace box sits 4 pixels lower to line up with the text boxes; the next offset
		// undoes the shift.
		pt.Offset(gtbVBorder.Width + Bld.padding, 4);

		cbInter = new ECB(new Tag(TAG_INTER + i), "", pt);
		Controls.Add(cbInter);

		pt.Offset(0, -4);
		gbSD = new GroupBox();
		pt.X += cbInter.Width + Bld.padding;
		// Each group box is raised by half its font height from the row top, and its children are
		// placed at Y 10 inside it.
		pt.Y = dtdY - gbSD.Font.Height / 2;
		gbSD.Tag = new Tag(TAG_GBSD + i);
		gbSD.Location = pt;

		x = gbSD.Font.Height / 2;
		Point pt2 = new Point(x, 10);

		// The seven stereo buttons share this row's own gbSD, so each row keeps a separate group.
		rbNone = new ERB(new Tag(TAG_NONE + i), "", pt2);
		gbSD.Controls.Add(rbNone);
		pt2.Offset(rbNone.Width + Bld.padding / 2, 0);

		rbFSR = new ERB(new Tag(TAG_FSR + i), "", pt2);
		gbSD.Controls.Add(rbFSR);
		pt2.Offset(rbFSR.Width + Bld.padding / 2, 0);

		rbFSL = new ERB(new Tag(TAG_FSL + i), "", pt2);
		gbSD.Controls.Add(rbFSL);
		pt2.Offset(rbFSL.Width + Bld.padding / 2, 0);

		rb2WAYR = new ERB(new Tag(TAG_2WAYR + i), "", pt2);
		gbSD.Controls.Add(rb2WAYR);
		pt2.Offset(rb2WAYR.Width + Bld.padding / 2, 0);

		rb2WAYL = new ERB(new Tag(TAG_2WAYL + i), "", pt2);
		gbSD.Controls.Add(rb2WAYL);
		pt2.Offset(rb2WAYL.Width + Bld.padding / 2, 0);

		rb4WAY = new ERB(new Tag(TAG_4WAY + i), "", pt2);
		gbSD.Controls.Add(rb4WAY);
		pt2.Offset(rb4WAY.Width + Bld.padding / 2, 0);

		rbSBS = new ERB(new Tag(TAG_SBS + i), "", pt2);
		gbSD.Controls.Add(rbSBS);


		gbSD.BackColor = Form1.clrCol1;
		gbSD.Width = 10 * rbNone.Width;
		gbSD.Height = rbNone.Height + Bld.padding + Bld.padding / 2;

		Controls.Add(gbSD);


		gbSS = new GroupBox();
		pt.X += gbSD.Width + Bld.padding;
		pt.Y = dtdY - gbSS.Font.Height / 2;
		gbSS.Tag = new Tag(TAG_GBSS + i);
		gbSS.Location = pt;

		x = gbSS.Font.Height / 2;
		Point pt3 = new Point(x, 10);

		rbANA = new ERB(new Tag(TAG_ANA + i), "", pt3);
		// Only the sync-scheme buttons get a Click handler. Choosing one updates the bits and
		// redraws the row at once, showing the option boxes for that scheme.
		rbANA.Click += new EventHandler(rbSS_Click);
		gbSS.Controls.Add(rbANA);
		pt3.Offset(rbANA.Width + Bld.padding / 2, 0);

		rbANAB = new ERB(new Tag(TAG_ANAB + i), "", pt3);
		rbANAB.Click += new EventHandler(rbSS_Click);
		gbSS.Controls.Add(rbANAB);
		pt3.Offset(rbANAB.Width + Bld.padding / 2, 0);

		rbDIG = new ERB(new Tag(TAG_DIG + i), "", pt3);
		rbDIG.Click += new EventHandler(rbSS_Click);
		gbSS.Controls.Add(rbDIG);
		pt3.Offset(rbDIG.Width + Bld.padding / 2, 0);

		rbDIGSEP = new ERB(new Tag(TAG_DIGSEP + i), "", pt3);
		rbDIGSEP.Click += new EventHandler(rbSS_Click);
		gbSS.Controls.Add(rbDIGSEP);
		pt3.Offset(rbDIGSEP.Width + Bld.padding / 2, 0);

		// Five option boxes follow. For every sync scheme, refreshDisplayLine leaves exactly two
		// of them visible.
		cb1 = new ECB(new Tag(TAG_CB1 + i), "", pt3);
		gbSS.Controls.Add(cb1);
		pt3.Offset(cb1.Width + Bld.padding / 2, 0);
		cb2 = new ECB(new Tag(TAG_CB2 + i), "", pt3);
		gbSS.Controls.Add(cb2);
		pt3.Offset(cb2.Width + Bld.padding / 2, 0);
		cb3 = new ECB(new Tag(TAG_CB3 + i), "", pt3);
		gbSS.Controls.Add(cb3);
		pt3.Offset(cb3.Width + Bld.padding / 2, 0);
		cb4 = new ECB(new Tag(TAG_CB4 + i), "", pt3);
		gbSS.Controls.Add(cb4);
		pt3.Offset(cb4.Width + Bld.padding / 2, 0);
		cb5 = new ECB(new Tag(TAG_CB5 + i), "", pt3);
		gbSS.Controls.Add(cb5);

		gbSS.BackColor = Form1.clrCol2;
		gbSS.Width = 13 * rbNone.Width;
		gbSS.Height = rbNone.Height + Bld.padding + Bld.padding / 2;

		Controls.Add(gbSS);

		// The next row starts back at the left edge, one button height plus padding lower; b is
		// this row's down button.
		pt = new Point(ptStart.X, pt.Y);
		pt.Offset(0, b.Height + Bld.padding);

	} // i
	g.Dispose();

	// panel behind grid for column shading and labels
	pt = new Point(gtbPC.Location.X,
		       ptAddButton.Y);
	pnl.Location = pt;
	pnl.Size = new Size((gbSS.Location.X + gbSS.Width)
			    - gtbPC.Location.X,
			    gbSS.Location.Y);
	pnl.BackColor = Color.Transparent;
	pnl.Tag = new Tag(TAG_PNL);
	// The paint handler draws the column shading and the headings.
	pnl.Paint += new PaintEventHandler(pnl_Paint);

	Controls.Add(pnl);

	postCreate();
	// Fills the new controls from the bytes; until this runs, every box holds its default.
	refreshDisplay();

} // createDisplay

protected override void OnCreateControl()
{
	base.OnCreateControl();
	// Mono stacks child windows in the order it makes them: once they are shown, put the panel behind the rows
	BeginInvoke((MethodInvoker)delegate
	{
		// Removing and re-adding the panel moves it to the end of Controls, which WinForms treats
		// as the back of the z-order.
		Control pnl = Util.findControl(Controls, new Tag(TAG_PNL));
		// The panel exists only after createDisplay has run, so it can be missing here.
		if (pnl != null)
		{
			Controls.Remove(pnl);
			Controls.Add(pnl);
		}
	});
}


private void refreshDisplayLine(int index)
{
	// Decodes block index into its row's controls, finding each control by tag. Bytes 0 and 1 hold
	// the clock little-endian in 10 kHz units: 0x10 and 0x27 give 10000, shown as 100.00.
	findGTB(TAG_PC + (index)).ValueAsDecimalFraction =
	(dbs[index].data[0] + 256 * dbs[index].data[1]) / 100.0;

	// Byte 4 carries the high nibbles of active pixels (upper) and blanking (lower). Byte 2 = 0x80
	// with byte 4 = 0x7A gives 0x80 + (0x70 << 4) = 1920.
	findGTB(TAG_HAP + (index)).ValueAsDecimal =
	dbs[index].data[2] + ((dbs[index].data[4] & 0xF0) << 4);

	findGTB(TAG_HBLANK + (index)).ValueAsDecimal =
	dbs[index].data[3] + ((dbs[index].data[4] & 0x0F) << 8);

	findGTB(TAG_VAL + (index)).ValueAsDecimal =
	dbs[index].data[5] + ((dbs[index].data[7] & 0xF0) << 4);

	findGTB(TAG_VBLANK + (index)).ValueAsDecimal =
	dbs[index].data[6] + ((dbs[index].data[7] & 0x0F) << 8);

	// Byte 11 packs two top bits of each sync field, from the high end: horizontal offset,
	// horizontal width, vertical offset, vertical width.
	findGTB(TAG_HOFFSET + (index)).ValueAsDecimal =
	dbs[index].data[8] + ((dbs[index].data[11] & 0xC0) << 2);

	findGTB(TAG_HWIDTH + (index)).ValueAsDecimal =
	dbs[index].data[9] + ((dbs[index].data[11] & 0x30) << 4);

	// Vertical offset and width are 6-bit: a nibble of byte 10 plus two bits of byte 11. Byte 10 =
	// 0x35 and byte 11 = 0x06 give offset 3 + (0x04 << 2) = 19 and width 5 + (0x02 << 4) = 37.
	findGTB(TAG_VOFFSET + (index)).ValueAsDecimal =
	((dbs[index].data[10] & 0xF0) >> 4) + ((dbs[index].data[11] & 0x0C) << 2);

	findGTB(TAG_VWIDTH + (index)).ValueAsDecimal =
	(dbs[index].data[10] & 0x0F) + ((dbs[index].data[11] & 0x03) << 4);

	findGTB(TAG_HSIZE + (index)).ValueAsDecimal =
	dbs[index].data[12] + ((dbs[index].data[14] & 0xF0) << 4);

	findGTB(TAG_VSIZE + (index)).ValueAsDecimal =
	dbs[index].data[13] + ((dbs[index].data[14] & 0x0F) << 8);

	findGTB(TAG_HBORDER + (index)).ValueAsDecimal =
	dbs[index].data[15];

	findGTB(TAG_VBORDER + (index)).ValueAsDecimal =
	dbs[index].data[16];

	// Byte 17 holds all the flags: 0x80 interlace, 0x40/0x20/0x01 stereo mode, 0x10/0x08 sync
	// scheme and 0x04/0x02 scheme-dependent options.
	findCB(TAG_INTER + (index)).Checked =
	isSet(dbs[index].data[17], 0x80);

	byte b = dbs[index].data[17];
	// The cases cover every mix of 0x40 and 0x20, and bit 0x01 counts only when one of them is
	// set. So exactly one of the seven is checked for any byte, and both clear means None whatever
	// 0x01 holds.
	findRB(TAG_NONE + (index)).Checked = (!isSet(b, 0x40) && !isSet(b, 0x20));
	findRB(TAG_FSR + (index)).Checked = (!isSet(b, 0x40) && isSet(b, 0x20) && !isSet(b, 0x01));
	findRB(TAG_FSL + (index)).Checked = (isSet(b, 0x40) && !isSet(b, 0x20) && !isSet(b, 0x01));
	findRB(TAG_2WAYR + (index)).Checked = (!isSet(b, 0x40) && isSet(b, 0x20) && isSet(b, 0x01));
	findRB(TAG_2WAYL + (index)).Checked = (isSet(b, 0x40) && !isSet(b, 0x20) && isSet(b, 0x01));
	findRB(TAG_4WAY + (index)).Checked = (isSet(b, 0x40) && isSet(b, 0x20) && !isSet(b, 0x01));
	findRB(TAG_SBS + (index)).Checked = (isSet(b, 0x40) && isSet(b, 0x20) && isSet(b, 0x01));

	findRB(TAG_ANA + (index)).Checked = (!isSet(b, 0x10) && !isSet(b, 0x08));
	findRB(TAG_ANAB + (index)).Checked = (!isSet(b, 0x10) && isSet(b, 0x08));
	findRB(TAG_DIG + (index)).Checked = (isSet(b, 0x10) && !isSet(b, 0x08));
	findRB(TAG_DIGSEP + (index)).Checked = (isSet(b, 0x10) && isSet(b, 0x08));

	ECB ecb;

	// Bits 0x04 and 0x02 show in different boxes per scheme. Digital composite (0x10 set, 0x08
	// clear) shows CB1 for 0x04 and CB3 for 0x02.
	ecb = findCB(TAG_CB1 + (index));
	ecb.Checked = isSet(b, 0x04);
	ecb.Visible = (!isSet(b, 0x10) || !isSet(b, 0x08));	// all but digital/separate

	ecb = findCB(TAG_CB2 + (index));
	ecb.Checked = isSet(b, 0x02);
	ecb.Visible = (!isSet(b, 0x10));			// analog only

	ecb = findCB(TAG_CB3 + (index));
	ecb.Checked = isSet(b, 0x02);
	ecb.Visible = (isSet(b, 0x10) && !isSet(b, 0x08));	// digital/comp only

	ecb = findCB(TAG_CB4 + (index));
	ecb.Checked = isSet(b, 0x04);
	ecb.Visible = (isSet(b, 0x10) && isSet(b, 0x08));	// digital/sep only

	ecb = findCB(TAG_CB5 + (index));
	ecb.Checked = isSet(b, 0x02);
	ecb.Visible = (isSet(b, 0x10) && isSet(b, 0x08));	// digital/sep only

} // refreshDisplayLine



private void refreshDisplay()
{
	// Only called after a full rebuild, to load every row.
	for (int i = 0; i < dbs.Count(); ++i)
	{
		refreshDisplayLine(i);

	} // i

} // refreshDisplay

private void refreshDataBlockEntry(GTextBox gtb)
{
	// Writes one text box's value into its block and rewrites only the bits that field owns; a
	// shared byte is masked so the other field's bits survive.
	Tag t = (Tag)gtb.Tag;
	int key, i;

	i = t.id & 0x00FF;
	key = t.id & KEYMASK;

	// The clock box holds a fraction and is read separately below, so val stays 0 for it.
	uint val = ((gtb.Base == GTextBox.StringBase.Fraction) ? 0 :
		    (uint)gtb.ValueAsDecimal);

	switch (key)
	{
	case TAG_PC:
		// The clock is rounded to the nearest 10 kHz unit when scaled back. Anything above
		// 655.35 MHz loses its bits beyond the 16 stored.
		uint pc = (uint)Math.Round(100 * gtb.ValueAsDecimalFraction);
		// Stored little-endian: 148.5 MHz becomes 14850 = 0x3A02, so byte 0 = 0x02 and byte 1 =
		// 0x3A.
		dbs[i].data[0] = (byte)(pc & 0x00FF);
		dbs[i].data[1] = (byte)((pc >> 8) & 0x00FF);
		break;

	case TAG_HAP:
		// 1920 (0x780) puts 0x80 in byte 2 and 7 in the upper nibble of byte 4; the lower nibble
		// is kept for blanking.
		dbs[i].data[2] = (byte)(val & 0x00FF);
		dbs[i].data[4] = (byte)((dbs[i].data[4] & 0x0F)
					+ ((val & 0x0F00) >> 4));
		break;

	case TAG_HBLANK:
		dbs[i].data[3] = (byte)(val & 0x00FF);
		dbs[i].data[4] = (byte)((dbs[i].data[4] & 0xF0)
					+ ((val & 0x0F00) >> 8));
		break;

	case TAG_HOFFSET:
		// Bits 8 and 9 go to the top two bits of byte 11: 1023 (0x3FF) stores 0xFF in byte 8 and
		// adds 0xC0 to byte 11.
		dbs[i].data[8] = (byte)(val & 0x00FF);
		dbs[i].data[11] = (byte)((dbs[i].data[11] & 0x3F)
					 + ((val & 0x0300) >> 2));
		break;

	case TAG_HWIDTH:
		dbs[i].data[9] = (byte)(val & 0x00FF);
		// Mask 0xCF keeps every field of byte 11 except bits 0x30.
		dbs[i].data[11] = (byte)((dbs[i].data[11] & 0xCF)
					 + ((val & 0x0300) >> 4));
		break;

	case TAG_HSIZE:
		dbs[i].data[12] = (byte)(val & 0x00FF);
		dbs[i].data[14] = (byte)((dbs[i].data[14] & 0x0F)
					 + ((val & 0x0F00) >> 4));
		break;

	case TAG_HBORDER:
		dbs[i].data[15] = (byte)(val & 0x00FF);
		break;

	case TAG_VAL:
		dbs[i].data[5] = (byte)(val & 0x00FF);
		dbs[i].data[7] = (byte)((dbs[i].data[7] & 0x0F)
					+ ((val & 0x0F00) >> 4));
		break;

	case TAG_VBLANK:
		dbs[i].data[6] = (byte)(val & 0x00FF);
		dbs[i].data[7] = (byte)((dbs[i].data[7] & 0xF0)
					+ ((val & 0x0F00) >> 8));
		break;

	case TAG_VOFFSET:
		// The low nibble goes to the upper half of byte 10 and bits 4-5 to 0x0C of byte 11. 19
		// (0x13) gives upper nibble 3 and 0x04 in byte 11.
		dbs[i].data[10] = (byte)((dbs[i].data[10] & 0x0F)
					 + ((val & 0x000F) << 4));
		dbs[i].data[11] = (byte)((dbs[i].data[11] & 0xF3)
					 + ((val & 0x0030) >> 2));
		break;

	case TAG_VWIDTH:
		dbs[i].data[10] = (byte)((dbs[i].data[10] & 0xF0)
					 + (val & 0x000F));
		dbs[i].data[11] = (byte)((dbs[i].data[11] & 0xFC)
					 + ((val & 0x0030) >> 4));
		break;

	case TAG_VSIZE:
		dbs[i].data[13] = (byte)(val & 0x00FF);
		dbs[i].data[14] = (byte)((dbs[i].data[14] & 0xF0)
					 + ((val & 0x0F00) >> 8));
		break;

	case TAG_VBORDER:
		dbs[i].data[16] = (byte)(val & 0x00FF);
		break;

	default:
		break;
	} // switch

} // refreshDataBlockEntry(GTextBox)

// 0x40 = fsl/2wayl, 0x20 = fsr/2wayr, 0x01 = twoway option

// anaComp 0x00, anaBipo 0x08, digComp 0x10, digSep 0x18
private void refreshDataBlockEntry(ERB erb)
{
	// Only the checked button of a group writes; unchecked ones break out at once. Mask 0x9E
	// clears the three stereo bits (0x40, 0x20, 0x01) and keeps the interlace, sync and option
	// bits.
	Tag t = (Tag)erb.Tag;
	int key, i;

	i = t.id & 0x00FF;
	key = t.id & KEYMASK;

	// The option boxes are looked up by row so the sync-scheme cases can copy them into bits 0x04
	// and 0x02.
	ECB cbSerrate = findCB(TAG_CB1 + i);
	ECB cbSyncOnRGB = findCB(TAG_CB2 + i);
	ECB cbCompPolarity = findCB(TAG_CB3 + i);
	ECB cbVPolarity = findCB(TAG_CB4 + i);
	ECB cbHPolarity = findCB(TAG_CB5 + i);

	switch (key)
	{
	case TAG_NONE:
		if (!erb.Checked)
			break;
		dbs[i].data[17] = (byte)(dbs[i].data[17] & 0x9E);
		break;

	case TAG_FSR:
		if (!erb.Checked)
			break;
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0x9E) | 0x20);
		break;

	case TAG_FSL:
		if (!erb.Checked)
			break;
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0x9E) | 0x40);
		break;

	case TAG_2WAYR:
		if (!erb.Checked)
			break;
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0x9E) | 0x20 | 0x01);
		break;

	case TAG_2WAYL:
		if (!erb.Checked)
			break;
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0x9E) | 0x40 | 0x01);
		break;

	case TAG_4WAY:
		if (!erb.Checked)
			break;
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0x9E) | 0x40 | 0x20);
		break;

	case TAG_SBS:
		if (!erb.Checked)
			break;
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0x9E) | 0x40 | 0x20 | 0x01);
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFB) | (cbSerrate.Checked ? 0x04 : 0));
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFD) | (cbSyncOnRGB.Checked ? 0x02 : 0));
		break;

	case TAG_ANA:
		if (!erb.Checked)
			break;
		// Mask 0xE7 clears both sync bits. The scheme value is then added, and the two option bits
		// are rewritten from the boxes that scheme shows.
		dbs[i].data[17] = (byte)(dbs[i].data[17] & 0xE7);
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFB) | (cbSerrate.Checked ? 0x04 : 0));
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFD) | (cbSyncOnRGB.Checked ? 0x02 : 0));
		break;

	case TAG_ANAB:
		if (!erb.Checked)
			break;
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xE7) | 0x08);
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFB) | (cbSerrate.Checked ? 0x04 : 0));
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFD) | (cbSyncOnRGB.Checked ? 0x02 : 0));
		break;

	case TAG_DIG:
		if (!erb.Checked)
			break;
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xE7) | 0x10);
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFB) | (cbSerrate.Checked ? 0x04 : 0));
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFD) | (cbCompPolarity.Checked ? 0x02 : 0));
		break;

	case TAG_DIGSEP:
		if (!erb.Checked)
			break;
		// For digital separate, 0x04 comes from the V polarity box and 0x02 from the H polarity
		// box; both checked gives low bits 0x18 | 0x04 | 0x02 = 0x1E.
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xE7) | 0x18);
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFB) | (cbVPolarity.Checked ? 0x04 : 0));
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0xFD) | (cbHPolarity.Checked ? 0x02 : 0));
		break;

	default:
		break;
	}

} // refreshDataBlockEntry(ERB)

private void refreshDataBlockEntry(ECB ecb)
{
	Tag t = (Tag)ecb.Tag;
	int key, i;

	i = t.id & 0x00FF;
	key = t.id & KEYMASK;

	// Only the interlace box writes here. The option boxes in the sync group are read by the
	// sync-scheme buttons instead.
	switch (key)
	{
	case TAG_INTER:
		// Replaces bit 0x80 and keeps the other seven bits.
		dbs[i].data[17] = (byte)((dbs[i].data[17] & 0x7F) + (ecb.Checked ? 0x80 : 0x00));
		break;

	default:
		break;
	}

} // refreshDataBlockEntry(ECB)

private void pnl_Paint(object sender, PaintEventArgs e)
{
	// Draws the shaded column bands and headings on the panel behind the rows, taking positions
	// from the last row's controls.
	Graphics g = e.Graphics;
	Font font = new Font(Bld.font_family, Bld.font_size);

	float x, y;

	// Control X positions are in form coordinates. Subtracting gtbPC's X, the panel's left edge,
	// turns them into panel coordinates, and half a font height more shifts each heading left of
	// its column centre.
	float offsetX = gtbPC.Location.X + font.Height / 2;
	Panel p = (Panel)sender;

	y = ptStart.Y - gtbPC.Height - Bld.padding;

	// Each band extends 4 pixels past both sides of its columns and runs the panel's full height.
	// The colours alternate between two brushes, matching the group box back colours.
	Rectangle r = new Rectangle(gtbHAP.Location.X - p.Location.X - 4, 0,
	gtbHBorder.Location.X + gtbHBorder.Width - gtbHAP.Location.X + 8,
	p.Height);
	g.FillRectangle(Form1.brCol1, r);

	r = new Rectangle(gtbVAL.Location.X - p.Location.X - 4, 0,
	gtbVBorder.Location.X + gtbVBorder.Width - gtbVAL.Location.X + 8,
	p.Height);
	g.FillRectangle(Form1.brCol2, r);

	r = new Rectangle(gbSD.Location.X - p.Location.X - 4, 0,
	gbSD.Width + 8, p.Height);
	g.FillRectangle(Form1.brCol1, r);

	r = new Rectangle(gbSS.Location.X - p.Location.X - 4, 0,
	gbSS.Width + 8, p.Height);
	g.FillRectangle(Form1.brCol2, r);

	x = gtbPC.Width / 2 - font.Height;
	drawText(g, "Pixel Clk (MHz)", x, y);

	x = gtbHAP.Location.X + gtbHAP.Width / 2 - offsetX;
	drawText(g, "Active Pixels", x, y);
	// Each group caption is drawn at Y 10 over its group's first column.
	g.DrawString("HORIZONTAL", font, Form1.brBlack, new PointF(x, 10));

	x = gtbHBlank.Location.X + gtbHBlank.Width / 2 - offsetX;
	drawText(g, "Blank", x, y);

	x = gtbHOffset.Location.X + gtbHOffset.Width / 2 - offsetX;
	drawText(g, "Sync Offset", x, y);

	x = gtbHWidth.Location.X + gtbHWidth.Width / 2 - offsetX;
	drawText(g, "Sync Width", x, y);

	x = gtbHSize.Location.X + gtbHSize.Width / 2 - offsetX;
	drawText(g, "Image Size", x, y);

	x = gtbHBorder.Location.X + gtbHBorder.Width / 2 - offsetX;
	drawText(g, "Border", x, y);

	x = gtbVAL.Location.X + gtbVAL.Width / 2 - offsetX;
	drawText(g, "Active Lines", x, y);
	g.DrawString("VERTICAL", font, Form1.brBlack, new PointF(x, 10));

	x = gtbVBlank.Location.X + gtbVBlank.Width / 2 - offsetX;
	drawText(g, "Blank", x, y);

	x = gtbVOffset.Location.X + gtbVOffset.Width / 2 - offsetX;
	drawText(g, "Sync Offset", x, y);

	x = gtbVWidth.Location.X + gtbVWidth.Width / 2 - offsetX;
	drawText(g, "Sync Width", x, y);

	x = gtbVSize.Location.X + gtbVSize.Width / 2 - offsetX;
	drawText(g, "Image Size", x, y);

	x = gtbVBorder.Location.X + gtbVBorder.Width / 2 - offsetX;
	drawText(g, "Border", x, y);

	x = cbInter.Location.X + cbInter.Width / 2 - offsetX;
	drawText(g, "Interlaced", x, y);

	// Buttons inside a group box are positioned relative to the box, so the box's X is added.
	x = gbSD.Location.X + rbNone.Location.X + rbNone.Width / 2 - offsetX;
	drawText(g, "None (Nominal)", x, y);
	g.DrawString("STEREO DISPLAY", font, Form1.brBlack, new PointF(x, 10));

	x = gbSD.Location.X + rbFSR.Location.X + rbFSR.Width / 2 - offsetX;
	drawText(g, "FS, R on sync", x, y);

	x = gbSD.Location.X + rbFSL.Location.X + rbFSL.Width / 2 - offsetX;
	drawText(g, "FS, L on sync", x, y);

	x = gbSD.Location.X + rb2WAYR.Location.X + rb2WAYR.Width / 2 - offsetX;
	drawText(g, "2-way, R on even", x, y);

	x = gbSD.Location.X + rb2WAYL.Location.X + rb2WAYL.Width / 2 - offsetX;
	drawText(g, "2-way, L on even", x, y);

	x = gbSD.Location.X + rb4WAY.Location.X + rb4WAY.Width / 2 - offsetX;
	drawText(g, "4-way", x, y);

	x = gbSD.Location.X + rbSBS.Location.X + rbSBS.Width / 2 - offsetX;
	drawText(g, "Side-by-Side", x, y);

	x = gbSS.Location.X + rbANA.Location.X + rbANA.Width / 2 - offsetX;
	drawText(g, "Analog Composite", x, y);
	g.DrawString("SYNC SCHEME", font, Form1.brBlack, new PointF(x, 10));

	x = gbSS.Location.X + rbANAB.Location.X + rbANAB.Width / 2 - offsetX;
	drawText(g, "Analog bipolar", x, y);

	x = gbSS.Location.X + rbDIG.Location.X + rbDIG.Width / 2 - offsetX;
	drawText(g, "Digital Composite", x, y);

	x = gbSS.Location.X + rbDIGSEP.Location.X + rbDIGSEP.Width / 2 - offsetX;
	drawText(g, "Digital separate", x, y);

	x = gbSS.Location.X + cb1.Location.X + cb1.Width / 2 - offsetX;
	drawText(g, "Serrate", x, y);

	x = gbSS.Location.X + cb2.Location.X + cb2.Width / 2 - offsetX;
	drawText(g, "Sync on RGB", x, y);

	x = gbSS.Location.X + cb3.Location.X + cb3.Width / 2 - offsetX;
	drawText(g, "Composite Polarity", x, y);

	x = gbSS.Location.X + cb4.Location.X + cb4.Width / 2 - offsetX;
	drawText(g, "V Polarity (+)", x, y);

	x = gbSS.Location.X + cb5.Location.X + cb5.Width / 2 - offsetX;
	drawText(g, "H Polarity (+)", x, y);
	// The font exists only for this paint call.
	font.Dispose();
} // pnl_Paint

private void rbSS_Click(object sender, EventArgs e)
{
	ERB erb = (ERB)sender;
	Tag t = (Tag)erb.Tag;
	// Sets the two sync bits straight from the clicked kind: digital separate gives 0x18, digital
	// composite 0x10, analog bipolar 0x08 and analog composite neither.
	int key = t.id & KEYMASK;
	int i = t.id & 0x00FF;
	byte b = dbs[i].data[17];

	b = setBit(b, 0x10, ((key == TAG_DIG) || (key == TAG_DIGSEP)));

	b = setBit(b, 0x08, ((key == TAG_ANAB) || (key == TAG_DIGSEP)));

	dbs[i].data[17] = b;
	// Reloads every control of the row from the bytes, which also switches the visible option
	// boxes.
	refreshDisplayLine(i);

} // rbSS_Click

public override void btn_Click(object sender, EventArgs e)
{
	Button b = (Button)sender;
	Tag t = (Tag)b.Tag;
	// Row buttons carry their row index in the low byte of the tag.
	int key = t.id & KEYMASK;
	int i = t.id & 0x00FF;

	if (key == GTAG_DEL)
	{
		dbs.RemoveAt(i);
		createDisplay();
	}

	else if (key == GTAG_ADD)
	{
		// A new block starts as all zero bytes, so its clock reads 0 until edited.
		byte[] data = new byte[32];
		dataBlock db = new dataBlock(data, 0, 32);
		dbs.Add(db);
		createDisplay();
	}

	else if (key == GTAG_UP)
	{
		// Swaps with the row above: for [A, B, C] and a click on B (i = 1), A is removed and
		// reinserted at 1, giving [B, A, C].
		dataBlock moveMe = dbs[i - 1];
		dbs.RemoveAt(i - 1);
		dbs.Insert(i, moveMe);
		createDisplay();
	}

	else if (key == GTAG_DOWN)
	{
		// Swaps with the row below: for [A, B, C] and a click on A (i = 0), B is removed and
		// reinserted at 0, giving [B, A, C].
		dataBlock moveMe = dbs[i + 1];
		dbs.RemoveAt(i + 1);
		dbs.Insert(i, moveMe);
		createDisplay();
	}

} // btn_Click

} // gbCeaDTD (class)
} // EEdit2
