/*
 * Keeps the data block editor consistent and writes it out. A timer tick marshals
 * delegateUpdateControls onto the UI thread every 200 ms. updateControlsMethod cascades enabled
 * states from the deep-colour box down through TMDS, the present flags and the HDMI, VIC and 3D
 * groups, and derives the VIC and 3D byte counts. updateTotalLength turns those counts into the
 * block length and decides whether Save is allowed. exportData reads the same enabled states and
 * lengths, so the bytes it writes match what the last update counted.
 */
using System;
using System.Windows.Forms;
using GLib;

namespace EEdit2
{
	internal partial class FormVSDB : Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Recomputes every dependent enabled state and length from the current check boxes. A
		/// group is enabled only when its parent is, so unchecking deep colour disables everything
		/// below it in one pass. It also corrects out-of-order check boxes a moment after the user
		/// makes them.
		/// </summary>
		public void updateControlsMethod()
		{
			clb_deepcolor.Enabled = cb_include_deepcolor.Checked;
			gbTMDS.Enabled = cb_include_deepcolor.Enabled && cb_include_deepcolor.Checked;
			lineTMDS.BorderColor = borderColor(gbTMDS.Enabled);
			
			gbPresent.Enabled = gbTMDS.Enabled && cb_include_tmds.Checked;
			linePresent.BorderColor = borderColor(gbPresent.Enabled);
			
			// Checklist items 0, 1 and 2 are HDMI, latency and interlaced latency. The same
			// indexes pick the flag bits in exportData and the two-byte counts in
			// updateTotalLength.
			gbLatency.Enabled = gbPresent.Enabled && clb_present.GetItemChecked(1); //Latency
			lineLatency.BorderColor = borderColor(gbLatency.Enabled);
			
			gbILatency.Enabled = gbPresent.Enabled && clb_present.GetItemChecked(2); //Ilatency
			lineILatency1.BorderColor = borderColor(gbILatency.Enabled);
			lineILatency2.BorderColor = lineILatency1.BorderColor;
			lineILatency3.BorderColor = lineILatency1.BorderColor;
			
			gbHDMI.Enabled = gbPresent.Enabled && clb_present.GetItemChecked(0); //HDMI
			lineHDMI1.BorderColor = borderColor(gbHDMI.Enabled);
			lineHDMI2.BorderColor = lineHDMI1.BorderColor;
			lineHDMI3.BorderColor = lineHDMI1.BorderColor;
			
			gbHDMIVIC.Enabled = gbHDMI.Enabled;
			lineHDMIVIC.BorderColor = borderColor(gbHDMIVIC.Enabled);
			
			
			// Keeps the checked VIC boxes a prefix. The statements run in order, so clearing one
			// clears all after it in the same call. Example: with 1 to 4 checked and 2 unchecked,
			// 3 is cleared, and then 4 as well.
			if(!cb_hdmivic_1.Checked) cb_hdmivic_2.Checked = false;
			if(!cb_hdmivic_2.Checked) cb_hdmivic_3.Checked = false;
			if(!cb_hdmivic_3.Checked) cb_hdmivic_4.Checked = false;
			if(!cb_hdmivic_4.Checked) cb_hdmivic_5.Checked = false;
			if(!cb_hdmivic_5.Checked) cb_hdmivic_6.Checked = false;
			if(!cb_hdmivic_6.Checked) cb_hdmivic_7.Checked = false;
			
			tb_hdmi_vic1.Enabled = cb_hdmivic_1.Enabled && cb_hdmivic_1.Checked;
			tb_hdmi_vic2.Enabled = cb_hdmivic_2.Enabled && cb_hdmivic_2.Checked;
			tb_hdmi_vic3.Enabled = cb_hdmivic_3.Enabled && cb_hdmivic_3.Checked;
			tb_hdmi_vic4.Enabled = cb_hdmivic_4.Enabled && cb_hdmivic_4.Checked;
			tb_hdmi_vic5.Enabled = cb_hdmivic_5.Enabled && cb_hdmivic_5.Checked;
			tb_hdmi_vic6.Enabled = cb_hdmivic_6.Enabled && cb_hdmivic_6.Checked;
			tb_hdmi_vic7.Enabled = cb_hdmivic_7.Enabled && cb_hdmivic_7.Checked;
		
			updateHDMIVIC();
			
			// Counts checked VIC boxes (0 to 7, which fits the three bits exportData shifts left
			// by 5). A disabled group counts as none even if its boxes stay checked.
			uint hdmi_vic_count = 0;
			for(int i = 1; i <= 7; i++)
			{
				if(((CheckBox)findControl(gbHDMIVIC.Controls, ("cb_hdmivic_" + i.ToString()))).Checked) hdmi_vic_count++;
			}
			if(!gbHDMIVIC.Enabled) hdmi_vic_count = 0;
			tb_hdmi_vic_len.ValueAsHexadecimal = hdmi_vic_count;
			
			//3D HDMI
			gb3DStructure.Enabled = gbHDMI.Enabled;
			lineStructure1.BorderColor = borderColor(gb3DStructure.Enabled);
			lineStructure2.BorderColor = lineStructure1.BorderColor;
			lineStructure3.BorderColor = lineStructure1.BorderColor;
			clb_structure.Enabled = gb3DStructure.Enabled;
			
			gb3DMask.Enabled = gb3DStructure.Enabled && cb_include_structure.Checked;
			lineMask.BorderColor = borderColor(gb3DMask.Enabled);
			
			// 3D multi-present code: 0 with no structure, 1 with structure only, 2 with structure
			// and mask. gb3DMask is only enabled when gb3DStructure is, so the final else covers a
			// structure group that is enabled but not included.
			if(!gb3DStructure.Enabled && !gb3DMask.Enabled)
			{
				tb_3DMultiPresent.ValueAsHexadecimal = 0;
			}
			else if(gb3DStructure.Enabled && cb_include_structure.Checked &&
			        (!gb3DMask.Enabled || !cb_include_mask.Checked))
			{
				tb_3DMultiPresent.ValueAsHexadecimal = 1;
			}
			else if(gb3DStructure.Enabled && cb_include_structure.Checked && gb3DMask.Enabled && cb_include_mask.Checked)
			{
				tb_3DMultiPresent.ValueAsHexadecimal = 2;
			}
			else
			{
				tb_3DMultiPresent.ValueAsHexadecimal = 0;
			}
			
			
			//3D Extension
			gb3DExtension.Enabled = gbHDMI.Enabled;
			line3DX.BorderColor = borderColor(gb3DExtension.Enabled);
			
			//Ensure the VICs are ordered in 'firstcome, first serve'
			bool searchorder = true;
			bool[] has3D = new Boolean[17];
			uint total3DEntries = 0;
			for(int i = 1; i <= 16; i++)
			{
				Control cb = findControl(gb3DExtension.Controls, "cb_3dx_" + i.ToString());
				has3D[i] = ((CheckBox)cb).Checked;
				
				if(!has3D[i] && searchorder) searchorder = false;
				if(!searchorder) has3D[i] = false; //Invalidate, if the ordering is wrong.
				((CheckBox)cb).Checked = searchorder;
			}
			
			//Enable the text-boxes
			for(int i = 1; i <= 16; i++)
			{
				Control tb_vo = findControl(gb3DExtension.Controls, "tb_vicorder_" + i.ToString());
				Control tb_3dstruct = findControl(gb3DExtension.Controls, "tb_3dstructure_" + i.ToString());
				Control tb_3ddetail = findControl(gb3DExtension.Controls, "tb_3ddetail_" + i.ToString());
				Control tb_3drsvd = findControl(gb3DExtension.Controls, "tb_rsvd_" + i.ToString());
				
				
				tb_vo.Enabled = has3D[i] && gb3DExtension.Enabled;
				tb_3dstruct.Enabled = tb_vo.Enabled;
				// Detail and reserved are open only when the structure value is 8 or more. Each
				// open field adds one byte. Example: slots 1 and 2 with structures 0 and 8 give 1
				// + 2 = 3 bytes.
				tb_3ddetail.Enabled = ((GTextBox)tb_3dstruct).ValueAsHexadecimal >= 8 && tb_vo.Enabled;
				tb_3drsvd.Enabled = tb_3ddetail.Enabled;
				
				if(tb_vo.Enabled) total3DEntries++;
				if(tb_3ddetail.Enabled) total3DEntries++;				
			}
			
			// Structure and mask bytes are counted into the 3D length here, two each. This is why
			// updateTotalLength subtracts them again after adding this length.
			if(gb3DStructure.Enabled && cb_include_structure.Checked) total3DEntries += 2;
			if(gb3DMask.Enabled && cb_include_mask.Checked) total3DEntries += 2;
			
			if(!gb3DExtension.Enabled) total3DEntries = 0;
			tb_hdmi_3d_len.ValueAsHexadecimal = total3DEntries;
			
			updateTotalLength();
		}
		
