/*
 * Runs a staged self-check that compares detail records against stored totals for documents,
 * suppliers, customers, stock and serial numbers, then reports the mismatch counts to a remote web
 * service. Begin_检测异常数据 is a state machine keyed by the string _str_执行, which moves through 票据,
 * 供应商, 顾客, 库存, 序列号 and 完 成. Each Check_ method resumes from _Int_当前数组下标 over the shared table _Dt
 * and calls Application.DoEvents, so a button click can clear _bl_执行 in the middle of a loop.
 * Errors build up in _当前项错误 and are written to each stage's label Text and Tag, which Send_Error
 * later reads. The button caption is the only record of the UI phase.
 */
namespace MainSpace
{
    #region 引用命名空间
    using System;
    using System.Data;
    using System.Drawing;
    using System.Net;
    using System.Windows.Forms;
    using Frame;
    #endregion

    /// <summary>
    /// 检测数据与统计数据不符
    /// </summary>
    public class Frm_CheckData : FrmBaseFrame
    {
        /// <summary>
        /// 当前数据为执行状态
        /// </summary>
        private bool _bl_执行 = true;

        /// <summary>
        /// 当前执行类型
        /// </summary>
        private string _str_执行 = null;

        /// <summary>
        /// 检测的数据集
        /// </summary>
        private DataTable _Dt = null;

        /// <summary>
        /// 当前数组下标
        /// </summary>
        private int _Int_当前数组下标 = 0;

        /// <summary>
        /// 当前项错误
        /// </summary>
        private int _当前项错误 = 0;

        /// <summary>
        /// 开始时间
        /// </summary>
        DateTime _statTime = new DateTime();

        /// <summary>
        /// 结束时间
        /// </summary>
        DateTime _endTime = new DateTime();

