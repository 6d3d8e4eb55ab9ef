/*
 * Runs a form for a stock-transfer document that moves goods between two warehouses. On load it
 * applies the operator's rights and settings to the grid and buttons, reads the document header
 * and lines, and builds the key used for the grid layout. Shown moves focus to the grid. The
 * delete and print buttons act on the loaded document. Most of Load needs _oPiaoTo, which
 * InitPiaoState fills, so Load stops early when it stays null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;
using Frame.MyControls;

namespace Stock
{
    /// <summary>
    /// 调库单编辑窗体
    /// </summary>
    public partial class Frm_ToLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Gives callers the current document. It becomes null after a stored document is deleted,
        /// and stays null when loading or creating it failed.
        /// </summary>
        public Parameters.o_Piao_To _oPiaoToA//提供外部读取
        {
            get
            {
                return _oPiaoTo;
            }
        }

        public Frm_ToLib_Edit()
        {
            InitializeComponent();
            // Both collections are created in the constructor, so they exist before any event
            // handler of the form runs.
            deleted_帐 = new System.Collections.ArrayList();
            lst_回收项 = new System.Collections.Generic.List<DataGridViewRow>();
        }
        private void Frm_ToLib_Edit_Load(object sender, EventArgs e)
        {
            dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_Main.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(198, 223, 254);
            new Frame.CommFun().dgv_添加行号(dgv_Main);

            if (Frame.global_Set.en_版本名称 == en_软件版本.个人版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }
            splitC_Main.Panel1Collapsed = true;
            // The three rights are read once here and kept in fields. The later checks in Load use
            // these flags.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
            _IsHave_日期修改权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据日期修改权");
            _IsHave_单据审核权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "单据审核权");
            if (!_IsHave_单据审核权)
            {
                btn_审核.Enabled = false;
            }
            // The remark combo box is cleared and hidden, so the remark is shown and edited in
            // txt_备注 only.
            cb_备注.option = "调库单备注";
            cb_备注.Text = "";
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;
            // This must run before the null check on _oPiaoTo below, because it loads the document
            // in edit or view mode or creates it in add mode.
            InitPiaoState(_WindowState, _PiaoToID);//初始化控件及票状态
            dgv_Main.MultiSelect = false;

            if (!_IsHave_进价利润查看权)
            {
                dgv_Main.Columns["进价"].Visible = false;
                dgv_Main.Columns["金额"].Visible = false;
            }
            if (Frame.global_Set.Is_启用副单位 != "是")
            {
                dgv_Main.Columns["副单位"].Visible = false;
                dgv_Main.Columns["副数量"].Visible = false;
            }
            // If no document could be loaded or created, the lines, totals, recycle button, review
            // button state and layout key are all left unset.
            if (_oPiaoTo == null)
            {
                return;
            }
            // The lines are read into the grid first, because set_刷新合计 computes the totals from
            // the grid rows.
            Read_Soldalix_To_Dgv(_oPiaoTo.调库票ID);
            set_刷新合计();

            if (_WindowState == en_WindowState.状态_查看)
            {
                setPiaoReadOnly();
            }
            btn_回收站.Image = CommonBiz.GetImageResource("回收站");
            btn_回收站.Tooltip = "回收站";
            dtp_日期.Enabled = _IsHave_日期修改权;

            // Only when LimitLibID is above zero in chain mode does the review button follow the
            // status. An unreviewed document shows "审核", and a reviewed one turns read-only and
            // offers "反审核".
            if (Frame.global_Set.LimitLibID > 0 && Frame.global_Set.is_连锁模式)
            {
                if (_oPiaoTo.票状态 == "未审核")
                {
                    btn_审核.Text = "审核";
                }
                if (_oPiaoTo.票状态 == "已审核")
                {
                    setPiaoReadOnly();
                    btn_审核.Text = "反审核";
                    btn_审核.Enabled = true;
                }
            }

            if (!_IsHave_进价利润查看权)
            {
                lb_金额.Visible = false;
                txt_调库金额.Visible = false;
            }
            if (Frame.global_Set.Is_启用副单位 != "是")
            {
                dgv_Main.Columns["副单位"].Visible = false;
                dgv_Main.Columns["副数量"].Visible = false;
            }
            ToolStripMenuItem_序列号.Visible = true;
            _IsInitOk = true;

            // The grid settings key gains suffixes when the secondary unit or cost is hidden. For
            // example, "调库单_无副单位_无进价" keeps a separate layout for each column set.
            // The grid button keys its layout by the form's InParameters.FunctionName.
            if (InParameters == null) InParameters = new ControlParameters();
            InParameters.FunctionName = "调库单";
            // This test is == "否", while the column hiding uses != "是". A value that is neither
            // hides the columns but adds no suffix.
            if (Frame.global_Set.Is_启用副单位 == "否")
            {
                InParameters.FunctionName = InParameters.FunctionName + "_无副单位";
            }
            if (!_IsHave_进价利润查看权)
            {
                InParameters.FunctionName = InParameters.FunctionName + "_无进价";
            }
        }

        private void Frm_ToLib_Edit_Shown(object sender, EventArgs e)
        {
            // In view mode focus is left where it is.
            if (this._WindowState != en_WindowState.状态_查看)
            {
                F_居中滚动条(dgv_Main);
                dgv_Main.Focus();
            }
            if (this._WindowState == en_WindowState.状态_修改)
            {
                dgv_Main.Focus();
                // Edit mode places the current cell on the 条码 column of the last grid row, so
                // entry continues from there.
                this.dgv_Main.CurrentCell = this.dgv_Main.Rows[this.dgv_Main.Rows.Count - 1].Cells["条码"];
            }
        }
        #region  窗口相关函数

        /// <summary>
        /// 初始化票状态，控件UI
        /// </summary>
        void InitPiaoState(string WindowState, string piaoID)
        {
            // Edit and view modes load the document by piaoID. Add mode matches no case and is
            // handled by the check below, which reads the _WindowState field; Load passes that
            // same field, so both agree.
            switch (WindowState)
            {
                case en_WindowState.状态_修改:
                case en_WindowState.状态_查看:
                    // When the ID is not found, a message is shown and _oPiaoTo stays null.
                    this._oPiaoTo = Parameters.biz_Piao_To.Query_oByID(piaoID);
                    if (_oPiaoTo == null)
                    {
                        MessageBox.Show("该单据不存在！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    txt_票号.Text = _oPiaoTo.票号;
                    dtp_日期.Value = _oPiaoTo.日期;
                    this._oLibFrom = Parameters.biz_Lib.Query_oByID(_oPiaoTo.从仓库ID.ToString());//为了后面添加账
                    this._oLibTo = Parameters.biz_Lib.Query_oByID(_oPiaoTo.到仓库ID.ToString());//为了后面添加账  
                    // The warehouse labels are filled only when both warehouses are found.
                    if (_oLibFrom != null && _oLibTo != null)
                    {
                        lb_从仓库.Text = _oLibFrom.仓库名称;
                        lb_到仓库.Text = _oLibTo.仓库名称;
                    }
                    cb_备注.Text = _oPiaoTo.备注;
                    txt_备注.Text = _oPiaoTo.备注;
                    break;
            }

            if (this._WindowState == en_WindowState.状态_添加)
            {
                // Add mode needs both warehouses assigned before Load runs. Without them no
                // document is created.
                if (_oLibFrom == null || _oLibTo == null)
                {
                    return;
                }
                this._oPiaoTo = new Parameters.o_Piao_To();
                _oPiaoTo.票状态 = "未审核";
                dtp_日期.Value = DateTime.Now;
                // The number is "TD" followed by 14 digits of year through second, so two
                // documents created in the same second get the same number.
                txt_票号.Text = string.Format("TD{0:yyyyMMddHHmmss}", DateTime.Now);
                lb_从仓库.Text = _oLibFrom.仓库名称;
                lb_到仓库.Text = _oLibTo.仓库名称;
            }
        }

        #endregion 窗口相关函数 
        #region 按钮事件

        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // A posted (已记账) document can never be deleted here.
            if (_oPiaoTo.票状态 == "已记账")
            {
                MessageBox.Show("该单据已记账，不能删除！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // In add mode, confirming only sets _isDel and closes the form; nothing stored is
            // deleted. Execution then goes on to the ID check below, and a document with ID 0
            // returns there.
            if (_WindowState == en_WindowState.状态_添加)
            {
                if (DialogResult.Cancel == MessageBox.Show("确定要删除该单据吗？", "询问", MessageBoxButtons.OKCancel))
                {
                    return;//增加取消
                }
                this._isDel = true;
                this.Close();
            }

            if (_oPiaoTo.调库票ID == 0)
            {
                return;
            }
            if (DialogResult.Cancel == MessageBox.Show("确定要删除该单据吗？", "询问", MessageBoxButtons.OKCancel))
            {
                return;//增加取消
            }

            int _oneTiaoKuID = _oPiaoTo.调库票ID;//调库单ID
            // An empty string means the delete succeeded. Any other text is the reason it failed,
            // and it is shown to the user.
            string _delMsg = Parameters.KuCun.调库管理.DelToLib_PiaoSoldalix(_oneTiaoKuID.ToString());
            if (_delMsg != "")
            {
                MessageBox.Show(_delMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // After this, _oPiaoToA returns null to the caller that opened the form.
            _oPiaoTo = null;
            this._isDel = true;
            this.Close();
        }

        private void btn_打印调库单_Click(object sender, EventArgs e)
        {
            // When printing requires review, only view mode may print.
            if (Frame.global_Set.isPrintMustCheck && (_WindowState != en_WindowState.状态_查看))
            {
                MessageBox.Show("请先审核单据再打印！");
                return;
            }

            // The document is saved before printing, and any non-empty message stops the print.
            string _saveMsg = SaveNowPiao();
            if (_saveMsg != "")
            {
                MessageBox.Show(_saveMsg);
                return;
            }

            // The document is reloaded from storage by ID, so the print and the form's _oPiaoTo
            // and _PiaoToID reflect the saved data.
            Parameters.o_Piao_To _pritOneTiaoKu = Parameters.biz_Piao_To.Query_oByID(_oPiaoTo.调库票ID.ToString());//用于打印的
            if (_pritOneTiaoKu == null)
            {
                MessageBox.Show("请先加载该单据，才能打印!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            _oPiaoTo = _pritOneTiaoKu;
            _PiaoToID = _pritOneTiaoKu.调库票ID.ToString();

            if (_PiaoToID != "" && _PiaoToID != null)
            {
                Common.Frm_PrintBase frm = new Common.Frm_PrintBase("调库单", "", Common.printType.打印);
                // The report uses the first table of the line data selected by the document ID.
                frm._SetReportDataTable(new Parameters.db_Soldalix_To().SelectSoldalixInfoByPiaoID(_PiaoToID).Tables[0]);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("先保存单据再打印");
            }
        }
        #endregion
    }
}