		/// <summary>
		/// Labels each of the seven VIC slots, enabled or not, with the resource string keyed by
		/// its value. Values 1 to 4 have their own strings; any other value gets HDMI_VIC_00.
		/// </summary>
		private void updateHDMIVIC()
		{
			//tb_hdmi_vic1 etc...
			for(int i = 1; i <= 7; i++)
			{
				Control tb = findControl(gbHDMIVIC.Controls, "tb_hdmi_vic" + i.ToString());
				Control lbl = findControl(gbHDMIVIC.Controls, "lbl_hdmi_vic" + i.ToString());
				
				switch(((GTextBox)tb).ValueAsHexadecimal)
				{
					case 1:
						((Label)lbl).Text = Form1.resource.GetString("HDMI_VIC_01");
						break;
					case 2:
						((Label)lbl).Text = Form1.resource.GetString("HDMI_VIC_02");
						break;
					case 3:
						((Label)lbl).Text = Form1.resource.GetString("HDMI_VIC_03");
						break;
					case 4:
						((Label)lbl).Text = Form1.resource.GetString("HDMI_VIC_04");
						break;
					default:
						((Label)lbl).Text = Form1.resource.GetString("HDMI_VIC_00");
						break;
				}
			}
		}
		
		/// <summary>
		/// Counts payload bytes: 5 for the three ID and two SPA bytes, and one each for deep
		/// colour, TMDS and present. It adds two for each of the HDMI, latency and interlaced
		/// items, plus both lengths, plus one when _extended. Example: deep colour, TMDS, present
		/// and HDMI, with no VICs or 3D, give 5+1+1+1+2 = 10.
		/// </summary>
		private void updateTotalLength()
		{
			uint count = 5;
			if(gbDeepColor.Enabled && cb_include_deepcolor.Checked) count += 1;
			if(gbTMDS.Enabled && cb_include_tmds.Checked) count += 1;
			if(gbPresent.Enabled && cb_include_present.Checked) count += 1;
			if(clb_present.Enabled && clb_present.GetItemChecked(0)) count += 2;
			if(clb_present.Enabled && clb_present.GetItemChecked(1)) count += 2;
			if(clb_present.Enabled && clb_present.GetItemChecked(2)) count += 2;
			// These +2 and the matching -2 below cancel, since tb_hdmi_3d_len already holds the
			// structure and mask bytes. Adding before subtracting keeps the unsigned count from
			// wrapping.
			if(gb3DStructure.Enabled && cb_include_structure.Checked) count += 2;
			if(gb3DMask.Enabled && cb_include_mask.Checked) count += 2;
			count += tb_hdmi_vic_len.ValueAsHexadecimal;
			count += tb_hdmi_3d_len.ValueAsHexadecimal;
			if(gb3DStructure.Enabled && cb_include_structure.Checked) count -= 2;
			if(gb3DMask.Enabled && cb_include_mask.Checked) count -= 2;
			count += (uint) (_extended ? 1 : 0);
			
			tb_length.ValueAsHexadecimal = count;
			
			// 31 is the largest length that, added to 0x60 in the header, stays below 0x80. The
			// extended byte lowers the limit to 30. Anything longer shows the warning and keeps
			// Save disabled.
			lbl_warning.Visible = tb_length.ValueAsHexadecimal > (_extended? 30 : 31);
			btnSave.Enabled = !lbl_warning.Visible;
		}
		
