/*
 * Event handlers for a form that lists order tickets as drafts, audited and completed.
 * Double-click or Enter on a list is routed through PerformClick on that list's button, so opening
 * a ticket has one code path per list. An audited ticket opens read-only only after checks that
 * something is selected, that it still has the audited status, and that no other operator has it
 * locked. Changing the audited selection enables or disables the action buttons and reloads the
 * linked list.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace Stock
{
   public partial class Frm_OutOrder : Frame.FrmBaseFrame
   {
        /// <summary>
        /// 窗口票状态
        /// </summary>
        enum State_窗口票状态
        {
            未设置,
            新增,
            修改,
            只读
        }

      private void btn_新票_Click(object sender, System.EventArgs e)
      {
         // Centre of the draft list offset by 14,34 in client coordinates; a 400x200 list gives
         // (214,134), converted to screen coordinates on the next line.
         this._ClosePoint = new System.Drawing.Point(14 + this.lstv_草稿.Size.Width / 2, 34 + this.lstv_草稿.Size.Height / 2);
         this._ClosePoint = this.lstv_草稿.PointToScreen(this._ClosePoint);//使弹出框在双击的位置附近。
         this.Open_订单票(State_窗口票状态.新增, null);// 新单.
         this.lstv_草稿.Refresh();
      }
      private void lstv_草稿_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         this.btn_打开草稿.PerformClick();
      }

      private void lstv_草稿_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyData == Keys.Enter)
         {
            this.btn_打开草稿.PerformClick();
         }
      }



      private void btn_查看已审核_Click(object sender, System.EventArgs e)
      {
         // Set by TestBusy_票 through ref to the operator number holding the lock, used only in the
         // warning text.
         int lock_User_number = 0;
         if (this.lstv_已审核.Items.Count < 1)
         {
            return;
         }
         if (this.lstv_已审核.SelectedItems.Count < 1)
         {
            return;
         }
         this._ClosePoint = lstv_草稿.PointToScreen(this._UserMousePostion);
         Parameters.o_Piao_Out_Order 待查票 = (Parameters.o_Piao_Out_Order)this.listView票_找出选中行第一票对象(this.lstv_已审核);
         if (待查票 == null)
         {
            MessageBox.Show("没有选中票", "错误");
            // The selected row no longer yields a ticket, so all three lists are reloaded to drop
            // stale rows.
            refresh_List草稿();
            refresh_List已审核();
            refresh_List已完成();
            return;
         }
         else if (待查票.状态 != "已审核")
         {
            System.Windows.Forms.MessageBox.Show("票号为:" + 待查票.票号 + "被标为删除 票", "！");
            refresh_List草稿();
            refresh_List已审核();
            refresh_List已完成();
            return;
         }
         // A true result means the ticket is in use, and opening stops here.
         if (true == Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.销售订单, 待查票.订单票ID, ref lock_User_number))
         {
            MessageBox.Show("待查票被操作员号：" + lock_User_number + "占用", "警告！", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
         }
         //正确的打开窗体 1.只读状态.
         this.Open_订单票(State_窗口票状态.只读, 待查票);
         this.lstv_已审核.Refresh();
      }

      private void lstv_已审核_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
      {
         this.btn_查看已审核.PerformClick();
      }

      private void lstv_已审核_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyData == Keys.Enter)
         {
            this.btn_查看已审核.PerformClick();
         }
      }
      private void lstv_已审核_SelectedIndexChanged(object sender, System.EventArgs e)
      {
         if (this.lstv_已审核.SelectedItems.Count >= 1)
         {
            this.btn_完成.Enabled = true;
            this.btn_查看已审核.Enabled = true;
            this.btn_删除已审核.Enabled = true;
            this.btn_新入库票.Enabled = true;
         }
         else
         {
            this.btn_完成.Enabled = false;
            this.btn_查看已审核.Enabled = false;
            this.btn_删除已审核.Enabled = false;
            this.btn_新入库票.Enabled = false;
         }
         // Set from the permission flag alone, whether or not a row is selected.
         this.btn_反审核.Enabled = this._isHave_单据反审核权;
         this.ReFresh_list审核订单对应出库单();
      }
   }
}
