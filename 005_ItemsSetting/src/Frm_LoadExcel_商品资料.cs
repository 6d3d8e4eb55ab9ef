/*
 * Provides a wizard form for bulk-importing goods records from a spreadsheet file, with an XML
 * file as a fallback source. The constructor counts goods categories; when there are none, Load
 * minimizes the window and Shown shows a message and closes the form. Choosing a file first tries
 * to list its worksheet names in the combo box. If that throws, the file is parsed as XML into a
 * cached table, and the combo box offers the single entry "Item". ReadGoodsInfo returns that
 * cached table when one is present; otherwise it queries the chosen sheet with a column-to-type
 * map. _dt_XmlDataTable is the shared state that decides which of the two sources is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;

namespace ItemsSetting
{
    /// <summary>
    /// Excel文件中批量导入商品资料：界面
    /// </summary>
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        /// <summary>
        /// 数据集
        /// </summary>
        private DataSet _ds = null;

        /// <summary>
        /// 商品分类信息类(选择编号)
        /// </summary>
        private os_GoodsType _osGoodsType_分类编号 = null;

        /// <summary>
        /// 商品分类信息类(选择名称)
        /// </summary>
        private os_GoodsType _osGoodsType_分类名称 = null;

        /// <summary>
        /// 是否允许显示商品分类界面
        /// </summary>
        private bool _IsAllowShow = false;

        /// <summary>
        /// 商品分类界面
        /// </summary>
        private Common.FrmD_SelectGoodsType _FrmD_SelectType = null;

        /// <summary>
        /// 临时数据表datatable
        /// </summary>
        private DataTable _dt_XmlDataTable = null;

        /// <summary>
        /// 进度条界面
        /// </summary>
        private Frm_进度条 _frm_进度条 = null;

        /// <summary>
        /// Designer-managed controls; the grid columns from 分类ID to 商家编码 follow the same field
        /// order as the type map built in ReadGoodsInfo, 23 fields in all.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.ButtonX btn_全不选;
        private DevComponents.DotNetBar.ButtonX btn_全选;
        private System.Windows.Forms.Label lb_提示;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btn_选择分类;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类编号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 参考售价3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品折扣;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 默认进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 特价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 预警下限;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 不计算库存;
        private System.Windows.Forms.DataGridViewTextBoxColumn 开启序列号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;

        /// <summary>
        /// 默认的构造方法
        /// </summary>
        public Frm_LoadExcel_商品资料()
        {
            // Controls must exist before ZoomInit receives the form, so InitializeComponent has to
            // run first.
            InitializeComponent();
            //设置字体
            ZoomInit(this);

            // The category picker is made by btn_选择分类 on first use, which hooks its choice to the
            // selected rows (one made here would be reused unhooked); Common's picker has no reload or
            // default-grade controls to turn off.

            //是否允许打开商品分类界面(默认）
            _IsAllowShow = new db_GoodsType().SelectCount() > 0 ? true : false;
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            //判断是否允许商品分类界面显示
            if (!_IsAllowShow)
            {
                //缩小窗体（用于启动加载窗体）
                WindowState = FormWindowState.Minimized;
            }

            //初始化datagridview列
            dgv_Main.AutoGenerateColumns = false;
        }

        /// <summary>
        /// 窗体显示事件
        /// </summary>
        private void Frm_LoadExcel_Shown(object sender, EventArgs e)
        {
            //判断是否允许商品分类界面显示
            if (!_IsAllowShow)
            {
                //提示框
                MyMessageBox.ShowInformation(Language.StringByID(R.请先在商品界面中维护商品分类信息));
                // Closing from Shown rather than Load lets the message appear once the window is
                // up; the minimized state set in Load keeps the empty form out of view meanwhile.
                Close();
                return;
            }
        }

        /// <summary>
        /// 选择Excel文件位置
        /// </summary>
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            //通用文件选择类
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            // No file filter is set, so any file can be picked; its type is worked out below by
            // trying the spreadsheet reader first and then the XML reader.
            OpenFileDialog1.Title = Language.StringByID(R.选择文件);
            OpenFileDialog1.ShowHelp = false;
            OpenFileDialog1.Multiselect = false;

            //判断文件选择类
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                //获取Excel文件路径
                txt_Excel文件路径.Text = OpenFileDialog1.FileName;//将此路径传到到下拉列表中
            }
            else
            {
                // Cancelling keeps the previous path, sheet list and cached XML table as they
                // were.
                return;//结束
            }

            //获取Excel SheetName
            try
            {
                // If LoadExcelTableName throws, this assignment is skipped and control goes to the
                // XML attempt, so a spreadsheet file never reaches the XML branch.
                cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                // Clearing the cache matters because ReadGoodsInfo prefers any cached XML table,
                // which would otherwise hide the newly chosen workbook.
                _dt_XmlDataTable = null;
            }
            catch (Exception)
            {

                //读取XML文件路径并绑定
                try
                {
                    // The parsed table is cached here; later reads return it directly instead of
                    // querying a sheet.
                    _dt_XmlDataTable = ReadXml_商品资料(OpenFileDialog1.FileName);
                    // The binding is removed before Items is edited, because a WinForms ComboBox
                    // rejects direct changes to Items while DataSource is set.
                    cb_ExcelWorkSheet.DataSource = null;
                    cb_ExcelWorkSheet.Items.Clear();
                    cb_ExcelWorkSheet.Items.Add("Item");
                    // Selecting the placeholder keeps the combo box text from being empty while
                    // the XML source is active.
                    cb_ExcelWorkSheet.SelectedIndex = 0;
                    return;//结束
                }
                catch (Exception)
                {
                    // Both readers failed, so the cache and the sheet list are cleared, leaving
                    // nothing from an earlier file selectable.
                    _dt_XmlDataTable = null;

                    cb_ExcelWorkSheet.DataSource = null;
                    MyMessageBox.ShowInformation(Language.StringByID(R.该文件的类型不正确));
                }
            }

        }

        /// <summary>
        /// 加载Excel中的表名
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            // Builds the combo box data source from the rows returned for the path currently in
            // the text box.
            ArrayList arrList = new ArrayList();

            foreach (DataRow dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // Takes the third column of each returned row as the sheet name and skips rows
                // where that value is an empty string.
                if (dr[2].ToString() != "")
                {
                    arrList.Add(dr[2].ToString());
                }
            }
            return arrList;
        }

        /// <summary>
        /// 读取数据（读取商品资料）
        /// </summary>
        private DataTable ReadGoodsInfo()
        {
            //判断
            if (_dt_XmlDataTable != null)
            {
                // The XML table takes priority whenever one is cached, whatever sheet name the
                // combo box shows.
                return _dt_XmlDataTable;
            }

            //读取EXCEL
            try
            {
                // Maps each localized column header to the type applied when reading.
                // Dictionary.Add throws on a duplicate key, so if two resource strings resolve to
                // the same text, the catch below turns the whole read into null.
                System.Collections.Generic.Dictionary<string, Type> dic = new Dictionary<string, Type>();
                dic.Add(Language.StringByID(R.分类ID), typeof(string));
                dic.Add(Language.StringByID(R.商品分类), typeof(string));
                dic.Add(Language.StringByID(R.分类编号), typeof(string));
                dic.Add(Language.StringByID(R.品名), typeof(string));
                dic.Add(Language.StringByID(R.规格), typeof(string));
                dic.Add(Language.StringByID(R.单位), typeof(string));
                // Prices, the discount and the warning lower bound are read as decimal; the
                // remaining fields, including the two flag columns, stay strings.
                dic.Add(Language.StringByID(R.售价), typeof(decimal));
                dic.Add(Language.StringByID(R.参考售价1), typeof(decimal));
                dic.Add(Language.StringByID(R.参考售价2), typeof(decimal));
                dic.Add(Language.StringByID(R.参考售价3), typeof(decimal));
                dic.Add(Language.StringByID(R.普通限价), typeof(decimal));
                dic.Add(Language.StringByID(R.商品折扣), typeof(decimal));
                dic.Add(Language.StringByID(R.最低限价), typeof(decimal));
                dic.Add(Language.StringByID(R.默认进价), typeof(decimal));
                dic.Add(Language.StringByID(R.特价), typeof(decimal));
                dic.Add(Language.StringByID(R.品牌), typeof(string));
                dic.Add(Language.StringByID(R.预警下限), typeof(decimal));
                dic.Add(Language.StringByID(R.商品备注), typeof(string));
                dic.Add(Language.StringByID(R.拼音码), typeof(string));
                dic.Add(Language.StringByID(R.条码), typeof(string));
                dic.Add(Language.StringByID(R.不计算库存), typeof(string));
                dic.Add(Language.StringByID(R.开启序列号), typeof(string));
                dic.Add(Language.StringByID(R.商家编码), typeof(string));
                // The combo box text is wrapped as a bracketed sheet reference; for example, the
                // text Sheet1 gives "select * from [Sheet1$]".
                _ds = CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text.ToString() + "$]", txt_Excel文件路径.Text, dic);
            }
            catch (Exception)
            {
                // Any failure, whether building the map, opening the file or running the query, is
                // reduced to a null result; callers must check for null rather than expect an
                // exception.
                _ds = null;
            }

            //判断
            if (_ds == null)
            {
                // A null _ds can also come from GetExcelSheetContent itself without an exception;
                // both cases return null here.
                return null;
            }

            // Only the first table of the returned set is used; any further tables are ignored.
            return _ds.Tables[0];
        }
    }
}
