/*
 * Lists the stock-in bills of the kind named by FunctionName in two ListViews: bills with status
 * UU in the draft list, and bills with status U4 from a chosen start date in the finished list.
 * Each row is labelled with its supplier or warehouse name. Opening a draft re-reads it and checks
 * a busy mark keyed by bill id, then holds that mark while a modal editor runs and reloads both
 * lists afterwards. Finished bills open read-only, and deleting re-checks the status and busy mark
 * of each selected draft.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Parameters.My_System;
using Frame;

namespace Stock
{
    /// <summary>
    /// 添加入库票的子窗体
    /// </summary>
    public partial class Frm_InLib : Frame.FrmBaseFrame
    {
        // Every stock-in bill shares the Piao_In id range, so one busy kind marks them all.
        private BusyState_功能 _myBusyState = BusyState_功能.采购入库;
        /// <summary>
        /// Bill chosen by Open_草稿票 or Open_已审核的票; Open_入库票 reads it, so it must be set before that
        /// call.
        /// </summary>
        private o_Piao_In _oPiaoIn;

        private void Frm_InLib_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = FunctionName;
            dtp_日期.Value = DateTime.Now;
            // Starts on today's filter, so the finished list shows only bills dated from today's
            // midnight on.
            rb_今天.Checked = true;
            refresh_List草稿();
            refresh_List已入库();
        }

        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            dtp_日期.Enabled = rb_指定日期.Checked;
            // CheckedChanged fires both for the button being cleared and for the one being set;
            // refreshing only for the newly checked one gives one query per switch.
            if (((RadioButton)sender).Checked)
                refresh_List已入库();
        }

        private void dtp_日期_ValueChanged(object sender, EventArgs e)
        {
            refresh_List已入库();
        }

        /// <summary>
        /// 刷新列表－草稿
        /// </summary>
        private void refresh_List草稿()
        {
            lstv_草稿.Items.Clear();
            // Drafts match this function, are not voided and have status UU; the warehouse limit
            // is added only when a limit is set and chain mode is on.
            string strCond = " where 入库方式 = '" + FunctionName + "' and is_作废 = 0 and 票状态 = 'UU'";
            if (Frame.global_Set.LimitLibID != 0 && global_Set.is_连锁模式)
                strCond += " and 仓库ID = " + Frame.global_Set.LimitLibID;
            os_Piao_In oPiao_in = biz_Piao_In.Query_osByCond(strCond + " order by 日期 desc");
            // On a null result the list simply stays empty, as it was just cleared.
            if (oPiao_in == null)
                return;
            foreach (o_Piao_In o in oPiao_in.objs)
            {
                string name = "";
                // Purchase and purchase-return bills show the supplier name, transfer and
                // stock-count bills the warehouse name; any other function leaves the first column
                // blank, and a failed lookup shows 未知.
                if (FunctionName == "采购入库" || FunctionName == "采购退货")
                {
                    o_Supplier os = biz_Supplier.Query_oByID(o.供应商ID.ToString());
                    name = os != null ? os.名称 : "未知";
                }
                else if (FunctionName == "调拨入库" || FunctionName == "盘点入库")
                {
                    o_Lib ol = biz_Lib.Query_oByID(o.仓库ID.ToString());
                    name = ol != null ? ol.仓库名称 : "未知";
                }
                // Five columns, the second and fourth blank; the total has two decimals, so 1234.5
                // shows as 1234.50.
                ListViewItem lvi = new ListViewItem(new string[] { name, "", "单号 : " + o.票号, "",
                    "数量 : " + o.品种数 + " 总额 : " + o.入库金额.ToString("0.00") });
                // The Tag keeps the listed bill so that opening and deleting can read its id.
                lvi.Tag = o;
                lvi.ImageKey = "入库票";
                // Every item goes into the list's first group, which must exist.
                lvi.Group = lstv_草稿.Groups[0];
                lstv_草稿.Items.Add(lvi);
            }
        }

        /// <summary>
        /// 打开选中的草稿票编辑，编辑期间标记忙状态
        /// </summary>
        private void Open_草稿票()
        {
            if (lstv_草稿.SelectedItems.Count < 1)
                return;
            // Re-read by id instead of trusting the Tag, because the bill may have changed since
            // the list was filled.
            _oPiaoIn = biz_Piao_In.Query_oByID(((o_Piao_In)lstv_草稿.SelectedItems[0].Tag).入库票ID.ToString());
            if (_oPiaoIn == null || _oPiaoIn.票状态 != "UU")
            {
                MessageBox.Show("该入库票已不存在或已开单");
                refresh_List草稿();
                return;
            }
            int nUser = 0;
            if (忙状态控制.TestBusy_票(_myBusyState, _oPiaoIn.入库票ID, ref nUser))
            {
                // When the test is true, nUser holds the user number shown in this message.
                MessageBox.Show("入库票 " + _oPiaoIn.票号 + " 正在被用户 " + nUser + " 使用，不能打开");
                return;
            }
            // Moves the date filter to the bill's date without firing refreshes.
            setPiaoDate(_oPiaoIn);
            // The mark is set before the modal editor opens and cleared only after it closes, so
            // the bill counts as busy for the whole edit; both lists then reload to show whatever
            // was saved.
            忙状态控制.SetBusy_票(_myBusyState, _oPiaoIn.入库票ID);
            Open_入库票("修改");
            忙状态控制.CancelBusy_票(_myBusyState);
            refresh_List草稿();
            refresh_List已入库();
        }

        /// <summary>
        /// 查看选中的已入库票
        /// </summary>
        private void Open_已审核的票()
        {
            if (lstv_已入库.SelectedItems.Count < 1)
                return;
            // Uses the listed object directly, with no re-read and no busy mark, as the bill is
            // only viewed.
            _oPiaoIn = (o_Piao_In)lstv_已入库.SelectedItems[0].Tag;
            Open_入库票("查看");
        }

        private void Open_入库票(string windowState)
        {
            // New-goods receipts have their own editor; every other bill of this list opens in the
            // stock-in editor of the list's function.
            if (_oPiaoIn.新商品标志 != 0)
            {
                Frm_InLib_EditNew frmNew = new Frm_InLib_EditNew();
                frmNew._WindowState = windowState;
                // A nonzero 新商品标志 is cast to Enum_库存初始化方式 and handed to the new-goods editor.
                frmNew._enum_库存初始化方式 = (Enum_库存初始化方式)_oPiaoIn.新商品标志;
                frmNew._PiaoInID = _oPiaoIn.入库票ID.ToString();
                frmNew.ShowDialog();
                return;
            }
            Frm_InLib_Edit frm = new Frm_InLib_Edit();
            frm._PiaoType = FunctionName;
            frm._WindowState = windowState;
            // Only the id is passed, as text, together with the function name as the bill type.
            frm._PiaoInID = _oPiaoIn.入库票ID.ToString();
            frm.ShowDialog();
        }

        /// <summary>
        /// 删除草稿票及其明细，返回错误信息，成功时为空
        /// </summary>
        private string Delete_草稿票(string str_入库票ID)
        {
            // An empty return means success, which btn_删除_Click relies on.
            return Parameters.CaiGou.采购入库.Delete_PiaoSoldalix_采购入库(str_入库票ID);
        }

        /// <summary>
        /// 刷新列表－已入库
        /// </summary>
        private void refresh_List已入库()
        {
            lstv_已入库.Items.Clear();

            // The select and from parts are built, but only the text from " where " onward reaches
            // Query_osByCond, which takes a condition just as in refresh_List草稿.
            string strSQL = " select * " +
                            " from Piao_In " +
                            " where 入库方式 = '" + FunctionName + "'";
            // The finished list takes status U4 where the drafts take UU.
            strSQL += " and is_作废 = " + 0 + " and 票状态 = 'U4' ";

            // Each option sets only a lower bound at midnight of its day, so 昨天 also includes
            // today's bills and a chosen date includes every later day; with no option checked no
            // date filter is added.
            if (rb_今天.Checked)
            {
                DateTime dt = DateTime.Now;
                strSQL += " and 日期 >= '" + dt.ToString("yyyy-MM-dd") + "'";
            }
            else if (rb_昨天.Checked)
            {
                DateTime dt = DateTime.Now;
                dt = dt.AddDays(-1);
                strSQL += " and 日期 >= '" + dt.ToString("yyyy-MM-dd") + "'";
            }
            else if (rb_指定日期.Checked)
            {
                DateTime dt = dtp_日期.Value;
                strSQL += " and 日期 >= '" + dt.ToString("yyyy-MM-dd") + "'";
            }

            // As for drafts, both a nonzero LimitLibID and chain mode are needed to limit by
            // warehouse.
            if (Frame.global_Set.LimitLibID != 0)
            {
                if (global_Set.is_连锁模式)
                    strSQL += " and 仓库ID = " + Frame.global_Set.LimitLibID;
            }

            strSQL += " order by 日期 desc";

            os_Piao_In oPiao_in =
                biz_Piao_In.Query_osByCond(strSQL.Substring(strSQL.IndexOf(" where ")));
            if (oPiao_in == null)
                return;

            for (int n = 0; n < oPiao_in.objs.Length; n++)
            {
                string supplier = "";		// 供应商或仓库
                if (FunctionName == "采购入库" || FunctionName == "采购退货")
                {
                    // The id goes to text, is parsed to int and back to text; a non-integer value
                    // would throw here.
                    int id_supplier = int.Parse(oPiao_in.objs[n].供应商ID.ToString());
                    o_Supplier os = biz_Supplier.Query_oByID(id_supplier.ToString());
                    if (os != null)
                        supplier = os.名称.ToString();
                    else
                        supplier = "未知";
                }
                else if (FunctionName == "调拨入库" || FunctionName == "盘点入库")
                {
                    int id_Lib = int.Parse(oPiao_in.objs[n].仓库ID.ToString());
                    o_Lib ol = biz_Lib.Query_oByID(id_Lib.ToString());
                    if (ol != null)
                        supplier = ol.仓库名称.ToString();
                    else
                        supplier = "未知";
                }

                string[] str = new string[5];
                str[0] = supplier;
                str[1] = "";
                str[2] = "单号 : " + oPiao_in.objs[n].票号;
                str[3] = "";
                str[4] = "数量 : " + oPiao_in.objs[n].品种数.ToString() + " 总额 : " + oPiao_in.objs[n].入库金额.ToString("0.00");

                ListViewItem lvi = new ListViewItem(str);
                lvi.Tag = oPiao_in.objs[n];
                lvi.ImageKey = "入库票";
                lvi.Group = lstv_已入库.Groups[0];
                lstv_已入库.Items.Add(lvi);
            }
        }
      
        #region 窗体及控件基本事件
        /// <summary>
        /// 打开草稿票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打开_Click(object sender, EventArgs e)
        {
            Open_草稿票();
        }

        /// <summary>
        /// 设置票的日期
        /// </summary>
        /// <param name="oPiaoIn"></param>
        private void setPiaoDate(o_Piao_In oPiaoIn)
        {
            // Handlers are detached so that setting the radio buttons and the date below fires no
            // refresh per change, and they are re-attached at the end; removing a freshly built
            // delegate works because delegates compare equal by target and method.
            rb_今天.CheckedChanged -= new EventHandler(rb_日期_CheckedChanged);
            rb_昨天.CheckedChanged -= new EventHandler(rb_日期_CheckedChanged);
            rb_指定日期.CheckedChanged -= new EventHandler(rb_日期_CheckedChanged);
            dtp_日期.ValueChanged -= new EventHandler(dtp_日期_ValueChanged);

            // Only UU bills move the filter; Open_草稿票 has already checked that status before
            // calling.
            if (oPiaoIn.票状态 == "UU")
            {
                if (oPiaoIn.日期.Date == DateTime.Now.Date)      // 今天
                    rb_今天.Checked = true;
                else if (oPiaoIn.日期.Date == DateTime.Now.AddDays(-1).Date)
                    rb_昨天.Checked = true;
                else
                {
                    rb_指定日期.Checked = true;
                    dtp_日期.Enabled = true;
                    // The finished list drops the time part, filtering from the start of this day.
                    dtp_日期.Value = oPiaoIn.日期;
                }
            }

            rb_今天.CheckedChanged += new EventHandler(rb_日期_CheckedChanged);
            rb_昨天.CheckedChanged += new EventHandler(rb_日期_CheckedChanged);
            rb_指定日期.CheckedChanged += new EventHandler(rb_日期_CheckedChanged);
            dtp_日期.ValueChanged += new EventHandler(dtp_日期_ValueChanged);
        }
        #endregion

        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click goes through the button so both paths run Open_草稿票.
            btn_打开.PerformClick();
        }

        private void btn_查看_Click(object sender, EventArgs e)
        {
            Open_已审核的票();
        }

        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_查看.PerformClick();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            // An empty list returns silently; a list with no selection asks for one.
            if (lstv_草稿.Items.Count < 1)
                return;

            if (lstv_草稿.SelectedItems.Count < 1)
            {
                MessageBox.Show("请选择要删除的入库票");
                return;
            }

            string s = "这将抹去草稿说有资料，包括配货资料，确认抹去吗？";
            if (MessageBox.Show(s, "确认操作",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;

            int nPiaoCnt = 0;
            // Each selected draft is handled on its own: a failure shows a message and moves on,
            // so some bills may be deleted while others stay.
            foreach (ListViewItem lvi in lstv_草稿.SelectedItems)
            {
                if (lvi.Tag == null)
                {
                    MessageBox.Show("所选项目没有入库票资料");
                    continue;
                }

                int nID = ((o_Piao_In)lvi.Tag).入库票ID;
                o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(nID.ToString());
                // Re-read the slip by id instead of trusting the list item's Tag, since it may
                // have been finalized or removed after the list was filled; only slips whose 票状态
                // is still 草稿 may be deleted.
                if (oPiaoIn == null || oPiaoIn.票状态 != "UU")
                {
                    MessageBox.Show("该入库票已不存在或已开单，不能删除");
                    continue;
                }

                int nUser = 0;
                // Unlike opening, deletion only tests the busy mark and never sets it.
                if (忙状态控制.TestBusy_票(_myBusyState, nID, ref nUser))
                {
                    MessageBox.Show("入库票 " + oPiaoIn.票号 + " 正在被用户 " + nUser + " 使用，不能删除");
                    continue;
                }

                string strErr = Delete_草稿票(nID.ToString());
                // Any non-empty result is an error text from the delete routine, shown as is.
                if (strErr != "")
                {
                    MessageBox.Show(strErr, "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    continue;
                }

                nPiaoCnt++;
            }

            // The draft list reloads only when at least one bill was deleted.
            if (nPiaoCnt > 0)
                refresh_List草稿();
        }
    }
}