        /// <summary>
        /// 票帐错误数组
        /// </summary>
        int[] _Arr_票帐错误 = null;

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_CheckData()
        {
            InitializeComponent();
            // _endTime starts as MinValue so Send_Error can tell that a run never finished and use
            // the current time instead.
            _endTime = DateTime.MinValue;
            // Six counters, indexes 0 to 5, which Get_票帐错误描述 reads. Common.CheckData.Check_票据
            // receives the array by reference for every document check.
            this._Arr_票帐错误 = new int[6];
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// Clears the placeholder text the designer puts on the five result labels. From then on,
        /// an empty Text means that stage has recorded no error, and both the dispatcher and
        /// Send_Error rely on that.
        /// </summary>
        private void Frm_CheckData_Load(object sender, EventArgs e)
        {
            //将错误显示清零
            lb_供应商.Text = lb_顾客.Text = lb_库存.Text = lb_票据.Text = lb_序列号.Text = "";

            // The run always begins with the document stage, because the dispatcher branches on
            // this value.
            _str_执行 = "票据";
        }

        /// <summary>
        /// 控制按钮
        /// </summary>
        private void btn_控制_Click(object sender, EventArgs e)
        {
            // The phase is decided by comparing the caption text, so these strings must match the
            // captions set below exactly, including the inner spaces in "完 成", "停  止" and "继  续".
            if (this.btn_控制.Text == "完 成")//操作完成
            {
                MessageBox.Show("检测已完成");
            }
            else if (this.btn_控制.Text == "开始检查")//第一次进入
            {
                // The start time is recorded only on the first press, so the reported duration
                // also counts time spent paused.
                _statTime = DateTime.Now;
                this._bl_执行 = true;
                this.btn_控制.Text = "停  止";
                Begin_检测异常数据();//开始运行自检程序
            }
            else if (this.btn_控制.Text == "停  止")//点击停止
            {
                // The running loop sees the cleared flag at its next check and returns. The index
                // and _Dt are kept, so a later resume continues from the same row.
                _bl_执行 = false;
                this.btn_控制.Text = "继  续";
            }
            else if (this.btn_控制.Text == "继  续")//点击继续
            {
                this._bl_执行 = true;
                this.btn_控制.Text = "停  止";
                // Re-enters the dispatcher, which calls the current stage's Check_ method again
                // from the saved index.
                Begin_检测异常数据();//开始运行自检程序
            }
        }
        #endregion

        #region 功能函数

        /// <summary>
        /// 开始检测异常数据
        /// </summary>
        private void Begin_检测异常数据()
        {
            // A paused run leaves here without changing any stage state.
            if (_bl_执行 == false) return;

            if (_str_执行 == "完 成") return;

            // The stages are separate ifs, not else-ifs, so a stage that finishes falls straight
            // into the next one within the same call.
            if (_str_执行 == "票据")
            {
                Check_票帐正确性();
                // There are nine document checks, numbered 0 to 8. The index reaches 9 only if
                // Check_票帐正确性 ran every check without being stopped.
                if (_Int_当前数组下标 == 9)
                {
                    _str_执行 = "供应商";
                    // The index and error counter are reset so the next stage starts at row 0 with
                    // its own count. _Dt is cleared so the next Check_ method loads its own table.
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }

            if (_str_执行 == "供应商")
            {
                Check_供应商();
                // A stage ends when its loader returned null or when the loop used every row. A
                // stopped loop leaves the index below Rows.Count, so the stage stays current. For
                // example, with 40 suppliers and a stop before row 12, the index stays at 12 and
                // the stage stays 供应商.
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                    {
                        // With no table the loop never ran, so the bar is filled here to show the
                        // stage as done.
                        progressBar_供应商.Value = progressBar_供应商.Maximum;
                    }
                    _str_执行 = "顾客";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }

            if (_str_执行 == "顾客")
            {
                Check_顾客();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                    {
                        progressBar_顾客.Value = progressBar_顾客.Maximum;
                    }
                    _str_执行 = "库存";
                    _Int_当前数组下标 = this._当前项错误 = 0;
                    _Dt = null;
                }
            }

            if (_str_执行 == "库存")
            {
                Check_库存();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                    {
                        progressBar_库存.Value = progressBar_库存.Maximum;
                    }
                    _str_执行 = "序列号";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }

            if (_str_执行 == "序列号")
            {
                Check_序列号();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                    {
                        progressBar_序列号.Value = progressBar_序列号.Maximum;
                    }
                    this.timer1.Stop();
                    _str_执行 = "完 成";
                    // The finished caption and the disabled button leave closing as the only
                    // action. Because _str_执行 is now 完 成, the closing handler does not send the
                    // report again.
                    this.btn_控制.Text = "完 成";
                    this.btn_控制.Enabled = false;
                    _endTime = DateTime.Now;
                }
            }

            // A non-empty label means some stage counted an error, because the labels are cleared
            // on load and only Refresh_界面错误数量 writes to them.
            if (lb_库存.Text != "" || lb_顾客.Text != "" || lb_供应商.Text != "" || lb_票据.Text != "" || lb_序列号.Text != "")
            {
                if (_str_执行 == "完 成")
                {
                    //向服务器报送自检错误数量
                    Send_Error();
                    // Returning here skips the no-error message below; found errors are sent
                    // instead of being announced.
                    return;
                }
            }

            if (_str_执行 == "完 成")
            {
                // This is reached only when the run has finished and every result label is still
                // empty.
                MessageBox.Show("未发现数据错误");
            }
        }

        /// <summary>
        /// 校验供应商是否异常
        /// </summary>
        private void Check_供应商()
        {
            string str_类型 = null;
            decimal dec_应付总额 = 0, dec_预付总额 = 0, dec_预付已用 = 0, dec_付款总额 = 0, dec_票帐总额 = 0, dec_已付总额 = 0;

            // _Dt survives a pause, so the supplier list is fetched once and a resumed loop
            // continues over the same rows.
            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_所有供应商();
            }
            // A null table means there is nothing to check. The dispatcher then fills this stage's
            // bar and moves on.
            if (_Dt == null)
                return;

