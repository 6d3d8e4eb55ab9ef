/*
 * The form lists goods in a grid filtered by a category tree, and it adds, copy-adds, edits and
 * deletes goods through FrmD_InputGoods dialogs. The constructor records whether any goods
 * category exists. Load and Shown use that flag to keep the form minimized and then close it with
 * a message. Otherwise Shown builds the tree, sets the default "非停用" filter and loads the grid. A
 * dialog that does not return Cancel, and a successful delete, both reload the grid through
 * RefreshData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Parameters;
using Frame;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        #region 构造函数
        public Frm_Goods()
        {
            InitializeComponent();
            // A null result, a null array and an empty array all count as having no categories, so
            // _IsAllowShow is true only when at least one category came back.
            os_GoodsType types = biz_GoodsType.QueryAll();
            _IsAllowShow = (types != null && types.objs != null && types.objs.Length > 0);
            dgv_Main.ContextMenuStrip = Menu_功能;
        }
        #endregion
        #region 事件
        /// <summary>
        /// 商品管理界面初始化事件
        /// </summary>
        private void FrmQ_Goods_Load(object sender, EventArgs e)
        {
            //初始化商品参考图片窗口
            _FrmD_商品图片 = new FrmD_商品图片();
            // The picture window becomes an owned form, so WinForms minimizes and closes it
            // together with this form.
            this.AddOwnedForm(_FrmD_商品图片);
            _FrmD_商品图片._groupName = this.GetType().FullName;
            _FrmD_商品图片.TopMost = false;
            Query_商品.refresh_Dgv所有列();
            // With no categories the form stays minimized until Shown shows its message and closes
            // it.
            if (!_IsAllowShow)
                this.WindowState = FormWindowState.Minimized;
            if (global_Set.en_版本名称 == en_软件版本.餐饮版)
                MenuItem_显示图片.Checked = false;
            setControl();
            // When barcode generation is switched off, the batch barcode item is taken out of the
            // grid's right-click menu.
            if (!global_Set.is_商品条码生成)
                Menu_功能.Items.Remove(批量条码生成ToolStripMenuItem);
        }
        /// <summary>
        /// 根据权限设置列表列的显示
        /// </summary>
        public void setControl()
        {
            // Columns are hidden only when is_保存 is false. With 售价方案 set to "是" only the default
            // purchase price column is hidden. In any other case cost price and total stock value
            // are hidden as well.
            if ("是" == global_Set.is_售价方案)
            {
                if (!dgvToolButton1.is_保存)
                    dgv_Main.Columns["默认进价"].Visible = false;
            }
            else if (!dgvToolButton1.is_保存)
            {
                dgv_Main.Columns["默认进价"].Visible = false;
                dgv_Main.Columns["成本价"].Visible = false;
                dgv_Main.Columns["库存总金额"].Visible = false;
            }
        }
        /// <summary>
        /// 加载数据
        /// </summary>
        private void Frm_Goods_Shown(object sender, EventArgs e)
        {
            // Turning this off makes binding use the designer's named columns, such as "商品ID" and
            // "分类编号", instead of adding one column per data property.
            dgv_Main.AutoGenerateColumns = false;
            if (!_IsAllowShow)
            {
                MessageBoxEx.Show("请先设置商品类别！");
                this.Close();
                return;
            }
            GoodsTypeTree.Refresh_Tree();
            this.cb_数量显示类型.SelectedIndex = 0;
            isloaded = true;
            // The first load shows goods that are not disabled, and the button text is set to
            // match this filter.
            _enum_特定商品类型 = enum_特定商品.非停用;
            btn_特定商品.Text = "非停用";
            RefreshData();
        }
        /// <summary>
        /// 选择商品小类树状窗口的节点，进行过滤
        /// </summary>
        private void GoodsTypeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshData();
        }
        /// <summary>
        /// 新增商品
        /// </summary>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }
        /// <summary>
        /// 复制新增商品
        /// </summary>
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }
        /// <summary>
        /// With IsCopyNew true, the current row's goods record is loaded and passed to the dialog
        /// as "复制新增", and the method returns silently when there is no current row. With IsCopyNew
        /// false, an empty "新增" dialog opens.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            string strFilter;
            o_Goods o = null;
            if (IsCopyNew)
            {
                if (dgv_Main.RowCount < 1)
                    return;
                if (dgv_Main.CurrentRow == null)
                    return;
                strFilter = dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
                // Convert.ToInt32 throws if the ID cell does not hold an integer.
                _商品ID = Convert.ToInt32(strFilter);
                o = biz_Goods.Query_oByID(strFilter);
                if (null == o)
                {
                    MessageBoxEx.Show("该商品不存在！");
                    return;
                }
                // The copy starts with zero stock value, so the new item does not inherit the
                // source item's stock.
                o.库存总金额 = 0;
                FrmD_InputGoods FrmDCopy = new FrmD_InputGoods();
                FrmDCopy._strOperatorType = "复制新增";
                FrmDCopy._oGoods = o;
                FrmDCopy._GoodsTypeName = dgv_Main.CurrentRow.Cells["分类名称"].Value.ToString();
                FrmDCopy._GoodsTypeNumber = dgv_Main.CurrentRow.Cells["分类编号"].Value.ToString();
                if (FrmDCopy.ShowDialog() != DialogResult.Cancel)
                    RefreshData();
                // This return keeps the copy path from falling through to the plain add dialog.
                return;
            }
            FrmD_InputGoods FrmD = new FrmD_InputGoods();
            FrmD._strOperatorType = "新增";
            FrmD._oGoods = null;
            // Root-level nodes (Level 0) are skipped. For a deeper node, its Tag is cast to
            // o_GoodsType to pre-fill the category number and its full path name.
            if (GoodsTypeTree.SelectedNode != null && GoodsTypeTree.SelectedNode.Level >= 1)
            {
                FrmD._GoodsTypeNumber = ((o_GoodsType)GoodsTypeTree.SelectedNode.Tag).分类编号;
                FrmD._GoodsTypeName = GoodsTypeTree.getFullPathName(GoodsTypeTree.SelectedNode);
            }
            // Any result other than Cancel is treated as a save, so the grid is reloaded.
            if (FrmD.ShowDialog() != DialogResult.Cancel)
                RefreshData();
        }
        /// <summary>
        /// 修改商品
        /// </summary>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }
        /// <summary>
        /// Editing reloads the record from biz_Goods by the row's ID rather than reading the grid
        /// cells. If that record no longer exists, a message is shown and no dialog opens.
        /// </summary>
        private void Modification()
        {
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.CurrentRow == null)
                return;
            string strFilter = dgv_Main.CurrentRow.Cells["商品ID"].Value.ToString();
            _商品ID = Convert.ToInt32(strFilter);
            o_Goods o = biz_Goods.Query_oByID(strFilter);
            if (null == o)
            {
                MessageBoxEx.Show("该商品不存在！");
                return;
            }

            FrmD_InputGoods FrmD = new FrmD_InputGoods();
            FrmD._oGoods = o;
            FrmD._strOperatorType = "修改";
            FrmD._GoodsTypeName = dgv_Main.CurrentRow.Cells["分类名称"].Value.ToString();
            FrmD._GoodsTypeNumber = dgv_Main.CurrentRow.Cells["分类编号"].Value.ToString();
            if (FrmD.ShowDialog() != DialogResult.Cancel)
            {
                RefreshData();
            }
        }
        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1)
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;
            // Delete works on the first selected row, while Modification and Add work on
            // CurrentRow.
            string strFilter = dgv_Main.SelectedRows[0].Cells["商品ID"].Value.ToString();
            o_Goods o = biz_Goods.Query_oByID(strFilter);
            if (null == o)
                return;

            // Delete is refused while the goods ID still appears in stock, transaction-analysis or
            // order-statistics records. The checks run in order, and the first one that finds rows
            // shows its message and stops.
            os_NowLib oS = biz_NowLib.Query_osByCond(" and 商品ID=" + o.商品ID.ToString());
            if (null != oS && null != oS.objs && oS.objs.Length > 0)
            {
                MessageBoxEx.Show("该商品在‘库存查询-商品库存’列表中有记录！");
                return;
            }
            os_Soldalix_In oS_Soldalix = biz_Soldalix_In.Query_osByCond("商品ID=" + o.商品ID.ToString());
            if (null != oS_Soldalix && null != oS_Soldalix.objs && oS_Soldalix.objs.Length > 0)
            {
                MessageBoxEx.Show("该商品在‘往来交易-商品分析’列表中有记录！");
                return;
            }
            // The outgoing analysis check shows the same message as the incoming one above.
            os_Soldalix_Out oS_Out = biz_Soldalix_Out.Query_osByCond("商品ID=" + o.商品ID.ToString());
            if (null != oS_Out && null != oS_Out.objs && oS_Out.objs.Length > 0)
            {
                MessageBoxEx.Show("该商品在‘往来交易-商品分析’列表中有记录！");
                return;
            }
            os_Soldalix_In_Order oS_Soldalix_Order = biz_Soldalix_In_Order.Query_osByCond(" and 商品ID = " + o.商品ID);
            if (null != oS_Soldalix_Order && null != oS_Soldalix_Order.objs && oS_Soldalix_Order.objs.Length > 0)
            {
                MessageBoxEx.Show("该商品在‘订单管理-商品入库统计’列表中有记录！");
                return;
            }
            os_Soldalix_Out_Order oS_Out_Order = biz_Soldalix_Out_Order.Query_osByCond("商品ID = " + o.商品ID);
            if (null != oS_Out_Order && null != oS_Out_Order.objs && oS_Out_Order.objs.Length > 0)
            {
                MessageBoxEx.Show("该商品在‘订单管理-商品出库统计’列表中有记录！");
                return;
            }
            // The user is asked to confirm only after every reference check has passed.
            if (MessageBoxEx.Show("真的要删除商品名称为“" + o.品名 + "”的商品吗？", "确认", MessageBoxButtons.OKCancel)
                == DialogResult.Cancel)
                return;
            // If Delete returns false, "删除失败" is shown and the grid is not refreshed.
            string strMsg = biz_Goods.Delete(strFilter) ? "" : "删除失败";
            if (strMsg != "")
            {
                MessageBoxEx.Show(strMsg);
                return;
            }

            RefreshData();//刷新
        }
        #endregion
    }
}