		/// <summary>
		/// Writes the block from index 0 of _db.data in the order updateTotalLength counts it. Each
		/// optional byte follows only if the one before it was included, so an unchecked box
		/// returns early. Bytes past the last one written keep their old values.
		/// </summary>
		private void exportData()
		{
			int id = 0;
			// Header byte is 0x60 plus the length. Example: length 10 gives 0x6A, and id is then
			// 1.
			_db.data[id] = 0x60;
			_db.data[id++] += (byte)tb_length.ValueAsHexadecimal;
			
	
			if(_extended)
			{
				// This extra byte is the +1 that updateTotalLength adds for _extended.
				_db.data[id++] = 0x01;
			}
			
			// The three ID bytes are written least significant first. Example: 0x123456 is written
			// 56 34 12.
			_db.data[id++] = (byte)(tb_id.ValueAsHexadecimal & 0xff);
			_db.data[id++] = (byte)((tb_id.ValueAsHexadecimal >> 8)& 0xff);
			_db.data[id++] = (byte)((tb_id.ValueAsHexadecimal >> 16) & 0xff);
			
			// Each byte packs two SPA values, the first in the high nibble: a = 1 and b = 0 give
			// 0x10. Bits shifted above the byte are dropped by the cast.
			_db.data[id] = (byte)(tb_spa_a.ValueAsHexadecimal << 4);
			_db.data[id++] += (byte)tb_spa_b.ValueAsHexadecimal;
			_db.data[id] = (byte)(tb_spa_c.ValueAsHexadecimal << 4);
			_db.data[id++] += (byte)tb_spa_d.ValueAsHexadecimal;
			
			if(!cb_include_deepcolor.Checked) return;
			byte value = 0;
			// Deep-colour items 0 to 4 set bits 0x80 down to 0x08; item 5 sets 0x01.
			if(clb_deepcolor.GetItemChecked(0)) value |= 0x80;
			if(clb_deepcolor.GetItemChecked(1)) value |= 0x40;
			if(clb_deepcolor.GetItemChecked(2)) value |= 0x20;
			if(clb_deepcolor.GetItemChecked(3)) value |= 0x10;
			if(clb_deepcolor.GetItemChecked(4)) value |= 0x08;
			if(clb_deepcolor.GetItemChecked(5)) value |= 0x01;
			_db.data[id++] = value;
			
			if(!cb_include_tmds.Checked) return;
			// Stored in units of 5, so 225 gives 45. tb_tmds_Leave rounds the entry to a multiple
			// of 5, so the division is exact.
			_db.data[id++] = (byte)(tb_tmds.ValueAsDecimal / 5);
			if(!cb_include_present.Checked) return;
			value = 0;
			// Items 0 to 2 set 0x20, 0x80 and 0x40; items 3 to 6 set 0x01 up to 0x08.
			if(clb_present.GetItemChecked(0)) value |= 0x20; //HDMI
			if(clb_present.GetItemChecked(1)) value |= 0x80; //Latency
			if(clb_present.GetItemChecked(2)) value |= 0x40; //Ilatency
			if(clb_present.GetItemChecked(3)) value |= 0x01;
			if(clb_present.GetItemChecked(4)) value |= 0x02;
			if(clb_present.GetItemChecked(5)) value |= 0x04;
			if(clb_present.GetItemChecked(6)) value |= 0x08;
			_db.data[id++] = value;
			
			if(clb_present.GetItemChecked(1)) //Latency
		    {
				// Encoded as value / 2 + 1 with integer division: 20 gives 11 and 0 gives 1.
				_db.data[id++] = (byte)(tb_videoLatency.ValueAsDecimal / 2 + 1);
				_db.data[id++] = (byte)(tb_audioLatency.ValueAsDecimal / 2 + 1);
			}
			
			if(clb_present.GetItemChecked(2)) //iLatency
			{
				_db.data[id++] = (byte)(tb_interlacedVideoLatency.ValueAsDecimal / 2 + 1);
				_db.data[id++] = (byte)(tb_interlacedAudioLatency.ValueAsDecimal / 2 + 1);
			}
			
			//HDMI
			if(gbHDMI.Enabled)
			{
				value = 0;
				// Bit 7 is 3D present, bits 6-5 the multi-present code and bits 4-3 the image
				// size. Example: 3D present with code 2 and size 0 gives 0xC0.
				if(cb_3dpresent.Checked) value |= 0x80; //3DPresent
				value |= (byte)(tb_3DMultiPresent.ValueAsHexadecimal << 5); //3DMultiPresent
				value |= (byte)(tb_image_size.ValueAsHexadecimal << 3); //Image_size
				_db.data[id++] = value;
				
				value = 0;
				// The VIC count goes in the top three bits and the 3D length in the low five:
				// counts 2 and 4 give 0x44.
				value |= (byte)(tb_hdmi_vic_len.ValueAsHexadecimal << 5);
				value |= (byte)tb_hdmi_3d_len.ValueAsHexadecimal;
				_db.data[id++] = value;
				
				//Fill in HDMI_VICs
				if(tb_hdmi_vic_len.ValueAsHexadecimal != 0)
				{
					// Boxes 1 to len are exactly the checked ones, because updateControlsMethod
					// keeps them a prefix.
					for(int i = 1; i <= (int) tb_hdmi_vic_len.ValueAsHexadecimal; i++)
					{
						Control tb = findControl(gbHDMIVIC.Controls, "tb_hdmi_vic" + i.ToString());
						_db.data[id++] = (byte) ((GTextBox) tb).ValueAsHexadecimal;
					}
				}
				//Export HDMI_3D_Structure
				if(gb3DStructure.Enabled && cb_include_structure.Checked)
				{
					value = 0;
					// Two bytes: items 8 to 15 first, then items 0 to 7, with item i + 8 or i
					// going to bit i.
					for(int i = 0; i < 8; i++) value |= (byte) (clb_structure.GetItemChecked(i + 8) ? 1 << i : 0);
					_db.data[id++] = value;
					
					value = 0;
					for(int i = 0; i < 8; i++) value |= (byte) (clb_structure.GetItemChecked(i + 0) ? 1 << i : 0);
					_db.data[id++] = value;
				}
				//Export HDMI_3D_Mask
				if(gb3DMask.Enabled && cb_include_mask.Checked)
				{
					value = 0;
					for(int i = 0; i < 8; i++) value |= (byte) (clb_mask.GetItemChecked(i + 8) ? 1 << i : 0);
					_db.data[id++] = value;
					
					value = 0;
					for(int i = 0; i < 8; i++) value |= (byte) (clb_mask.GetItemChecked(i + 0) ? 1 << i : 0);
					_db.data[id++] = value;
				}
				
				//Fill in 3D_Extension
				if(tb_hdmi_3d_len.ValueAsHexadecimal != 0)
				{
					// Writes only the fields updateControlsMethod left enabled. Vicorder and
					// structure share one byte as high and low nibble; detail and reserved form a
					// second byte when structure was 8 or more.
					for(int i = 1; i <= 16; i++)
					{
						value = 0;
						
						Control tb_vo = findControl(gb3DExtension.Controls, "tb_vicorder_" + i.ToString());
						if(tb_vo.Enabled)
						{
							value = (byte) (((GTextBox)tb_vo).ValueAsHexadecimal << 4);
							Control tb_3dstruct = findControl(gb3DExtension.Controls, "tb_3dstructure_" + i.ToString());
							value += (byte) ((GTextBox)tb_3dstruct).ValueAsHexadecimal;
							_db.data[id++] = value;
						}
						
						Control tb_3ddetail = findControl(gb3DExtension.Controls, "tb_3ddetail_" + i.ToString());
						if(tb_3ddetail.Enabled)
						{
							value = (byte) (((GTextBox)tb_3ddetail).ValueAsHexadecimal << 4);
							Control tb_3drsvd = findControl(gb3DExtension.Controls, "tb_rsvd_" + i.ToString());
							value += (byte) ((GTextBox)tb_3drsvd).ValueAsHexadecimal;
							_db.data[id++] = value;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Runs on every close, after Save or Cancel alike, and releases the timer that drives the
		/// updates.
		/// </summary>
		private void FormVSDB_FormClosing(object sender, FormClosingEventArgs e)
		{
			_frameTimer.Stop();
			_frameTimer.Close();
			_frameTimer.Dispose();
		}
		
		void tb_tmds_Leave(object sender, EventArgs e)
		{
			GTextBox tb = (GTextBox) sender;
			Double value = tb.ValueAsDecimal;
			// Rounds to the nearest multiple of 5: 12 gives 10 and 13 gives 15. An integer divided
			// by 5 never ends in .5, so no tie arises.
			value = 5.0 * Math.Round(value / 5.0);
			tb.ValueAsDecimal = (int)value;
		}
		
		void tb_videoLatency_Leave(object sender, EventArgs e)
		{
			GTextBox tb = (GTextBox) sender;
			Double value = tb.ValueAsDecimal;
			// Rounds to an even value. Math.Round sends halves to the even quotient, so 3 becomes
			// 4 and 5 also becomes 4.
			value = 2.0 * Math.Round(value / 2.0);
			tb.ValueAsDecimal = (int)value;
		}
		
		
		/// <summary>
		/// System.Timers ticks arrive on a pool thread, so the update is marshalled with Invoke.
		/// The 200 ms interval is set on every tick, so only the first wait uses the starting
		/// interval. Exceptions from Invoke, such as after the form is gone, are dropped.
		/// </summary>
		private void _frameTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			try
			{
				_frameTimer.Interval = 200; // every 200ms
				Invoke(delegateUpdateControls);
			}
			catch (Exception)
			{}
		}
		
		void btnSave_Click(object sender, EventArgs e)
		{
			// Stopped first so no further update is queued while the data is written and the form
			// closes.
			_frameTimer.Stop();
			//export data here...
			exportData();
			Close();
		}
		
		void btnCancel_Click(object sender, EventArgs e)
		{
			_frameTimer.Stop();
			Close();
		}
	}
}