            // Maximum is the row count and Value becomes index+1 after each row, so the bar
            // reaches Maximum exactly on the last row.
            progressBar_供应商.Minimum = 0;
            progressBar_供应商.Maximum = _Dt.Rows.Count;
            progressBar_供应商.Step = 1;
            // The loop has no initializer because it continues from the saved index.
            for (; _Int_当前数组下标 < _Dt.Rows.Count; _Int_当前数组下标++)
            {
                // DoEvents lets button clicks run inside this loop. After a stop, the flag check
                // returns before the index advances, so the unprocessed row at that index is
                // checked on resume.
                Application.DoEvents();
                if (_bl_执行 == false) return;

                str_类型 = Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["类型"]);
                dec_应付总额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["dec_应付总额"]);
                dec_预付总额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预付款"]);
                dec_预付已用 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预付已用"]);
                dec_付款总额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["SK_金额"]);
                dec_票帐总额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["PZ_金额"]);
                // The paid total is reset for each row. The same variable is then passed by
                // reference to all three checks in turn, so whatever one check writes is what the
                // next one receives.
                dec_已付总额 = 0;

                //校验总应付       付款记录校验
                if (!Common.CheckData.Check_应付_By付款记录(str_类型, dec_应付总额, dec_付款总额, ref dec_已付总额))
                {
                    // A single supplier row can add up to three errors, one for each failing
                    // check.
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                //校验 供应商票帐正确性
                if (!Common.CheckData.Check_应付_By票(str_类型, dec_应付总额, dec_票帐总额, ref dec_已付总额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                //校验 预付
                if (!Common.CheckData.Check_预付(str_类型, dec_预付总额, dec_预付已用, ref dec_已付总额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                this.progressBar_供应商.Value = _Int_当前数组下标 + 1;
            }
        }

        /// <summary>
        /// 校验顾客是否异常
        /// </summary>
        private void Check_顾客()
        {
            string str_类型 = null;
            decimal dec_应收总额 = 0, dec_预收总额 = 0, dec_预收已用 = 0, dec_收款总额 = 0, dec_票帐总额 = 0, dec_已收总额 = 0;

            // Same resume pattern as the supplier stage: the table is loaded once and kept across
            // pauses.
            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_全部顾客();
            }
            if (_Dt == null)
                return;

            progressBar_顾客.Minimum = 0;
            progressBar_顾客.Maximum = _Dt.Rows.Count;
            progressBar_顾客.Step = 1;
            for (; _Int_当前数组下标 < _Dt.Rows.Count; _Int_当前数组下标++)
            {
                Application.DoEvents();
                if (_bl_执行 == false) return;

                // The customer type column is 顾客类型, unlike 类型 in the supplier table.
                str_类型 = Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["顾客类型"]);
                dec_应收总额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["dec_应收总额"]);
                dec_预收总额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预收款"]);
                dec_预收已用 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预收已用"]);
                dec_收款总额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["收款金额"]);
                dec_票帐总额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["PZ_金额"]);
                // The received total is reset for each row and chained through the three checks by
                // reference, as for suppliers.
                dec_已收总额 = 0;

                //校验总应收       收款记录校验
                if (!Common.CheckData.Check_应收_By收款记录(str_类型, dec_应收总额, dec_收款总额, ref dec_已收总额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                //校验 顾客票帐正确性
                if (!Common.CheckData.Check_应收_By票(str_类型, dec_应收总额, dec_票帐总额, ref dec_已收总额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                //校验 预收
                if (!Common.CheckData.Check_预收(str_类型, dec_预收总额, dec_预收已用, ref dec_已收总额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                this.progressBar_顾客.Value = _Int_当前数组下标 + 1;
            }
        }

        /// <summary>
        /// 显示界面的错误项数量
        /// </summary>
        /// <param name="str_当前执行类型">当前执行类型</param>
        /// <param name="int_错误数量">错误数量</param>
        private void Refresh_界面错误数量(string str_当前执行类型, int int_错误数量)
        {
            // Any error replaces the initial advice text with a prompt to press the button so the
            // counts get reported.
            lb_警示.Text = "请点击“完成”，向服务器上报自检错误";

            if (str_当前执行类型 == "库存")
            {
                this.lb_库存.Text = int_错误数量.ToString() + "个统计错误";
                // Tag holds the count as an int. Send_Error reads the supplier, customer and stock
                // counts from Tag instead of parsing Text.
                this.lb_库存.Tag = int_错误数量;
            }
            else if (str_当前执行类型 == "供应商")
            {
                this.lb_供应商.Text = int_错误数量.ToString() + "个统计错误";
                this.lb_供应商.Tag = int_错误数量;
            }
            else if (str_当前执行类型 == "顾客")
            {
                this.lb_顾客.Text = int_错误数量.ToString() + "个统计错误";
                this.lb_顾客.Tag = int_错误数量;
            }
            else if (str_当前执行类型 == "票据")
            {
                // This branch sets only Text. Document errors reach the server through _Arr_票帐错误
                // and Get_票帐错误描述.
                this.lb_票据.Text = int_错误数量.ToString() + "个统计错误";
            }
            else if (str_当前执行类型 == "序列号")
            {
                this.lb_序列号.Text = int_错误数量.ToString() + "个统计错误";
                this.lb_序列号.Tag = int_错误数量;
            }
        }

        /// <summary>
        /// 向服务器报送自检录入的错误数量
        /// </summary>
        private void Send_Error()
        {
            // Nothing is sent when every label is empty, so calling this from both completion and
            // closing is harmless when no error exists.
            if (lb_库存.Text == "" && lb_顾客.Text == "" && lb_供应商.Text == "" && lb_票据.Text == "" && lb_序列号.Text == "")
            {
                return;
            }

            Frame.com.norvovan.www.DataErrorService ds = new Frame.com.norvovan.www.DataErrorService();

            // Probes the service description with a 5-second timeout first, so an unreachable
            // server makes this return without trying the upload.
            if (!CheckActiveWebService(ds.Url))
            {
                return;
            }

            try
            {
                Frame.com.norvovan.www.o_Data_Scan data = new Frame.com.norvovan.www.o_Data_Scan();

                // A run closed before finishing still holds MinValue, so the current time closes
                // the interval.
                if (_endTime == DateTime.MinValue)
                {
                    _endTime = DateTime.Now;
                }

                TimeSpan endTimeSpan = _endTime - _statTime;
                // The duration is truncated to whole seconds; for example, 95.7 seconds is sent as
                // 95.
                data.扫描时长 = Convert.ToDecimal((int)endTimeSpan.TotalSeconds);
                data.供应商错误数 = Frame.DataType.int_from_obj(this.lb_供应商.Tag);
                data.顾客错误数 = Frame.DataType.int_from_obj(this.lb_顾客.Tag);
                data.商品错误数 = Frame.DataType.int_from_obj(this.lb_库存.Tag);
                data.用户编号 = Frame.global_Set.Used_用户号;
                // Takes up to two characters starting at index 4 of the version name text; a
                // five-character name yields only the one character after the prefix.
                string sName = global_Set.en_版本名称.ToString();
                data.软件名称 = "Erpv" + sName.Substring(4, Math.Min(2, sName.Length - 4));
                data.软件版本 = Frame.global_Set.sSoftVersion;
                data.票帐错误 = Get_票帐错误描述();
                if (this.lb_序列号.Text != "")
                {
                    // The serial-number count is sent as text appended to a message, not as a
                    // numeric field.
                    data.其他错误 = "用户并未进行校验!" + Frame.DataType.int_from_obj(this.lb_序列号.Tag);
                }

                ds.add_DataScan(data);
            }
            catch (Exception err)
            {
                // Any failure while building or sending the report is written to the application
                // log instead of being shown.
                Frame.SaveLog.Write_App("单据下载错误：" + err.Message, true);
            }
        }

        /// <summary>
        /// 获得票帐错误描述
        /// </summary>
        /// <returns></returns>
        private string Get_票帐错误描述()
        {
            // Joins a label and a count for each nonzero counter, with no separator. For example,
            // counts {2,0,1,0,0,0} give "缺金额2缺数量1". All zeros give an empty string.
            string str_票帐错误 ="";
            if(_Arr_票帐错误[0]>0)
            {
                str_票帐错误 += "缺金额" + _Arr_票帐错误[0].ToString();
            }
            if(_Arr_票帐错误[1]>0)
            {
                str_票帐错误 += "漏票帐" + _Arr_票帐错误[1].ToString();
            }
            if (_Arr_票帐错误[2] > 0)
            {
                str_票帐错误 += "缺数量" + _Arr_票帐错误[2].ToString();
            }
            if (_Arr_票帐错误[3] > 0)
            {
                str_票帐错误 += "缺单据号" + _Arr_票帐错误[3].ToString();
            }
            if(this._Arr_票帐错误[4]>0)
            {
                str_票帐错误 += "迁出不正确" + this._Arr_票帐错误[4];
            }

            if (this._Arr_票帐错误[5] > 0)
            {
                str_票帐错误 += "迁入不正确" + this._Arr_票帐错误[5];
            }
            return str_票帐错误;
        }

        /// <summary>
        /// 校验序列号是否正确
        /// </summary>
        private void Check_序列号()
        {
            // Declared once outside the loop and passed by reference for every row, so it is not
            // reset between rows.
            decimal dec_库存总数 = 0;

            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_全部启用了序列号管理且有库存的商品();
            }
            if (_Dt == null)
                return;

            progressBar_序列号.Minimum = 0;
            progressBar_序列号.Maximum = _Dt.Rows.Count;
            progressBar_序列号.Step = 1;
            for (; _Int_当前数组下标 < _Dt.Rows.Count; _Int_当前数组下标++)
            {
                Application.DoEvents();
                if (_bl_执行 == false) return;

                // Each row supplies a product code and its serial-number count to the shared
                // check, and a false result counts as one error.
                if (!Common.CheckData.Check_商品序列号数(Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["商品编码"]),
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["序列号数量"]), ref dec_库存总数))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                this.progressBar_序列号.Value = _Int_当前数组下标 + 1;
            }
        }

        /// <summary>
        /// 票帐正确性
        /// </summary>
        private void Check_票帐正确性()
        {
            // This stage has no table: the loop index itself is the check number, 0 to 8, passed
            // to Check_票据.
            int int_错误数 = 0;
            progressBar_票帐.Minimum = 0;
            // Maximum 9 matches the nine fixed checks, so each finished check moves the bar one
            // step.
            progressBar_票帐.Maximum = 9;
            progressBar_票帐.Step = 1;
            // Resumes from the saved index like the table-driven stages.
            for (; _Int_当前数组下标 < 9; _Int_当前数组下标++)
            {
                Application.DoEvents();
                if (_bl_执行 == false) return;

                int_错误数 = Common.CheckData.Check_票据(_Int_当前数组下标, ref _Arr_票帐错误);
                if (int_错误数 != 0)
                {
                    // Unlike the other stages, one check can add several errors at once, because
                    // Check_票据 returns a count.
                    _当前项错误 += int_错误数;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                this.progressBar_票帐.Value = _Int_当前数组下标 + 1;
            }
        }

        /// <summary>
        /// 校验库存
        /// </summary>
        private void Check_库存()
        {
            // Both outputs are declared once and passed by reference for every row; neither is
            // reset inside the loop.
            decimal dec_库存数量 = 0, dec_统计数量 = 0;

            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_当前商品库存();
            }
            if (_Dt == null)
                return;

            progressBar_库存.Minimum = 0;
            progressBar_库存.Maximum = _Dt.Rows.Count;
            progressBar_库存.Step = 1;
            // Each row compares the stock quantity with the statistics quantity for one product
            // code; a mismatch adds one error.
            for (; _Int_当前数组下标 < _Dt.Rows.Count; _Int_当前数组下标++)
            {
                Application.DoEvents();
                if (_bl_执行 == false) return;

                if (!Common.CheckData.Check_库存与统计库存(Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["商品编码"]),
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["库存数量"]),
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["统计库存"]), ref dec_库存数量, ref dec_统计数量))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                this.progressBar_库存.Value = _Int_当前数组下标 + 1;
            }
        }
        #endregion

        private void Frm_CheckData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clearing the flag makes any loop still running under DoEvents return at its next
            // check.
            _bl_执行 = false;
            // A run that never completed sends whatever partial counts exist. Send_Error itself
            // stops early when no label has text.
            if (_str_执行 != "完 成")
            {
                Send_Error();
            }
        }

        /// <summary>
        /// 校验WebService是否有效
        /// </summary>
        /// <param name="url">参数为Url</param>
        /// <returns></returns>
        private static bool CheckActiveWebService(object url)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            bool IsActive = false;

            try
            {
                // The object parameter is concatenated as text, so the probe requests the service
                // URL with "?wsdl" appended.
                string serviceings = url + "?wsdl";
                //创建一个HTTP请求
                request = (HttpWebRequest)WebRequest.Create(serviceings);
                request.UseDefaultCredentials = true;
                request.Method = "GET";
                // The timeout is in milliseconds, so the probe waits at most 5 seconds.
                request.Timeout = 5000;

                //上面代码设置请求的url为带wsdl的服务描述，所以拿到这个响应之后只需要关心响应回来的页面信息。
                response = (HttpWebResponse)request.GetResponse();

                //接受返回来的数据
                if (response.StatusCode == HttpStatusCode.OK && response.ContentType.Substring(0, 8) == "text/xml")
                {
                    // The service counts as active only for status 200 with a content type that
                    // begins with text/xml, meaning a service description was returned.
                    IsActive = true;
                }
                else
                {
                    IsActive = false;
                }
            }
            catch (WebException ex)
            {
                // Only WebException is caught. It is traced and treated as inactive, so Send_Error
                // skips the upload.
                System.Diagnostics.Trace.Write(ex.Message);
                IsActive = false;
            }

            return IsActive;
        }

        /// <summary>
        /// 清除占用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns timer1, which was created with this container, so disposing it
            // releases the timer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region 代码

        /// <summary>
        /// Builds the layout. Each of the five progress bars starts with Maximum 1 until its stage
        /// sets the real row count. The result labels start with placeholder text that the Load
        /// handler clears. The supplier, customer and document labels start with Tag "0", while the
        /// stock and serial labels start with an empty Tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_控制 = new System.Windows.Forms.Button();
            this.progressBar_库存 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar_供应商 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar_顾客 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar_票帐 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_库存 = new System.Windows.Forms.Label();
            this.lb_供应商 = new System.Windows.Forms.Label();
            this.lb_顾客 = new System.Windows.Forms.Label();
            this.lb_票据 = new System.Windows.Forms.Label();
            this.lb_警示 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lb_序列号 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.progressBar_序列号 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(433, 0);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(557, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.lb_序列号);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.progressBar_序列号);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.lb_票据);
            this.panel_Main.Controls.Add(this.lb_顾客);
            this.panel_Main.Controls.Add(this.lb_供应商);
            this.panel_Main.Controls.Add(this.lb_库存);
            this.panel_Main.Controls.Add(this.lb_警示);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.progressBar_票帐);
            this.panel_Main.Controls.Add(this.progressBar_顾客);
            this.panel_Main.Controls.Add(this.progressBar_供应商);
            this.panel_Main.Controls.Add(this.progressBar_库存);
            this.panel_Main.Controls.Add(this.btn_控制);
            this.panel_Main.Size = new System.Drawing.Size(557, 314);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(557, 40);
            this.lb_Caption.Text = "数据错误校验";
            // 
            // btn_控制
            // 
            this.btn_控制.Location = new System.Drawing.Point(449, 10);
            this.btn_控制.Name = "btn_控制";
            this.btn_控制.Size = new System.Drawing.Size(80, 41);
            this.btn_控制.TabIndex = 2;
            this.btn_控制.Text = "开始检查";
            this.btn_控制.UseVisualStyleBackColor = true;
            this.btn_控制.Click += new System.EventHandler(this.btn_控制_Click);
            // 
            // progressBar_库存
            // 
            this.progressBar_库存.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar_库存.BackgroundStyle.Class = "";
            this.progressBar_库存.Location = new System.Drawing.Point(86, 187);
            this.progressBar_库存.Maximum = 1;
            this.progressBar_库存.Name = "progressBar_库存";
            this.progressBar_库存.Size = new System.Drawing.Size(285, 26);
            this.progressBar_库存.TabIndex = 3;
            // 
            // progressBar_供应商
            // 
            this.progressBar_供应商.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar_供应商.BackgroundStyle.Class = "";
            this.progressBar_供应商.Location = new System.Drawing.Point(86, 69);
            this.progressBar_供应商.Maximum = 1;
            this.progressBar_供应商.Name = "progressBar_供应商";
            this.progressBar_供应商.Size = new System.Drawing.Size(285, 26);
            this.progressBar_供应商.TabIndex = 3;
            // 
            // progressBar_顾客
            // 
            this.progressBar_顾客.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar_顾客.BackgroundStyle.Class = "";
            this.progressBar_顾客.Location = new System.Drawing.Point(86, 128);
            this.progressBar_顾客.Maximum = 1;
            this.progressBar_顾客.Name = "progressBar_顾客";
            this.progressBar_顾客.Size = new System.Drawing.Size(285, 26);
            this.progressBar_顾客.TabIndex = 3;
            // 
            // progressBar_票帐
            // 
            this.progressBar_票帐.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar_票帐.BackgroundStyle.Class = "";
            this.progressBar_票帐.Location = new System.Drawing.Point(86, 10);
            this.progressBar_票帐.Maximum = 1;
            this.progressBar_票帐.Name = "progressBar_票帐";
            this.progressBar_票帐.Size = new System.Drawing.Size(285, 26);
            this.progressBar_票帐.TabIndex = 3;
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lb_提示.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lb_提示.Location = new System.Drawing.Point(84, 216);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(185, 12);
            this.lb_提示.TabIndex = 108;
            this.lb_提示.Text = "点击“开始检查”按钮开始校验........";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label1.Location = new System.Drawing.Point(84, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 12);
            this.label1.TabIndex = 108;
            this.label1.Text = "正在校验顾客........速度很快，请耐心等待............";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label2.Location = new System.Drawing.Point(84, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 12);
            this.label2.TabIndex = 108;
            this.label2.Text = "正在校验库存........速度很快，请耐心等待";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label3.Location = new System.Drawing.Point(84, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 12);
            this.label3.TabIndex = 108;
            this.label3.Text = "正在校验票据........速度很快，请耐心等待";
            // 
            // lb_库存
            // 
            this.lb_库存.AutoSize = true;
            this.lb_库存.Location = new System.Drawing.Point(376, 193);
            this.lb_库存.Name = "lb_库存";
            this.lb_库存.Size = new System.Drawing.Size(35, 14);
            this.lb_库存.TabIndex = 109;
            this.lb_库存.Tag = "";
            this.lb_库存.Text = "label9";
            // 
            // lb_供应商
            // 
            this.lb_供应商.AutoSize = true;
            this.lb_供应商.Location = new System.Drawing.Point(376, 75);
            this.lb_供应商.Name = "lb_供应商";
            this.lb_供应商.Size = new System.Drawing.Size(35, 14);
            this.lb_供应商.TabIndex = 109;
            this.lb_供应商.Tag = "0";
            this.lb_供应商.Text = "label9";
            // 
            // lb_顾客
            // 
            this.lb_顾客.AutoSize = true;
            this.lb_顾客.Location = new System.Drawing.Point(376, 134);
            this.lb_顾客.Name = "lb_顾客";
            this.lb_顾客.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客.TabIndex = 109;
            this.lb_顾客.Tag = "0";
            this.lb_顾客.Text = "label9";
            // 
            // lb_票据
            // 
            this.lb_票据.AutoSize = true;
            this.lb_票据.Location = new System.Drawing.Point(377, 16);
            this.lb_票据.Name = "lb_票据";
            this.lb_票据.Size = new System.Drawing.Size(35, 14);
            this.lb_票据.TabIndex = 109;
            this.lb_票据.Tag = "0";
            this.lb_票据.Text = "label9";
            // 
            // lb_警示
            // 
            this.lb_警示.AutoSize = true;
            this.lb_警示.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.lb_警示.ForeColor = System.Drawing.Color.Red;
            this.lb_警示.Location = new System.Drawing.Point(47, 292);
            this.lb_警示.Name = "lb_警示";
            this.lb_警示.Size = new System.Drawing.Size(449, 12);
            this.lb_警示.TabIndex = 108;
            this.lb_警示.Text = "如果5分钟后操作还没有结束，请点击“停止”，然后“继续”重复一次，直到结果出来为止。";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 193);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 110;
            this.label5.Tag = "0";
            this.label5.Text = "库存";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 110;
            this.label6.Tag = "0";
            this.label6.Text = "供应商";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 110;
            this.label7.Tag = "0";
            this.label7.Text = "顾客";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(35, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 110;
            this.label8.Tag = "0";
            this.label8.Text = "票据";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 114;
            this.label4.Tag = "0";
            this.label4.Text = "序列号";
            // 
            // lb_序列号
            // 
            this.lb_序列号.AutoSize = true;
            this.lb_序列号.Location = new System.Drawing.Point(376, 245);
            this.lb_序列号.Name = "lb_序列号";
            this.lb_序列号.Size = new System.Drawing.Size(35, 14);
            this.lb_序列号.TabIndex = 113;
            this.lb_序列号.Tag = "";
            this.lb_序列号.Text = "label9";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.label10.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label10.Location = new System.Drawing.Point(89, 268);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(209, 12);
            this.label10.TabIndex = 112;
            this.label10.Text = "正在校验序列号........速度很快，请耐心等待";
            // 
            // progressBar_序列号
            // 
            this.progressBar_序列号.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.progressBar_序列号.BackgroundStyle.Class = "";
            this.progressBar_序列号.Location = new System.Drawing.Point(91, 239);
            this.progressBar_序列号.Maximum = 1;
            this.progressBar_序列号.Name = "progressBar_序列号";
            this.progressBar_序列号.Size = new System.Drawing.Size(285, 26);
            this.progressBar_序列号.TabIndex = 4;
            // 
            // Frm_CheckData
            // 
            this.ClientSize = new System.Drawing.Size(557, 354);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CheckData";
            this.Text = "数据检查";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CheckData_FormClosing);
            this.Load += new System.EventHandler(this.Frm_CheckData_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// This container is created in InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_库存;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_票帐;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_顾客;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_供应商;
        private System.Windows.Forms.Button btn_控制;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.Label lb_票据;
        private System.Windows.Forms.Label lb_顾客;
        private System.Windows.Forms.Label lb_供应商;
        private System.Windows.Forms.Label lb_库存;
        private System.Windows.Forms.Label lb_警示;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_序列号;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_序列号;
        private System.Windows.Forms.Label label10;
    }
}
