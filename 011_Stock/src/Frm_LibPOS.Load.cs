/*
 * Sets up the point-of-sale form: the constructor creates its helper objects, and the Load handler
 * reads the operator's rights, customer data and layout settings before the first sale. Load must
 * check rights first, because the appearance setup makes the price column read-only without the
 * price right, and the key-label step only relabels the reprint button when the reprint right
 * exists. Button captions, grid colours and hidden columns come from settings in initKey. The
 * warehouse shown in txt_仓库 is the one in force. cb_仓库_SelectedIndexChanged compares the combo box
 * against it and refuses a change once the bill has goods or the goods list is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections;
using System.Drawing.Printing;

namespace Stock
{
    /// <summary>
    /// POS
    /// </summary>
    public partial class Frm_LibPOS : Frame.FrmBaseFrame
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_LibPOS()
        {
            //删除立账
            deleted_帐 = new ArrayList();
            _WindowState = Frame._FormState._Maximized;//最大化界面
            //POS上的功能快捷键
            _postKey = new POSGlobalKey();
            // Comma-separated names of grid columns that initKey first makes visible and the
            // HideColumns setting may hide again.
            _str_隐藏列 = Frame._DataGridViewColumn_name.Frm_POS_Hide_Column;//dgv隐藏的列，固定字符串
            //打印
            _printDoc = new PrintDocument();

            InitializeComponent();
        }

   
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_POS_Load(object sender,EventArgs e)
        {
            //找出修改销售价权限
            _IsHave_修改销售价权 =  frmLogin.StaticCheckRight(Parameters.biz_Right.os_NowOperatorRights
                , Frame.RightFrmCaption.Frm_POS, Frame.RightRightHelper.LJ修改销售价);

            //找出低于进价销售权
            _IsHave_低于进价销售权 = frmLogin.StaticCheckRight(Parameters.biz_Right.os_NowOperatorRights
                , Frame.RightFrmCaption.Frm_POS, Frame.RightRightHelper.LH低于进价销售);

            //这张权限的可以低于零售价任意权
            _IsHave_低于普通限价销售权 = frmLogin.StaticCheckRight(Parameters.biz_Right.os_NowOperatorRights
                , Frame.RightFrmCaption.Frm_POS
                , Frame.RightRightHelper.LD原价销售控制);

            //找出赠品销售权
            _IsHave_赠品销售权 = frmLogin.StaticCheckRight(Parameters.biz_Right.os_NowOperatorRights
                , Frame.RightFrmCaption.Frm_POS, Frame.RightRightHelper.LV赠品销售);

            //反审核权
            _IsHave_反审核权 = frmLogin.StaticCheckRight(Parameters.biz_Right.os_NowOperatorRights, Frame.RightFrmCaption.Frm_POS, Frame.RightRightHelper.ND反审核);

            //找出重复打印权，重打权
            _IsHave_重复打印 = frmLogin.StaticCheckRight(Parameters.biz_Right.os_NowOperatorRights
                , Frame.RightFrmCaption.Frm_POS, Frame.RightRightHelper.LC重复打印);

            //没有反审核权,隐藏反审核按钮
            if (!_IsHave_反审核权)
            {
                btn_反审核.Visible = false;
            }

            //没有重复打印权,隐藏重打按钮
            if (!_IsHave_重复打印)
            {
                btn_重打.Visible = false;
            }

            //本方法中会读取XML文件
            _oCustomer = (Parameters.o_Customer)Frame.Object_ReadWriteXML.ReadCustomerXml();
            
            // A null result from the XML read falls back to a new empty customer object, so later
            // code always has one.
            if (_oCustomer == null)
            {
                _oCustomer = new Parameters.o_Customer();
            }

            //初始化通用外观
            Init初始化通用外观();

            // The static flag makes this block run at most once per process. _testHenHao is
            // cleared only when Show returns false and testSoldalix then returns true.
            if (!Common.testSomething._tested)
            {
                Common.testSomething._tested = true;
                if (!Common.testSomething.Show())
                {
                    Parameters.db_Soldalix_In soldalix_In = new Parameters.db_Soldalix_In();
                    DateTime now = DateTime.Now;
                    if (Common.testSomething.testSoldalix(soldalix_In, now))
                    {
                        Common.testSomething._testHenHao = false;
                    }
                }
            }

            showDgv(null);

           //切换焦点
            txt_商品编码.Focus(); txt_商品编码.Select();

            //快捷键
            initKey();

            //获取并设置放大倍数
            string str_BeiShu = Frame.global_Set.str_界面放大倍数.Replace("放大倍数不存在", "");
            // A factor of 1 or less, including a missing setting, leaves the layout unscaled.
            double scale = Frame.Functions.StringToNumber(str_BeiShu);
            if (scale > 1)
                this.set_界面放大((float)scale);
        }

 
        /// <summary>
        /// Finds the flag letter followed by any spaces or commas and digits, then strips
        /// everything but the digits. With "A 255, B 10, C 20, D 30" and flag "B" the match is "B
        /// 10", giving 10. If the flag is absent the match is empty and Convert.ToInt32 throws a
        /// FormatException.
        /// </summary>
        private int getColorInt(string str_color,string flag)
        {
            return Convert.ToInt32(Regex.Match(str_color, flag + @"[\s,]*\d+").Value.Replace(flag,"").Replace(",","").Replace(" ","")
                );
        }


     /// <summary>
     /// 显示于窗体里面的按钮及表格颜色、隐藏列
     /// </summary>
        private void initKey()
        {
            //POS快捷键
            _postKey.initDic(Frame.global_Set.PosKey);

            List<ButtonX> btns = getButtonXList();
            foreach (ButtonX cbn in btns)
            {
                // The button's Tag is the lookup key, and the caption becomes the tag plus the key
                // text.
                string k = _postKey.getKey(cbn.Tag.ToString());

                // Keeps at most three characters of the key text, so "F10x" shows as "F10".
                if (k.Length >= 3)
                {
                    k = k.Substring(0, 3);
                }

                cbn.Text = cbn.Tag.ToString() + " " + k;
            }

            Color color_back = Color.Empty;
            Color color_fore = Color.Empty;

            //背景色
            string str_color = (string)XmlSection.GetRegSetting("POS", "Layout", "BackColor", "");
            if (str_color != "")
            {
                // The letters map to Color.FromArgb in order: A is alpha, B red, C green and D
                // blue.
                color_back = Color.FromArgb(getColorInt(str_color, "A"), getColorInt(str_color, "B"), getColorInt(str_color, "C"), getColorInt(str_color, "D"));
            }

            //前景色
            str_color = (string)XmlSection.GetRegSetting("POS", "Layout", "ForeColor", "");
            if (str_color != "")
            {
                color_fore = Color.FromArgb(getColorInt(str_color, "A"), getColorInt(str_color, "B"), getColorInt(str_color, "C"), getColorInt(str_color, "D"));
            }

            // If only one colour is configured, the other is still assigned as Color.Empty, which
            // the cell style treats as unset.
            if (color_fore != Color.Empty || color_back != Color.Empty)
            {
                dgv_Main.DefaultCellStyle.ForeColor = color_fore;
                dgv_Main.DefaultCellStyle.BackColor = color_back;

                int i1 = 0;
                while (i1 < dgv_Main.Columns.Count)
                {
                    dgv_Main.Columns[i1].DefaultCellStyle.ForeColor = color_fore;
                    dgv_Main.Columns[i1].DefaultCellStyle.BackColor = color_back;
                    ++i1;
                }//wEnd
            }

            //先显示可隐藏的列
            string[] array_列 = _str_隐藏列.Split(new char[] { ',' });
            // Showing every hideable column before hiding the configured ones lets a column
            // removed from the setting reappear. Names missing from the grid give null and are
            // skipped, including the single empty name that splitting an empty setting produces.
            foreach (string str in array_列)
            {
                if (dgv_Main.Columns[str] != null)
                {
                    dgv_Main.Columns[str].Visible = true;
                }
            }

            //再隐藏设置中的列
            string[] array_键 = ((string)XmlSection.GetRegSetting("POS", "Layout", "HideColumns", "")).Split(new char[] { ',' });
            foreach (string str in array_键)
            {
                if (dgv_Main.Columns[str] != null)
                {
                    dgv_Main.Columns[str].Visible = false;
                }
            }
        }


        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private List<ButtonX> getButtonXList()
        {
            List<ButtonX> btns=new List<ButtonX>();
            btns.Add(this.btn_收款); btns.Add(this.btn_顾客);
            btns.Add(this.btn_挂单); btns.Add(this.btn_调单);
            btns.Add(this.btn_钱箱); btns.Add(this.btn_全清);
            btns.Add(this.btn_改数量); btns.Add(this.btn_改单价);
            btns.Add(this.btn_删除);
            // Without the reprint right the reprint button is hidden, so it keeps its designer
            // caption. The reverse-audit button is relabelled even when it is hidden.
            if (_IsHave_重复打印) btns.Add(this.btn_重打);
            btns.Add(this.btn_赠品);btns.Add(this.btn_反审核);btns.Add(this.btn_POS设置);btns.Add(this.btn_切换退货状态);

            return btns;

        }

         #region 独立方法

        /// <summary>
        /// 初始化通用外观
        /// </summary>
        private void Init初始化通用外观()
        {
            //铺满屏幕工作区
            this.Left = 0;
            this.Top = 0;
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            dgv_Main.AllowUserToAddRows = false;
            dgv_Goods.AllowUserToAddRows = false;

            //隐藏商品列表
            this.panel_GoodsList.Visible = false;

            //初始化显示隐藏按钮，不存在则为1
            int chk_显示提示_value = XmlSection.GetRegSettingInt("Pos_YM_Hide", "chk_显示提示", "POS", 1);

            // A stored 1 ticks the box and any other value clears it. A missing value defaults to
            // 1.
            chk_显示提示.Checked = (chk_显示提示_value == 1 ? 1 : 0) != 0;

            panel_Buttons.Visible = chk_显示提示.Checked;

            ShowCustomerInf();

            //b2b顾客栏目赋值
            this.txt_单号.Text = "新立账-" + Parameters.biz_OrderMaster.sLKu_新立账号;

            ShowLib();

            //没有修改销售价权时，单价列只读
            if (!_IsHave_修改销售价权)
            {
                // Without the price-change right the unit price cannot be edited, and the grey
                // background marks the column as locked.
                dgv_Main.Columns["单价"].ReadOnly = true;
                dgv_Main.Columns["单价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }

            // The setting holds the enum member's name as text, so it is compared as a string.
            if (Frame.global_Set.is_售价方案 == Frame.SalePrice_choose.disRateChange.ToString())
            {
                txt_折扣.Visible = false;

                //折扣方案
                this.lb_折扣.Text = "";
            }

            //顶部提示
            this.lb_状态.Text = "";
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        private void ShowLib()
        {
            // The first and last branches do the same thing: select the first warehouse if there
            // is one and let the user choose from the combo box.
            if (Frame.global_Set.isAccessDatabase == true)
            {
                if (this.cb_仓库.Items.Count != 0) this.cb_仓库.SelectedIndex = 0;
                this.txt_仓库.Text = this.cb_仓库.Text;
                this.txt_仓库.Visible = false;
                this.cb_仓库.Visible = true;
            }
            else if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式 == true)//如果限制管理员仓库号，则：
            {
                // In chain mode with a fixed warehouse ID, the combo box is selected by value. Its
                // text is copied into the global POS warehouse, and only the read-only text box is
                // shown.
                this.cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                Frame.global_Set.Pos_OutLib = this.cb_仓库.Text;
                this.txt_仓库.Text = Frame.global_Set.Pos_OutLib;
                this.txt_仓库.Visible = true;
                this.cb_仓库.Visible = false;
            }
            else
            {
                if (this.cb_仓库.Items.Count != 0) this.cb_仓库.SelectedIndex = 0;
                this.txt_仓库.Text = this.cb_仓库.Text;
                this.txt_仓库.Visible = false;
                this.cb_仓库.Visible = true;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_仓库_SelectedIndexChanged(object sender, EventArgs e)
        {
            //如果所选仓库与顶部仓库不相同，且已有商品
            if (dgv_Main.Rows.Count > 0 && this.cb_仓库.Text != this.txt_仓库.Text)
            {
                // Setting Text back fires this handler again, but the two texts then match, so the
                // second pass only copies the same text.
                MessageBox.Show("单据中已有商品，不能更换出库仓库！");
                this.cb_仓库.Text = this.txt_仓库.Text;
                return;
            }

            //商品列表显示时
            if (dgv_Goods.Visible && this.cb_仓库.Text != this.txt_仓库.Text)
            {
                MessageBox.Show("商品列表已打开，不能更换出库仓库！");
                this.cb_仓库.Text = this.txt_仓库.Text;
                return;
            }

            // The accepted choice becomes the warehouse in force, against which later changes are
            // checked.
            this.txt_仓库.Text = this.cb_仓库.Text;
        }

        private void btn_顾客_Click(object sender, EventArgs e)
        {
            // The true argument is passed straight to ChooseCustomer.
            ChooseCustomer(true);
        }

        #endregion
    }
}
