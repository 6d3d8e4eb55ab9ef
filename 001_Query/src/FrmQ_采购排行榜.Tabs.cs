/*
 * Selecting tabItem2 or tabItem3 fills that tab's grid through its refresh method, but only while
 * the grid has no rows.
 */
using System;

namespace Query
{
    public partial class FrmQ_采购排行榜 : Frame.FrmBaseFrame
    {
	private void tabControl1_SelectedTabChanged(System.Object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
	{
		if (this.tabControl1.SelectedTab == this.tabItem2) {
			// A filled grid is not reloaded on later visits to the tab.
			if (this.dgv_分类排行.Rows.Count < 1)
				Refresh_分类排行();
		}
		else if (this.tabControl1.SelectedTab == this.tabItem3) {
			if (this.dgv_供应商排行.Rows.Count < 1)
				Refresh_供应商排行();
		}
	}
    }
}
