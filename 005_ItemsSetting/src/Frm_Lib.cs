/*
 * Manages the warehouse list. On load, and after the edit dialog closes with anything other than
 * Cancel, RefreshData reloads all o_Lib records from biz_Lib and fills the grid cell by cell. Add,
 * the modify button and a double-click each open FrmD_InputLib with an operator type and an
 * optional o_Lib. Delete runs a chain of checks before calling biz_Lib.Delete. Every action reads
 * the selected row's ID from the hidden cell named _strObjectName plus "ID".
 */
using System;
using System.Windows.Forms;

using Common;

using Parameters;

using RightManage;

namespace ItemsSetting {
    /// <summary>
    /// 库别管理
    /// </summary>
    public partial class Frm_Lib : Frame.FrmBaseFrame {

        /// <summary>
        /// Builds the ID cell name ("仓库" + "ID") used by every row lookup, and the message text, so
        /// changing it breaks those lookups.
        /// </summary>
        string _strObjectName;

        public Frm_Lib() {
            InitializeComponent();

            _strObjectName = "仓库";
        }

        void FrmQ_Lib_Load(object sender, EventArgs e) {

            dgv_Main.AutoGenerateColumns = false;

            RefreshData();
        }

        void btn_查询_Click(object sender, EventArgs e) {
            RefreshData();
        }

        void btn_新增_Click(object sender, EventArgs e) {
            Add(false);
        }
        /// <summary>
        /// When IsCopyNew is true, the selected warehouse is loaded and passed to the dialog, still
        /// in "增加" mode. With no selection it returns silently. When false, the dialog gets null.
        /// </summary>
        void Add(bool IsCopyNew) {
            Parameters.o_Lib _o_Lib = null;

            if (IsCopyNew){
                if (dgv_Main.RowCount < 1){
                    return;
                }
                if (dgv_Main.SelectedRows.Count < 1){
                    return;
                }
                string _strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();

                _o_Lib = Parameters.biz_Lib.Query_oByID(_strID);
                if (_o_Lib == null){
                    MessageBox.Show("读取" + _strObjectName + "失败");
                    return;
                }

            }

            Common.FrmD_InputLib _FrmD_InputComputer = new Common.FrmD_InputLib();

            _FrmD_InputComputer._strOperatorType = "增加";

            _FrmD_InputComputer._oLib = _o_Lib;

            // A cancelled dialog leaves the grid as it is.
            if (_FrmD_InputComputer.ShowDialog() == DialogResult.Cancel){
                return;
            }

            RefreshData();
        }

        void btn_修改_Click(object sender, EventArgs e) {
            Modification();
        }
        /// <summary>
        /// Shared by the modify button and a double-click on any cell. It returns silently without
        /// a selection, but shows a message when the lookup returns null.
        /// </summary>
        void Modification() {
            if (dgv_Main.RowCount < 1){
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1){
                return;
            }

            string _strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            Parameters.o_Lib _o_Lib = Parameters.biz_Lib.Query_oByID(_strID);
            if (_o_Lib == null){
                MessageBox.Show("读取" + _strObjectName + "失败");
                return;
            }

            Common.FrmD_InputLib _FrmD_InputComputer = new Common.FrmD_InputLib();

            _FrmD_InputComputer._strOperatorType = "修改";

            _FrmD_InputComputer._oLib = _o_Lib;

            if (_FrmD_InputComputer.ShowDialog() == DialogResult.Cancel){
                return;
            }

            RefreshData();
        }

        void btn_删除_Click(object sender, EventArgs e) {

            if (dgv_Main.RowCount < 1){
                return;
            }
            if (dgv_Main.SelectedRows.Count < 1){
                return;
            }

            string _strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
            Parameters.o_Lib _o_Lib = Parameters.biz_Lib.Query_oByID(_strID);
            if ((_o_Lib == null))  {
                return;
            }

            // The first check refuses deletion while biz_NowLib returns any row for this 仓库ID. The
            // condition is passed as an " and ..." clause.
            Parameters.os_NowLib _os_NowLib = biz_NowLib.Query_osByCond(" and " + _strObjectName + "ID = " + _o_Lib.仓库ID.ToString());
            if (_os_NowLib != null && _os_NowLib.objs != null && _os_NowLib.objs.Length > 0)  {
                MessageBox.Show("该" + _strObjectName + "正在使用，不能删除");
                return;
            }

            // The second check refuses deletion when Piao_To has a row for this 库别ID with 现存量
            // above zero.
            string _strSql = "Select  1 From Piao_To  where [库别ID] = " + _o_Lib.仓库ID + " and 现存量>0 and [库别ID] = " + _o_Lib.仓库ID;
            Parameters.os_Piao_To _os_Piao_To = biz_Piao_To.Query_osByCond(_strSql);
            if (_os_Piao_To != null && _os_Piao_To.objs.Length > 0){
                MessageBox.Show("存在对应库存的仓库不能删除");
                return;
            }
            // The warehouse whose ID equals global_Set.LimitLibID, compared as strings, is never
            // deleted.
            if (_strID == Frame.global_Set.LimitLibID.ToString()) {
                MessageBox.Show("系统常用库别不能删除");

                return;
            }
            if(MessageBox.Show("确认要删除" + _strObjectName + _o_Lib.仓库名称 + "这条纪录？", "默认信息",
                MessageBoxButtons.OKCancel) == DialogResult.Cancel){
                return;
            }

            // When Delete returns false, a message is shown and the grid is not reloaded.
            if (biz_Lib.Delete(_strID)) {
                RefreshData();
            } else {
                MessageBox.Show("该仓库可能已被修改，或者存在对应库存");
            }
        }

        /// <summary>
        /// Clears and rebuilds every row. A null or empty result leaves the grid empty.
        /// </summary>
        void RefreshData() {
            Parameters.os_Lib _os_Lib = Parameters.biz_Lib.QueryAll();
            if (_os_Lib == null || _os_Lib.objs == null || _os_Lib.objs.Length <= 0)  {
                dgv_Main.Rows.Clear();
                return;
            }

            dgv_Main.Rows.Clear();
            for (int li_index = 0; li_index < _os_Lib.objs.Length; li_index++) {
                Parameters.o_Lib _o_Lib = _os_Lib.objs[li_index];

                int li_RowIndex = dgv_Main.Rows.Add();
                dgv_Main.Rows[li_RowIndex].Cells["仓库ID"].Value = _o_Lib.仓库ID;
                dgv_Main.Rows[li_RowIndex].Cells["仓库图片"].Value = Common.CommonBiz.GetImageResource(_o_Lib.图片编号);
                dgv_Main.Rows[li_RowIndex].Cells["仓库名称"].Value = _o_Lib.仓库名称;
                dgv_Main.Rows[li_RowIndex].Cells["备注"].Value = _o_Lib.备注;
                // Only 1 displays as 是. Any other value displays 否.
                dgv_Main.Rows[li_RowIndex].Cells["已停用"].Value = _o_Lib.已停用 == 1 ? "是" : "否";
            }

        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            Modification();
        }



    }
}
