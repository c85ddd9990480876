/*
 * Event handlers for a form's channel editor: key filters limit what can be typed into the DCS,
 * CTCSS and copy-data fields, and Leave or change handlers write the accepted value into row
 * currentChannel of the first table in listChannelInfo, or restore the stored value when a field
 * is left empty or invalid. The Tx sub-type selector decides which Tx tone box is enabled. Clicks
 * on tab pages and strips move focus to a group box, and a tab change selects the matching tree
 * node.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace ClientProgrammingSoftwave
{
	public partial class MainForm : Form
	{
		private void comboBox_Rx_DCS_KeyPress(object sender, KeyPressEventArgs e)
		{
			// DCS codes are octal, so only digits 0-7 pass; 8 is Backspace and must stay
			// allowed for editing.
			if ((e.KeyChar>='0'&&e.KeyChar <='7') || e.KeyChar == 8) 
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}
		
		private void comboBox_Rx_DCS_Leave(object sender, EventArgs e)
		{
			// An emptied box is refilled from the stored row value instead of saving an empty
			// string; any other text is stored as typed, with no range check.
			if (comboBox_Rx_DCS.Text == "") 
			{
				comboBox_Rx_DCS.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["Rx_DCS"]);
			}
			else
			   listChannelInfo[0].Rows[currentChannel]["Rx_DCS"] = comboBox_Rx_DCS.Text;
		}
		
		private void comboBox_Tx_CTCSS_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Digits, Backspace and the comma are accepted; the value is checked for
			// range only when focus leaves.
			if ((e.KeyChar>='0'&&e.KeyChar <='9') || (e.KeyChar == 8)|| (e.KeyChar == ',')) 
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}
		
		void comboBox_TxSubType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 disables both tone boxes, 1 enables only CTCSS, and 2 and 3 both enable only
			// DCS; any other index leaves Enabled unchanged but is still stored.
			switch (comboBox_TxSubType.SelectedIndex)
			{
					case 0:
						comboBox_Tx_CTCSS.Enabled = false;
						comboBox_Tx_DCS.Enabled = false;
						break;
					case 1:
						comboBox_Tx_CTCSS.Enabled = true;
						comboBox_Tx_DCS.Enabled = false;
						break;
					case 2:
					case 3:
						comboBox_Tx_CTCSS.Enabled = false;
						comboBox_Tx_DCS.Enabled = true;
						break;			
			}
			listChannelInfo[0].Rows[currentChannel]["TxSubType"] = comboBox_TxSubType.SelectedIndex;
		}
		
		private void comboBox_Tx_CTCSS_Leave(object sender, EventArgs e)
		{
			double infoStr;
			if (comboBox_Tx_CTCSS.Text == "") 
			{
				comboBox_Tx_CTCSS.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["Tx_CTCSS"]);
				return;
			}
			// Text that fails to parse with the current culture's number format, or falls outside
			// 63 to 254.1, is discarded and the stored value is shown again.
			if(!double.TryParse(comboBox_Tx_CTCSS.Text, out infoStr) || (infoStr<63) || (infoStr>254.1))
			{
				comboBox_Tx_CTCSS.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["Tx_CTCSS"]);
				return;
			}
			// The accepted value is rewritten with one decimal, so 100 becomes "100.0", and that
			// string is what the row keeps.
			comboBox_Tx_CTCSS.Text = string.Format("{0:F1}", infoStr);
			listChannelInfo[0].Rows[currentChannel]["Tx_CTCSS"] = comboBox_Tx_CTCSS.Text;
		}
		
		private void comboBox_Tx_DCS_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar>='0'&&e.KeyChar <='7') || e.KeyChar == 8) 
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}
		
		private void comboBox_Tx_DCS_Leave(object sender, EventArgs e)
		{
			// Same rule as the Rx DCS box: empty text restores the row value, anything else is
			// stored unchecked.
			if (comboBox_Tx_DCS.Text == "") 
			{
				comboBox_Tx_DCS.Text = Convert.ToString(listChannelInfo[0].Rows[currentChannel]["Tx_DCS"]);
			}
			else
			   listChannelInfo[0].Rows[currentChannel]["Tx_DCS"] = comboBox_Tx_DCS.Text;
		}
		
		void tabPageSetFocus()
		{
			// Moving focus to the tab's group box fires the Leave handler of whichever editor had
			// focus, committing its text; tab indices outside 0 to 2 do nothing.
			switch (tabControl1.SelectedIndex)
			{
					case 0:
						groupBox1.Focus();
						break;
					case 1:
						groupBox2.Focus();
						break;
					case 2:
						groupBox7.Focus();
						break;
			}
		}
		
		void tabPage_Click(object sender, EventArgs e)
		{
			tabPageSetFocus();
		}
		
		void toolStrip1_Click(object sender, EventArgs e)
		{
			tabPageSetFocus();
		}
		
		void menuStrip1_Click(object sender, EventArgs e)
		{
			tabPageSetFocus();
		}
		
		void statusStrip1_Click(object sender, EventArgs e)
		{
			tabPageSetFocus();
		}
		
		void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
				// For tab 2 the third child of the root must have at least currentChannel + 1
				// children, or the indexer throws.
				switch (tabControl1.SelectedIndex)
				{
					case 0:
						treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];
						break;
					case 1:
						treeView1.SelectedNode = treeView1.Nodes[0].Nodes[1];
						break;
					case 2:
						treeView1.SelectedNode = treeView1.Nodes[0].Nodes[2].Nodes[currentChannel];
						break;	
				}
		}
		
		private void checkBox_Copy_en_CheckedChanged(object sender, EventArgs e)
		{
			if(checkBox_Copy_en.Checked == false)
			{
				textBox_COPYDATA.Enabled = false;
			}
			else
			{
				textBox_COPYDATA.Enabled = true;
			}
			listChannelInfo[0].Rows[currentChannel]["Copy_en"] = checkBox_Copy_en.Checked;
		}
		
		private void textBox_COPYDATA_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only hex digits and Backspace pass this first check.
			if ((e.KeyChar>='a'&&e.KeyChar <='f') || (e.KeyChar>='A'&&e.KeyChar <='F') || (e.KeyChar>='0'&&e.KeyChar <='9') || e.KeyChar == 8) 
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
			// Once six characters are present, any key but Backspace is blocked unless text is
			// selected, so typing can replace a selection but never lengthen the value past six.
			if((textBox_COPYDATA.Text.Length>=6) && e.KeyChar !=  8)
			{
				if(textBox_COPYDATA.SelectedText == "")
				{
					e.Handled = true;
				}
			}
		}
		
		private void textBox_COPYDATA_Leave(object sender, EventArgs e)
		{
			// Stored as is, so an empty or shorter-than-six value is kept too.
			listChannelInfo[0].Rows[currentChannel]["Copy_data"] = textBox_COPYDATA.Text;
		}
		
		void button1_Click(object sender, EventArgs e)
		{
			textBox_TxFreq.Text = textBox_RxFreq.Text;
			listChannelInfo[0].Rows[currentChannel]["TxFreq"] = textBox_TxFreq.Text;
			// The switch below uses the same index-to-enabled mapping as the sub-type handler and
			// stores the index.
			comboBox_TxSubType.SelectedIndex = comboBox_RxSubType.SelectedIndex;
			switch (comboBox_TxSubType.SelectedIndex)
			{
					case 0:
						comboBox_Tx_CTCSS.Enabled = false;
						comboBox_Tx_DCS.Enabled = false;
						break;
					case 1:
						comboBox_Tx_CTCSS.Enabled = true;
						comboBox_Tx_DCS.Enabled = false;
						break;
					case 2:
					case 3:
						comboBox_Tx_CTCSS.Enabled = false;
						comboBox_Tx_DCS.Enabled = true;
						break;			
			}
			listChannelInfo[0].Rows[currentChannel]["TxSubType"] = comboBox_TxSubType.SelectedIndex;
			// Tone texts are copied straight from the Rx boxes without the range or format checks
			// the Leave handlers apply.
			comboBox_Tx_CTCSS.Text = comboBox_Rx_CTCSS.Text;
			listChannelInfo[0].Rows[currentChannel]["Tx_CTCSS"] = comboBox_Tx_CTCSS.Text;
			comboBox_Tx_DCS.Text = comboBox_Rx_DCS.Text;
			listChannelInfo[0].Rows[currentChannel]["Tx_DCS"] = comboBox_Tx_DCS.Text;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only when disposing is true, meaning an explicit Dispose call rather than
			// finalization, is the designer's component container released.
			if (disposing && (components != null)) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
