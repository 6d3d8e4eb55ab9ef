/*
 * Manages the goods category tree. Loading the form fills and focuses the tree. Add, edit and
 * delete hand the tree to CommonFunction helpers and call CommonBiz.RefreshTree_SelectGoods only
 * when the helper reports success. Moving a category swaps its stored sequence number with that of
 * its adjacent sibling, saves both through ChangeTypeCode, and then reorders the two nodes in
 * place rather than reloading the tree.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Common;
using Frame;
using Parameters;
 
namespace ItemsSetting
{
	public partial class Frm_SetGoodType : FrmBaseFrame
	{
		#region 构造函数

		public Frm_SetGoodType()
		{
			InitializeComponent();
		}
		#endregion

		#region Load事件
		//--------------------------------------------------
		private void Frm_SetGoodType_Load(object sender, EventArgs e)
		{
            //==========
            tv_商品分类.Refresh_Tree();
            tv_商品分类.Select();
        }
		#endregion
 
		#region 新增、修改(分类) 事件
        //------------------------------------------------------------
        private void btn_新增分类_Click(object sender, EventArgs e)
        {
            if (CommonFunction.TypeTree_AddType(this.tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
        }
		//------------------------------------------------------------
		private void btn_修改_Click(object sender, EventArgs e)
		{
            // Focus goes back to the tree before the helper reads its selected node.
            this.tv_商品分类.Select();
            if (CommonFunction.TypeTree_EditType(this.tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
		}

        /// <summary>
        /// Enter anywhere on the form triggers the edit button. Returning false reports the key as
        /// unhandled here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Enter:
                    this.btn_修改.PerformClick();
                    break;
            }

            return false;
        }
        #endregion

        #region 删除(分类)事件
        //------------------------------------------------------------
        private void btn_删除_Click(object sender, EventArgs e)
        {
            this.tv_商品分类.Select();
            if (CommonFunction.TypeTree_DeleteType(this.tv_商品分类))
            {
                CommonBiz.RefreshTree_SelectGoods();
            }
        }
        #endregion

        #region 上移、下移事件
        private void btn_上移_Click(object sender, EventArgs e)
        {
            // This string must match the literal compared in MoveTypePosition character for
            // character, including the inner spaces.
            this.MoveTypePosition("上    移");
        }
        //------------------------------------------------------------
        private void btn_下移_Click(object sender, EventArgs e)
        {
            this.MoveTypePosition("下    移");
        }
        //------------------------------------------------------------
        private void MoveTypePosition(string Direction)
        {
            System.Windows.Forms.TreeNode tn_selected;
            System.Windows.Forms.TreeNode tn_relative;
            o_GoodsType source___obj = null;
            o_GoodsType relative_obj = null;

            tn_selected = this.tv_商品分类.SelectedNode;

            if (tn_selected == null)
            {
                return;
            }

            if (tn_selected.Tag == null)
            {
                return;
            }

            source___obj = (o_GoodsType)tn_selected.Tag;

            if (Direction == "上    移")   //  向上移动相关分类.
            {
                // PrevNode and NextNode return siblings under the same parent only. The first or
                // last child gets null and the move stops quietly.
                tn_relative = tn_selected.PrevNode;
            }
            else                                        //  向下移动相关分类.
            {
                tn_relative = tn_selected.NextNode;
            }

            if (tn_relative == null)
            {
                return;
            }

            if (tn_relative.Tag == null)
            {
                return;
            }

            relative_obj = (o_GoodsType)tn_relative.Tag;

            // Both categories are re-read by ID, so the swap uses the stored sequence numbers
            // rather than those cached in the node tags.
            o_GoodsType t = biz_GoodsType.Query_oByID(source___obj.分类ID.ToString());

            if (t == null)
            {
                System.Windows.Forms.MessageBox.Show("未找到要移动的分类.", @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            o_GoodsType r = biz_GoodsType.Query_oByID(relative_obj.分类ID.ToString());

            if (r == null)
            {
                System.Windows.Forms.MessageBox.Show("未找到相关的分类.", @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // For example, if t.序号 is 3 and r.序号 is 2, then after the swap t is 2 and r is 3.
            int Int__原相关序号 = r.序号;

            r.序号 = t.序号;
            t.序号 = Int__原相关序号;

            // An empty result means the save succeeded. Any other text is shown as the error, and
            // the tree is left unchanged.
            string str__Result = Parameters.ShangPin.资料.ChangeTypeCode(t, r);

            if (str__Result != "")
            {
                System.Windows.Forms.MessageBox.Show(str__Result, @"系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            System.Windows.Forms.TreeNode parent_的 = tn_selected.Parent;

            if (Direction == "上    移")
            {
                // Up example: selected is at index 2 and relative at 1. Removing the selected node
                // leaves relative at 1, and inserting there puts the selected node before it.
                parent_的.Nodes.Remove(tn_selected);
                parent_的.Nodes.Insert(tn_relative.Index, tn_selected);
            }

            if (Direction == "下    移")
            {
                // Down example: selected is at 1 and relative at 2. Relative is removed and then
                // inserted at index 1, ahead of the selected node.
                parent_的.Nodes.Remove(tn_relative);
                parent_的.Nodes.Insert(tn_selected.Index, tn_relative);
            }

            // The selection is restored on the moved node after the remove and insert.
            this.tv_商品分类.SelectedNode = tn_selected;

            CommonBiz.RefreshTree_SelectGoods();

        }
        #endregion

    }
}
