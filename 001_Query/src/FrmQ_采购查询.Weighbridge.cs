/*
 * Fills the filter drop-downs from the data dictionary and from fixed strings, then on load sets
 * up the purchase grid, its total and group-by link labels, the write rights on its tax columns,
 * and its column tool menu. When a query runs, the date range is checked first, then turned into a
 * SQL date condition. That condition and the page size go to the shared MagicQuery helper, which
 * binds the result to the grid. The dictionary has to be read before the Init methods that look
 * items up in it.
 */
using DevComponents.DotNetBar;
using Frame;
using Frame.MyControls;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Query {
    public partial class FrmQ_采购查询 : FrmBaseFrame {
        #region init

        #region class variable
        //我的查询控件，主要解决两个问题
        //1、通用问题，不论什么查询条件，用统一的方式进行设置；并提供统一的大量常用方法，可复用性强
        //2、通过拖控件组的方式，快速自动产生代码，更快实现窗体，而且统一风格，也方便用函数批量产生控件（自己研制的功能）
        Common.MagicQuery mqc = new Common.MagicQuery();
        //数据字典，如车站、供应商、品名等 的db访问类,注意命名规则
        Common.os_Dic_CommChange dic = new Common.os_Dic_CommChange();
        #endregion
        public FrmQ_采购查询() {
            InitializeComponent();



            //初始化数据字典
            dic.Read_osdic();

            Init_轻重车();
            Init_场地();
            Init_运货公司();
            Init_供应商();
            Init_采购方式();
            Init_品名();
        }

        private void Init_品名() {
            //品名
            DataSet ds = dic.GetItemByDicName("Capital");
            // Each dictionary row becomes an item whose text joins a bracketed caption, the row's
            // Name, a bracketed column and "=" with as_SubNo, and whose value is as_SubNo itself.
            foreach (DataRow dr in ds.Tables["DicValue"].Rows) {
                //增加一个自定义的小类
                ComboBoxItemObj obj = new ComboBoxItemObj("[物品]" + dr["Name"] + "|[as_SubNo]|=" + dr["as_SubNo"].ToString(), dr["as_SubNo"].ToString());
                cmb_品名.Items.Add(obj);
            }
        }

        private void Init_采购方式() {
            DataSet ds = dic.GetItemByDicName("mktype");
            foreach (DataRow dr in ds.Tables["DicValue"].Rows) {
                //增加一个自定义的小类
                ComboBoxItemObj obj = new ComboBoxItemObj("[采购方式]" + dr["Name"] + "|[as_SubNo]|=" + dr["as_SubNo"].ToString(), dr["as_SubNo"].ToString());
                cmb_采购方式.Items.Add(obj);
            }
        }

        private void Init_供应商() {
            // The supplier choices are fixed, not read from the dictionary. Each compares a
            // different uv_供应商 column (flowside, u_side or retside) with a role word.
            cmb_供应商.AddItem("[供应商]uv_供应商.recname|[uv_供应商.flowside]|=供应商");
            cmb_供应商.AddItem("[供应子商]uv_供应商.recname|[uv_供应商.u_side]|=供应子商");
            cmb_供应商.AddItem("[下道车供方]uv_供应商.recname|[uv_供应商.retside]|=下道车供方");
        }

        private void Init_运货公司() {
            #region new code
            //12运货公司
            DataSet ds = dic.GetItemByDicName("busno");
            foreach (DataRow dr in ds.Tables["DicValue"].Rows) {
                //增加一个自定义的小类
                ComboBoxItemObj obj = new ComboBoxItemObj("[运货公司]" + dr["Name"] + "|[os_Piao_In.i_busno]|=" + dr["as_SubNo"].ToString(), dr["as_SubNo"].ToString());
                cmb_运货公司.Items.Add(obj);
            }
            #endregion
        }
        private void Init_场地() {
            #region new code
            //相当于第一列
            cmb_场地.AddItem("[场地]f_bz1|=称重地磅");
            cmb_场地.AddItem("[场地]f_bz2|=打印终端");
            #endregion
        }

        private void Init_轻重车() {
            //liManifestChannel为 法定编码
            cmb_轻重车.AddItem("[轻重车]liManifestChannel|=重车");
            cmb_轻重车.AddItem("[轻重车]liManifestChannel|=轻车");
        }


        #endregion init

        private void toolChoose_Query_ExecRead(object sender, EventArgs e) {

            #region 设置dateinterval和文本框进入查询

            // Only a start later than the end is refused, and then no query runs. Equal dates
            // pass.
            if (dateInterval1.BeginDate > dateInterval1.EndDate) {
                MessageBox.Show("开始时间大于结束时间，无法查询,请检查并重新输入时间！");
                return;
            }

            //设置mylib的dategroup进入查询
            string Sqlstr = dateInterval1.DateSqlStr();
            #endregion

            // The grid goes in as the sender, with page step, start and page number all set to 1,
            // so every new query shows the first page at the page size chosen in numeric每页行数.
            this.SetLink_sqlQuery_DataBind(dgv_所有列表, 1, Sqlstr, 1, (int)numeric每页行数.Value, 1);

        }

        #region 部分custom冒泡上来的控件事件

        private void Form1_Load(object sender, EventArgs e) {

            #region 初始化视图所用的界面效果

            //(6)所有列表：需要动态处理的列，主要是合计字段，和汇总字段
            //因为字段名是动态的，需要动态处理效果
            // 用代码获取列名,采用反射机制
            dgv_所有列表.DataSource = Frame.CommFun.get_EntityColumnName(new Parameters.Entity.uv_收发记录());

            //合计列
            linkLabelX_Total.Text = "";
            // Fields missing from the grid are skipped. A present field, for example f_sl, adds
            // "@" + its header + "#=[f_sl]" to the label text.
            string[] arr合计字段 = { "f_AddPrice", "f_PayPrice", "f_证书金额", "f_ShengLoss", "f_sl", "f_LiLv", "f_money", "f_JuanLv", "f_PayPig", "JOVSOldPriceTotal" };
            foreach (string columnText in arr合计字段) {
                if (dgv_所有列表.Columns.Contains(columnText)) {
                    linkLabelX_Total.Text += "@" + dgv_所有列表.Columns[columnText].HeaderText
                         + "#=[" + columnText + "]";
                }
            }
            Frame.MyControls.LableLine.Set_LinkLableText(linkLabelX_Total, 0);

            //汇总列
            linkLabelX_GroupCol.Text = "";
            // Built the same way as the totals, but each entry starts with "%" instead of "@".
            string[] arr汇总列 = { "商品名称", "供应商", "运货公司", "车号", "车次号" };
            foreach (string columnText in arr汇总列) {
                if (dgv_所有列表.Columns.Contains(columnText)) {
                    linkLabelX_GroupCol.Text += "%" + dgv_所有列表.Columns[columnText].HeaderText
                         + "#=[" + columnText + "]";
                }
            }
            Frame.MyControls.LableLine.Set_LinkLableText(linkLabelX_GroupCol, 0);

            panelEx_Second_Grid.Visible = false;
            #endregion


            #region 权限：如果是取得了ManyTonFlag权限，同时给纳税日期,纳税证书赋予读写权限

            // A missing right manager counts the same as lacking ManyTonFlag, so both tax columns
            // stay read-only.
            if (mq_Collection.Right_Manange != null && mq_Collection.Right_Manange.HaveRight(this.Name, "ManyTonFlag") == true) {
                dgv_所有列表.Columns["f_纳税日期"].ReadOnly = false; dgv_所有列表.Columns["f_纳税证书"].ReadOnly = false;
            }
            else {
                dgv_所有列表.Columns["f_纳税日期"].ReadOnly = true; dgv_所有列表.Columns["f_纳税证书"].ReadOnly = true;
            }
            #endregion

            //从option读入 dgv工具菜单 和从收发记录索取的数据合并，去重复
            string s = Frame.help.CompareLists(strWhitesDgvheadText, Frame.CommFun.get_EntityChinesName(new Parameters.Entity.uv_收发记录(), new List<string>()));
            this.dgvToolButton1.Add_CheckItem_onToolsTrip(s);
        }

        /// <summary>
        /// 使用page和sqlstr进行连接查询，情况可适用于所有列和过滤列表两个分类，自动着色，自动排列
        /// 我的查询函数，仅供外部数据连接，其中每个参数类型修改后，需要相应修改内部函数
        /// 回调函数
        /// 注意前面的参数传入参数是dataquery类，具体需要使用类型转换，从sender上转换为控件类
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <param name="pageStep"></param>
        /// <param name="pageStart"></param>
        /// <param name="pageNo"></param>
        private void SetLink_sqlQuery_DataBind(object sender, int pageStep, string sqlstr, int pageStart, int PagePer, int pageNo) {
            // A result of zero or less counts as a failed query. The message then shows the SQL
            // text, and nothing further is done. A positive result ends the method without any
            // message.
            int rt20210104_1550 = mqc.Query(sender, pageStep, sqlstr, pageStart, PagePer, pageNo, eConnectionType.SQLServer);
            if (rt20210104_1550 <= 0) {
                MessageBox.Show(string.Format("timeout or _sqlerr=[{0}],  [没有辨证求治  修炼人生]", sqlstr), "CUSTOM采购查询提示");
                return;
            }
        }

        #endregion



    }
}
