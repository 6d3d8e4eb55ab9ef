using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Members the other parts of Frm_InOrder call and no file held, written from their callers.
    /// </summary>
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>编辑窗口关闭后鼠标回到的位置</summary>
        private Point _ClosePoint;
        /// <summary>最后一次在列表上按下鼠标的位置</summary>
        private Point _UserMousePostion;
        private Frm_InOrder_Edit _FrmInOrderEdit;
        private Frm_InLib_Edit _FrmInLibEdit;
        private o_Piao_In_Order _oPiaoInOrder;
        private o_Piao_In _oPiaoIn;
        private State_窗口票状态 _state_窗口票状态;
        /// <summary>是否有权限:[单据反审核]</summary>
        private bool _isHave_单据反审核权;

        public Frm_InOrder()
        {
            InitializeComponent();
        }

        private void Frm_InOrder_Load(object sender, EventArgs e)
        {
            _isHave_单据反审核权 = biz_Right.os_NowOperatorRights != null && biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据反审核权");
            refresh_List草稿();
            refresh_List已审核();
            refresh_List已完成();
        }

        /// <summary>在窗口上端显示提示</summary>
        private void Show_提示上端(string str提示)
        {
            if (str提示 != "") MessageBox.Show(str提示);
        }

        /// <summary>订单在列表中的一行：供应商、编号、数量和金额</summary>
        private static ListViewItem New_订单项(o_Piao_In_Order o)
        {
            o_Supplier oSupplier = biz_Supplier.Query_oByID(o.供应商ID.ToString());
            ListViewItem item = new ListViewItem(new string[] { oSupplier == null ? "未知供应商" : oSupplier.名称, "", "订单编号：" + o.订单票ID, "",
                "数量：" + o.品种数 + "  金额：" + o.订单金额.ToString("0.00") });
            item.Tag = o;
            return item;
        }

        private void Add_草稿票(o_Piao_In_Order o)
        {
            lstv_草稿.Items.Add(New_订单项(o));
        }

        /// <summary>刷新 已完成 列表</summary>
        private void refresh_List已完成()
        {
            btn_反完成.Enabled = btn_打开已完成.Enabled = false;
            lstv_已完成.Items.Clear();
            lstv_入库单_完成订单.Items.Clear();
            os_Piao_In_Order os = biz_Piao_In_Order.Query_osByCond(" and 状态='完成' order by 录入日期 desc");
            if (os == null) return;
            foreach (o_Piao_In_Order o in os.objs) lstv_已完成.Items.Add(New_订单项(o));
        }

        /// <summary>列出订单对应的入库单</summary>
        private void refresh_List入库单(int int_订单票ID, ListView lstv)
        {
            if (lstv == null) return;
            lstv.Items.Clear();
            os_Piao_In os = biz_Piao_In.Query_osByCond(" where 订单票ID=" + int_订单票ID);
            if (os == null) return;
            foreach (o_Piao_In o in os.objs)
            {
                ListViewItem item = new ListViewItem(new string[] { o.票号, o.票状态, o.日期.ToString("yyyy-MM-dd"), "", "金额：" + o.入库金额.ToString("0.00") });
                item.Tag = o;
                lstv.Items.Add(item);
            }
        }

        private void ReFresh_list审核订单对应入库单()
        {
            if (lstv_已审核.SelectedItems.Count < 1) { lstv_入库单_审核订单.Items.Clear(); return; }
            refresh_List入库单(((o_Piao_In_Order)lstv_已审核.SelectedItems[0].Tag).订单票ID, lstv_入库单_审核订单);
        }

        private void Refresh_list完成订单对应入库单()
        {
            if (lstv_已完成.SelectedItems.Count < 1) { lstv_入库单_完成订单.Items.Clear(); return; }
            refresh_List入库单(((o_Piao_In_Order)lstv_已完成.SelectedItems[0].Tag).订单票ID, lstv_入库单_完成订单);
        }

        //草稿 的按钮控制
        private void lstv_草稿_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_审核.Enabled = btn_打开草稿.Enabled = btn_删除草稿.Enabled = lstv_草稿.SelectedItems.Count > 0;
        }

        //草稿 打开
        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            if (lstv_草稿.SelectedItems.Count < 1) return;
            o_Piao_In_Order o = biz_Piao_In_Order.Query_oByID(((o_Piao_In_Order)lstv_草稿.SelectedItems[0].Tag).订单票ID.ToString());
            if (o == null || o.状态 != "草稿")
            {
                refresh_List草稿();
                return;
            }
            Open_订单票(State_窗口票状态.修改, o);
        }

        //草稿 删除
        private void btn_删除草稿_Click(object sender, EventArgs e)
        {
            if (lstv_草稿.SelectedItems.Count < 1) return;
            if (MessageBox.Show("你确定要删除这张订单吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
            string sErr = Parameters.CaiGou.采购订单.Delete_采购订单(((o_Piao_In_Order)lstv_草稿.SelectedItems[0].Tag).订单票ID.ToString());
            if (sErr != "") MessageBox.Show(sErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            refresh_List草稿();
        }
    }
}
