/*
 * Resizes the filter group boxes according to how many check boxes in flowLayoutPanel1 are
 * visible, hiding gbFullTextNeobsahuje when the larger layout is used. collectionFlagB marks that
 * layout as active: ExpandFilterLayout clears it and restores the default sizes, and the timer
 * tick restores them only while the flag is clear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Zenrilin
{
	public partial class MainForm : CollectionForm
	{
		/// <summary>
		/// Thresholds are tested from largest down, so the first match wins. For example, 30
		/// visible boxes fail &gt;35 and &gt;32 and pass &gt;28, giving heights 212 and 196. At 15
		/// or fewer, nothing changes, including the flag.
		/// </summary>
		private void ResizeForVisibleCheckBoxes(object sender, EventArgs e)
		{
			if (CountVisibleCheckBoxes(flowLayoutPanel1) > 35)
			{
				collectionFlagB = true;
				gbFiltr.Size = new Size(910, 261);
				gbVyraditZeSeznamu.Size = new Size(446, 245);
				gbFullTextNeobsahuje.Visible = false;
				return;
			}
			if (CountVisibleCheckBoxes(flowLayoutPanel1) > 32)
			{
				collectionFlagB = true;
				gbFiltr.Size = new Size(910, 235);
				gbVyraditZeSeznamu.Size = new Size(446, 219);
				gbFullTextNeobsahuje.Visible = false;
				return;
			}
			if (CountVisibleCheckBoxes(flowLayoutPanel1) > 28)
			{
				collectionFlagB = true;
				gbFiltr.Size = new Size(910, 212);
				gbVyraditZeSeznamu.Size = new Size(446, 196);
				gbFullTextNeobsahuje.Visible = false;
				return;
			}
			if (CountVisibleCheckBoxes(flowLayoutPanel1) > 24)
			{
				collectionFlagB = true;
				gbFiltr.Size = new Size(910, 190);
				gbVyraditZeSeznamu.Size = new Size(446, 174);
				gbFullTextNeobsahuje.Visible = false;
				return;
			}
			// Unlike the higher tiers, this one leaves gbFiltr's size unchanged.
			if (CountVisibleCheckBoxes(flowLayoutPanel1) > 15)
			{
				collectionFlagB = true;
				gbVyraditZeSeznamu.Size = new Size(446, 151);
				gbFullTextNeobsahuje.Visible = false;
			}
		}
		private void ExpandFilterLayout(object sender, EventArgs e)
		{
			collectionFlagB = false;
			gbFiltr.Size = new Size(910, 168);
			gbVyraditZeSeznamu.Size = new Size(446, 105);
			gbFullTextNeobsahuje.Visible = true;
		}
		private void OnResizeTimerTick(object sender, EventArgs e)
		{
			// Disabling first makes each enabling of the timer fire once.
			timerVyraditZeSeznamuSize.Enabled = false;
			if (collectionFlagB)
			{
				return;
			}
			gbFiltr.Size = new Size(910, 168);
			gbVyraditZeSeznamu.Size = new Size(446, 105);
			gbFullTextNeobsahuje.Visible = true;
		}
		private int CountVisibleCheckBoxes(FlowLayoutPanel panel)
		{
			int count = 0;
			Control control = null;
			// Starting from null, the forward walk visits nested descendants too, and ends when
			// null is returned.
			while ((control = panel.GetNextControl(control, true)) != null)
			{
				if (control is CheckBox && control.Visible)
				{
					count++;
				}
			}
			return count;
		}
		private void OnRemoveClick(object sender, EventArgs e)
		{
			RefreshList();
		}
		private void OnImmediateCheckChanged(object sender, EventArgs e)
		{
			if (immediateCheck.Checked)
			{
				RefreshList();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
