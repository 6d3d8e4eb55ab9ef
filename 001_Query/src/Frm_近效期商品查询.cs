/*
 * Builds a daily-reminder window with six tabs: near-expiry stock, stock warnings, orders due,
 * customer birthdays, customer debts and customers with no recent purchases. Load restores saved
 * settings from the INI file's daily-reminder section, sets up each grid with dgvC.Initial and
 * runs the query behind every tab. Shown runs after Load and overrides its near-expiry defaults:
 * when validity tracking is enabled it applies the saved day count and refreshes that tab,
 * otherwise it hides the tab. Shown then turns each tab header red whose grid has rows.
 * refresh_近效期_Data splices a date window and the filter from Query_近效期商品 into its SQL and binds
 * the result to the near-expiry grid.
 */
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Query
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// Set once in Load from the current operator's rights under "业务操作". When it is false, the
        /// cost and amount columns are taken out of the near-expiry grid, so this form never shows
        /// those figures.
        /// </summary>
        bool _IsHave_进价利润查看权;
        private Frame.MyControls.dgvToolButton dgv_近效期;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_合计_近效期;
        private System.Windows.Forms.RadioButton rb_选择有效期范围;
        private Common.DateInterval dtp_日期;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton rb_选择今天之后;
        private DevComponents.Editors.IntegerInput int_几个月之内;
        private DevComponents.Editors.IntegerInput int_几天之内;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_近效期商品;
        /// <summary>
        /// Its ConditionStr is inserted verbatim into the near-expiry SQL in place of the $条件
        /// placeholder.
        /// </summary>
        private Common.MagicQuery Query_近效期商品;
        private System.Windows.Forms.GroupBox gb_选择有效期范围;
        private System.Windows.Forms.GroupBox gb_选择今天之后;
        /// <summary>
        /// These column names match the aliases selected by the near-expiry SQL in
        /// refresh_近效期_Data.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_明细;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注_明细;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private System.Windows.Forms.GroupBox groupBox1;
        private Frame.TextNumBox txt_拼音码;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer splitC_Main;
        private Common.GoodsTree tree_Goods;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存预警;
        private Frame.MyControls.LableLine txt_预警提醒_合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_生日提醒;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private System.Windows.Forms.Label label7;
        private Frame.TextBoxLine txt_生日提醒_合计;
        private System.Windows.Forms.Label label8;
        private Common.MyComboBox cb_邻近日期;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private System.Windows.Forms.Label label9;
        private Common.MagicQuery Query_订单;
        private Frame.MyControls.dgvToolButton dgvToolButton3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单;
        private System.Windows.Forms.Label label10;
        private Frame.TextBoxLine txt_订单_合计;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票id;
        private System.Windows.Forms.DataGridViewTextBoxColumn 类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号_采购单;
        private System.Windows.Forms.DataGridViewTextBoxColumn 交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商or顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注_采购单;
        private System.Windows.Forms.CheckBox chk_近效期提醒;
        private System.Windows.Forms.CheckBox chk_顾客生日;
        private System.Windows.Forms.CheckBox chk_到期订单;
        private System.Windows.Forms.CheckBox chk_库存预警;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.TabItem tabItem_顾客欠款预警;
        private System.Windows.Forms.CheckBox chk_提醒顾客欠款;
        private System.Windows.Forms.Label label11;
        private Common.MyComboBox cb_欠款预警日期;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客欠款;
        private DevComponents.Editors.ComboItem comboItem5;
        private Frame.MyControls.dgvToolButton dgvToolButton4;
        private System.Windows.Forms.Label label12;
        private Frame.TextBoxLine txt_顾客欠款_合计;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel6;
        private DevComponents.DotNetBar.TabItem tabItem_顾客交易查询;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_顾客上次进货时间查询;
        private System.Windows.Forms.Label label13;
        private Frame.TextBoxLine txt_合计_顾客上次进货时间查询;
        private Frame.MyControls.dgvToolButton dgvToolButton5;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_欠款金额大于;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客欠款;
        private Frame.TextNumBox txt_顾客上次进货查询_拼音码或条码;
        private DevComponents.DotNetBar.ButtonX btn_查询_顾客上次进货时间查询;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_欠款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_欠款;
        private System.Windows.Forms.CheckBox chk_提醒顾客进货时间;
        private System.Windows.Forms.Label label17;
        private Frame.TextNumBox txt_多少天内没有进货;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 上次销售时间_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 至今未发生交易天数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款金额_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分_进货查询;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日_进货查询;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 所属区域;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_生日提醒;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类_库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码_库存;

        public Frm_近效期商品查询()
        {
            // Smoothing is given the form before InitializeComponent creates and adds any of the
            // child controls.
            CodeCom.CodeSmoothing.Smoothing(this);
            InitializeComponent();
        }

        private void Frm_近效期商品查询_Load(object sender, EventArgs e)
        {
            // Columns.Remove(string) on a DataGridViewColumnCollection throws if no column has
            // that name, so both columns must exist in the designer grid for this branch to
            // succeed.
            _IsHave_进价利润查看权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "进价利润查看权");
            if (!_IsHave_进价利润查看权)
            {
                dgv_近效期商品.Columns.Remove("进价");
                dgv_近效期商品.Columns.Remove("金额");
            }

            // These defaults are only a starting point: Shown sets the months field back to 0
            // whenever validity tracking is enabled.
            dtp_日期.DateBegin = DateTime.Now;
            dtp_日期.DateEnd = DateTime.Now.AddMonths(1);
            int_几个月之内.Text = "3";
            // Each grid goes through dgvC.Initial before it is first filled. The same pattern
            // repeats below for every tab.
            dgvC.Initial(dgv_近效期商品, false);
            Query_近效期商品.Initial();
            Query_订单.Initial();
            // The explicit date range group starts disabled, so the window is first taken relative
            // to today.
            gb_选择有效期范围.Enabled = false;
            tree_Goods.Initial();
            dgvC.Initial(dgv_库存预警, false);
            // Raising the query button's Click here runs its handler synchronously during Load.
            // This happens after tree_Goods and dgv_库存预警 have been initialised.
            btn_查询.PerformClick();
            dgvC.Initial(dgv_生日提醒, false);
            // An index is chosen before refresh_生日提醒_Data runs, so that refresh never sees an
            // empty selection.
            cb_邻近日期.SelectedIndex = 0;
            refresh_生日提醒_Data();
            dgvC.Initial(dgv_订单, false);
            // Only the date part is kept, so the due-date value has no time of day when Query_到期订单
            // reads it.
            dtp_交货日期.Value = DateTime.Now.Date;
            Query_到期订单();
            // A stored value of 1 checks the box. A missing key reads as 0, which leaves it
            // unchecked.
            chk_提醒顾客欠款.Checked = Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "提醒顾客欠款", 0) == 1;
            string str_欠款预警日期 = Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "欠款预警日期", "");
            // The saved warning date text is applied first; the first item is used only when that
            // text matches no item.
            cb_欠款预警日期.Text = str_欠款预警日期;
            // The saved text is parsed with Lib.ToDecimal and shown with two decimals, for example
            // "1500" becomes "1500.00".
            txt_欠款金额大于.Text = Lib.ToDecimal(Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "欠款金额大于", "")).ToString("0.00");
            dgvC.Initial(dgv_顾客欠款, false);
            if (cb_欠款预警日期.SelectedIndex < 0) cb_欠款预警日期.SelectedIndex = 0;
            Query_顾客欠款();
            chk_提醒顾客进货时间.Checked = Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "提醒顾客进货时间", 0) == 1;
            // With no saved value the field defaults to 30 days.
            txt_多少天内没有进货.Text = Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "多少天内没有进货", 30).ToString();
            dgvC.Initial(dgv_顾客上次进货时间查询, false);
            Query_顾客上次进货时间查询();
        }
        /// <summary>
        /// 窗口显示后调用,在Load事件后执行
        /// </summary>
        private void Frm_近效期商品查询_Shown(object sender, EventArgs e)
        {
            // Holds the saved reminder day count, which is read only when validity tracking is on.
            int till_day;

            // With months set to 0 and days set to the saved count (default 1), the refresh window
            // runs from today to today plus that many days. For example, a count of 7 gives an end
            // date seven days after today.
            if (global_Set.Is_启用有效期)
            {
                //刷新提醒数据
                till_day = Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "提醒天数", 1);
                int_几个月之内.Text = "0";
                int_几天之内.Text = till_day.ToString();
                refresh_近效期_Data();
            }
            else
            {
                // When validity tracking is off, the near-expiry tab is hidden and its grid is not
                // refreshed.
                tabItem1.Visible = false;
            }

            // Each checkbox is restored from its own key. The stock warning box defaults to
            // checked, and the other three default to unchecked.
            chk_近效期提醒.Checked = Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "提醒近效期", 0) == 1;
            chk_库存预警.Checked = Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "提醒库存预警", 1) == 1;
            chk_到期订单.Checked = Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "提醒到期订单", 0) == 1;
            chk_顾客生日.Checked = Frame.INI类.读取INI(Frame.INI类.File_Config, Frame.INI类.Section_日常提醒, "提醒顾客生日", 0) == 1;
            // Called after every query from Load has already run.
            computer_至今未发生交易天数();

            // A header is only set to red here and never set back, so any tab whose grid has at
            // least one row stands out when the window first appears.
            if (dgv_近效期商品.Rows.Count > 0)
            {
                tabItem1.TextColor = Color.Red;
            }
            if (dgv_库存预警.Rows.Count > 0)
            {
                tabItem2.TextColor = Color.Red;
            }
            if (dgv_订单.Rows.Count > 0)
            {
                tabItem3.TextColor = Color.Red;
            }
            if (dgv_生日提醒.Rows.Count > 0)
            {
                tabItem4.TextColor = Color.Red;
            }
            if (dgv_顾客欠款.Rows.Count > 0)
            {
                tabItem_顾客欠款预警.TextColor = Color.Red;
            }
            if (dgv_顾客上次进货时间查询.Rows.Count > 0)
            {
                tabItem_顾客交易查询.TextColor = Color.Red;
            }
        }

        #region 近效期
        /// <summary>
        /// 刷新数据
        /// </summary>
        private void refresh_近效期_Data()
        {
            // Works out a start and end date as yyyy-MM-dd text, builds the near-expiry SQL around
            // them, runs it and binds the resulting rows to the grid.
            string str_开始日期;
            string str_结束日期;
            DataSet ds;
            string sql;

            // In relative mode the start is today. The end is now plus the months field and then
            // the days field, so 0 months and 1 day ends tomorrow.
            if (rb_选择今天之后.Checked)
            {
                DateTime now = DateTime.Now;
                str_开始日期 = now.ToString("yyyy-MM-dd");
                DateTime dateTime_e = DateTime.Now.AddMonths(int_几个月之内.Value);
                str_结束日期 = dateTime_e.AddDays(int_几天之内.Value).ToString("yyyy-MM-dd");
            }
            else
            {
                // In range mode both ends come from the date interval control, and only the day
                // part is kept by the format.
                str_开始日期 = dtp_日期.DateBegin.ToString("yyyy-MM-dd");
                str_结束日期 = dtp_日期.DateEnd.ToString("yyyy-MM-dd");
            }
            // The five pieces are, in order: the SQL up to the opening quote of the lower bound,
            // the start date, the text between the two dates, the end date, and the closing quote.
            string[] sqls = new string[5];

            // Lists stock rows that have a validity date, a nonzero count and a product allowed
            // for local sale. A left join to purchase-flagged stock rows supplies the bill's entry
            // date, supplier and remark, and quality-control rows matched by product and batch
            // supply the retail amount.
            sqls[0] = @"select store_hhgoodsid as 商品ID,store_hhstoreid as 仓库ID ,goodsstoreid as 库存ID,
                            store_name as 仓库名称,b.store_validdate as 有效期,c.b_goods_name as 品名,c.b_goods_standard as 规格,c.b_goods_unit as 单位,
                            (select top 1 goodscatoname from rms_goods_category where hhgoodscatoid=c.b_goods_hhgoodscatoid) as 分类,
                            store_cnt as 数量,cost as 进价,(cost*b.store_cnt) as 金额,c.b_goods_retailprc as 零售价,a.amt as 零售金额,
                             c.barcode as 条码,b.batchno as 批号,incptdate as 进货日期,
                            d.bill_look1 as 供应商_明细,d.remark1 as 商品备注_明细"
                    + @" from tb_db_store b left join (
                                 select distinct a.billcode,a.amt
                                   ,a.costamt,a.billid,a.store_validdate,a.batchno
                                  ,(select top 1 c.incptdate from bills c where c.billid=a.billid) as incptdate
                                  ,(select top 1 bill_look1 from bills where (bills.billid=a.billid ) ) as bill_look1 
                                  ,(select top 1 remark1 from bills where (bills.billid=a.billid ) ) as remark1 
                                   ,a.stockno
                             from tb_db_stock a 
                                  join (
								select distinct (aids) as aids from(
                                  select (case when instr(sysdepaids,@select_aid)>0 then @select_aid 
                                  when instr(sysdepaids,substr(billcode,(instr(billcode,'-')+1),7))>0 then substr(billcode,(instr(billcode,'-')+1),7) end ) as aids  
                                   from sysdep where   sysdepaids like '%' || @select_aid || '%'
                                   union all
                                   select distinct reg_aid from tb_company where reg_aid <>@select_aid
                                  ) )z on a.aid=z.aids
                                  join bills as x on a.billid=x.billid                                  
                                   where a.store_validdate <>'' 
                                      and a.cg_flag =1 
                                  ) d on b.billid=d.billid
                         left join v_db_hhgoods c on c.hhgoodsid=b.store_hhgoodsid
                         left join t_goods_qualitycontrol a on a.hhgoodsid=b.store_hhgoodsid and b.batchno=a.batchno 
                         where store_validdate<>'' 
                         and store_cnt<>0
                          and c.b_goods_allowlocal_sale<>0  "
                    + " and store_validdate >= '";
            sqls[1] = str_开始日期;
            // The lower bound is inclusive and the upper bound exclusive, both compared as text.
            // So in relative mode with 0 months and 1 day, only items whose validity date equals
            // today's date text are listed.
            sqls[2] = "'   and store_validdate < '";
            sqls[3] = str_结束日期;
            sqls[4] = "'   ";
            sql = string.Concat(sqls);
            // The filter text lands between the date condition and the ordering, so it must read
            // as a continuation of the where clause. An empty ConditionStr leaves just the date
            // filter.
            sql = sql + " $条件  order by store_validdate";
            sql = sql.Replace("$条件", Query_近效期商品.ConditionStr);

            // A null result clears the grid binding and the total and returns, rather than
            // indexing Tables[0].
            ds = new Parameters.db_NowLib().db_GetDataSet(sql);
            if (ds == null)
            {
                dgvC.SetBindingSource(dgv_近效期商品, null);
                this.txt_合计_近效期.Text = "";
                return;
            }

            dgvC.SetBindingSource(dgv_近效期商品, ds.Tables[0]);
            // The total shows the grid's row count after binding, for example "合计：12条" for twelve
            // rows.
            this.txt_合计_近效期.Text = "合计：" + dgv_近效期商品.RowCount + "条";
        }
        #endregion
    }
}
