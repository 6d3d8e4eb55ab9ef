/*
 * Fills the POS settings dialog from saved settings when it loads. Plain values come from
 * global_Set, and shortcut keys are parsed from global_Set.PosKey through a POSGlobalKey object.
 * Display colours and hidden grid columns are read from the registry under POS/Setting. The
 * hidden-column grid first gets one row per name in str_商品DGV列名, and only then are the rows named
 * in the registry's HideColumn list marked, so the rows must exist before marking.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;
using Common;
using RightManage;
using System.Drawing;

namespace Stock
{
    public partial class FrmD_SetPos : FrmBaseDialog
    {
        public FrmD_SetPos()
        {
            // Set before InitializeComponent. Load later splits this string, and while it stays
            // empty Split yields one empty name, so the grid gets a single blank row.
            str_商品DGV列名 = "";

            InitializeComponent();
        }

        private void FrmD_SetPos_Load(object sender, EventArgs e)
        {
            POSGlobalKey p = new POSGlobalKey();

            txt_标题1.Text = global_Set.sReportTitle1;
            txt_标题2.Text = global_Set.sReportTitle2;
            txt_脚注1.Text = global_Set.sReportFootnote1;
            txt_脚注2.Text = global_Set.sReportFootnote2;
            cb_仓库.Text = global_Set.Pos_OutLib;
            this.chk_禁止切换仓库.Checked = global_Set.Pos_OutLib_Fixed;
            this.cb_客户显示屏端口.Text = global_Set.sCustomerDisplayPort;
            this.cb_客显波特率.Text = global_Set.sCustomerDisplayPortBit;
            this.cb_钱箱端口.Text = global_Set.sMoneyBoxPort;
            this.cb_报表样式.Text = global_Set.sReportStyle;
            // Only a stored value of 1 checks the box; 0 or any other number leaves it clear.
            this.chk_自动打开钱箱.Checked = (global_Set.iAutoUnLockMoneyBox == 1);
            this.chk_收款后打印销售单.Checked = (global_Set.iPrintPiaoWithPay == 1);
            this.chk_不显示预览直接打印.Checked = (global_Set.is_Pos显示打印预览);
            // Skipping the preview only matters when a receipt is printed after payment, so this
            // box can be used only while that option is checked.
            this.chk_不显示预览直接打印.Enabled = this.chk_收款后打印销售单.Checked;
            this.cb_客显兼容品牌.Text = global_Set.sCustomerDisplayBrand;
            this.cb_启用电子秤.Checked = global_Set.is_启用电子秤;
            // The setting holds "start,end". With any other number of comma parts, such as "3" or
            // "3,5,7", the text boxes keep their designer values.
            if (global_Set.str_电子秤_商品条码.Split(',').Length == 2)
            {
                this.txt_条码_开始.Text = global_Set.str_电子秤_商品条码.Split(',')[0];
                this.txt_条码_结束.Text = global_Set.str_电子秤_商品条码.Split(',')[1];
            }
            if (global_Set.str_电子秤_金额.Split(',').Length == 2)
            {
                this.txt_金额_开始.Text = global_Set.str_电子秤_金额.Split(',')[0];
                this.txt_金额_结束.Text = global_Set.str_电子秤_金额.Split(',')[1];
            }
            this.txt_金额_小数位.Text = global_Set.str_电子秤_金额_小数位;
            if (global_Set.str_电子秤_单价.Split(',').Length == 2)
            {
                this.txt_单价_开始.Text = global_Set.str_电子秤_单价.Split(',')[0];
                this.txt_单价_结束.Text = global_Set.str_电子秤_单价.Split(',')[1];
            }
            this.txt_单价_小数位.Text = global_Set.str_电子秤_单价_小数位;
            this.cb_添加同一商品方式.Text = global_Set.addGoodsType;

            // initDic must run first so that every getKey call below reads from the parsed PosKey
            // dictionary.
            p.initDic(global_Set.PosKey);

            txt_收款.Text = p.getKey("收款").ToString();
            txt_改数量.Text = p.getKey("改数量").ToString();
            txt_改单价.Text = p.getKey("改单价").ToString();
            txt_全清.Text = p.getKey("全清").ToString();
            txt_钱箱.Text = p.getKey("打开钱箱").ToString();
            txt_挂单.Text = p.getKey("挂单").ToString();
            txt_顾客.Text = p.getKey("调用顾客").ToString();
            txt_POS设置.Text = p.getKey("POS设置").ToString();
            txt_反审核.Text = p.getKey("反审核").ToString();
            txt_赠品.Text = p.getKey("录赠").ToString();
            txt_调单.Text = p.getKey("调单").ToString();
            txt_重打.Text = p.getKey("重打小票").ToString();
            txt_删除.Text = p.getKey("删除小票").ToString();
            txt_切换退货状态.Text = p.getKey("退货状态").ToString();

            // An empty colour means no custom colour, and it stays that way unless the registry
            // holds a value.
            color_背景色.SelectedColor = Color.Empty;
            color_字体颜色.SelectedColor = Color.Empty;

            //加载DataGridView
            foreach (string s in str_商品DGV列名.Split(','))
            {
                int u = dgv_隐藏列.Rows.Add();
                dgv_隐藏列.Rows[u].Cells[0].Value = s;
            }

            string v = Frame.CommonX.LoadReg("POS", "Setting", "BackColor", "");
            if (v != "")
            {
                // Color.FromArgb takes alpha, red, green and blue in that order, so the four flags
                // are read from the stored text in the same order.
                color_背景色.SelectedColor = Color.FromArgb(getColorInt(v, "R4C2"), getColorInt(v, "R16C2"), getColorInt(v, "R28C2"), getColorInt(v, "R40C2"));
            }
            v = Frame.CommonX.LoadReg("POS", "Setting", "ForeColor", "");
            if (v != "")
            {
                color_字体颜色.SelectedColor = Color.FromArgb(getColorInt(v, "R4C2"), getColorInt(v, "R16C2"), getColorInt(v, "R28C2"), getColorInt(v, "R40C2"));
            }

            string[] w = (Frame.CommonX.LoadReg("POS", "Setting", "HideColumn", "")).Split(',');
            foreach (string x in w)
            {
                // Each stored name is compared with every row's name. A match sets the row's
                // second cell to 1, and names with no matching row are ignored.
                for (int i = 0; i < dgv_隐藏列.RowCount; i++)
                {
                    if (dgv_隐藏列.Rows[i].Cells[0].Value.ToString() == x)
                        dgv_隐藏列.Rows[i].Cells[1].Value = 1;
                }
            }

            this.cb_界面放大.Text = global_Set.str_界面放大倍数;
        }

        private int getColorInt(string str_color,string flag)
        {
            // Pulls one component out of the stored colour text by matching the flag, stripping
            // the flag, "Color" and "]" from the match, and parsing what remains as an integer.
            return int.Parse(Regex.Match(str_color, flag + "=[").Value.Replace(flag, "").Replace("Color", "").Replace("]", ""));
        }
    }
}
