using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// Members the other parts of Frm_OutOrder call and no file held, written from their callers
    /// (in the style of Frm_InOrder.Load.cs). List rows carry the order's (or bill's) ID in Tag.
    /// </summary>
    public partial class Frm_OutOrder : FrmBaseFrame
    {
        /// <summary>编辑窗口关闭后鼠标回到的位置</summary>
        private Point _ClosePoint;
        /// <summary>最后一次在列表上按下鼠标的位置</summary>
        private Point _UserMousePostion;
        private Frm_OutOrder_Edit _FrmOutOrderEdit;
        private Frm_OutLib_Edit _FrmOutLibEdit;
        private o_Piao_Out_Order _oPiaoOutOrder;
        private o_Piao_Out _oPiaoOut;
        private State_窗口票状态 _state_窗口票状态;
        /// <summary>是否有权限:[单据反审核]</summary>
        private bool _isHave_单据反审核权;

        public Frm_OutOrder()
        {
            InitializeComponent();
        }

        private void Frm_OutOrder_Load(object sender, EventArgs e)
        {
            _isHave_单据反审核权 = biz_Right.os_NowOperatorRights != null && biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据反审核权");
            refresh_List草稿();
            refresh_List已审核();
            refresh_List已完成();
        }

        /// <summary>订单在列表中的一行，列同已审核列表：操作员、顾客、经办人和金额</summary>
        private static ListViewItem New_订单项(DataRow dr)
        {
            o_Customer oCustomer = biz_Customer.Query_oByID(dr["顾客ID"].ToString());
            ListViewItem item = new ListViewItem(new string[] { dr["操作员"].ToString(), "", "顾客：" + (oCustomer == null ? "" : oCustomer.顾客名称), "",
                "[" + dr["经办人"].ToString() + "]" + Convert.ToDecimal(dr["订单金额"]) });
            item.Tag = dr["订单票ID"];
            return item;
        }

        private void Add_草稿票(DataRow dr)
        {
            lstv_草稿.Items.Add(New_订单项(dr));
        }

        /// <summary>刷新 已完成 列表</summary>
        private void refresh_List已完成()
        {
            btn_反完成.Enabled = btn_打开已完成.Enabled = false;
            lstv_已完成.Items.Clear();
            lstv_出库单_完成订单.Items.Clear();
            DataSet ds = new db_Piao_Out_Order().SelectByCond(" where 状态='已完成' order by 录入日期 desc");
            if (ds == null) return;
            foreach (DataRow dr in ds.Tables[0].Rows) lstv_已完成.Items.Add(New_订单项(dr));
        }

        /// <summary>列出订单对应的出库单</summary>
        private void refresh_List出库单(int int_订单票ID, ListView lstv)
        {
            if (lstv == null) return;
            lstv.Items.Clear();
            os_Piao_Out os = biz_Piao_Out.Query_osByCond(" where 订单票ID=" + int_订单票ID);
            if (os == null) return;
            foreach (o_Piao_Out o in os.objs)
            {
                ListViewItem item = new ListViewItem(new string[] { o.票号, o.票状态, o.日期.ToString("yyyy-MM-dd"), "", "金额：" + o.销售金额.ToString("0.00") });
                item.Tag = o.销售票ID;
                lstv.Items.Add(item);
            }
        }

        private void ReFresh_list审核订单对应出库单()
        {
            if (lstv_已审核.SelectedItems.Count < 1) { lstv_出库单_审核订单.Items.Clear(); return; }
            refresh_List出库单(Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag), lstv_出库单_审核订单);
        }

        private void Refresh_list完成订单对应出库单()
        {
            if (lstv_已完成.SelectedItems.Count < 1) { lstv_出库单_完成订单.Items.Clear(); return; }
            refresh_List出库单(Convert.ToInt32(lstv_已完成.SelectedItems[0].Tag), lstv_出库单_完成订单);
        }

        /// <summary>列表选中的第一行的订单，从库中重新读取；没有选中或已不存在时为 null</summary>
        private object listView票_找出选中行第一票对象(ListView lstv)
        {
            if (lstv.SelectedItems.Count < 1) return null;
            return biz_Piao_Out_Order.Query_oByID(lstv.SelectedItems[0].Tag.ToString());
        }

        /// <summary>审核前的检查（订单编辑窗审核时的同一检查：重复商品）；空串为可审核</summary>
        private string checkCode_auditingCodeReturnStr(string str_订单票ID)
        {
            DataSet ds = biz_Soldalix_Out_Order.Query_重复商品(int.Parse(str_订单票ID));
            if (ds != null && ds.Tables.Count != 0 && ds.Tables[0].Rows.Count != 0) return "订单中有重复商品";
            return "";
        }

        //草稿 的按钮控制
        private void lstv_草稿_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_审核.Enabled = btn_打开草稿.Enabled = btn_删除草稿.Enabled = lstv_草稿.SelectedItems.Count > 0;
        }

        //草稿 打开
        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            o_Piao_Out_Order o = (o_Piao_Out_Order)listView票_找出选中行第一票对象(lstv_草稿);
            if (o == null || o.状态 != "草稿")
            {
                refresh_List草稿();
                return;
            }
            Open_订单票(State_窗口票状态.修改, o);
        }
    }
}
