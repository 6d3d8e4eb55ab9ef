/*
 * Counts pending alerts and stored records and shows them on the form's buttons, and lets
 * pic_Lines be dragged across panel_Main while the form is in edit mode. Ini_初始预警 runs a series of
 * queries and puts their total row count on btn_提醒. Each query runs only when a LoadReg setting
 * under "InitControl" returns 1. Clicking that button opens a tab named by the button's text.
 * _刷新资料数量 rewrites each counted button caption so the number after "(" is the current sum.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;
namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        #region 调整窗体

        /// <summary>
        /// While the left button is held in edit mode, the picture's corner stays old_x, old_y away
        /// from the cursor. For example, a cursor at (120,80) with offsets (20,10) puts the picture
        /// at (100,70).
        /// </summary>
        private void panel_Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isEditMode)
            {
                return;
            }
            if (e.Button == MouseButtons.Left)
            {
                pic_Lines.Left = e.X - old_x;
                pic_Lines.Top = e.Y - old_y;
            }
        }

        /// <summary>
        /// Mouse coordinates here are relative to the picture. Adding its Left and Top turns them
        /// into panel coordinates, so the drag keeps working while the pointer is over the picture
        /// itself. For example, e.X of 5 with Left 100 becomes 105.
        /// </summary>
        private void pic_Lines_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isEditMode)
            {
                return;
            }
            MouseEventArgs e1 = new MouseEventArgs(e.Button, 1, e.X + pic_Lines.Left, e.Y + pic_Lines.Top, 1);
            panel_Main_MouseMove(this.panel_Main, e1);
        }
        #endregion



        /// <summary>
        /// Both start coordinates are always zero.
        /// </summary>
        public int GetStartX()
        {
            return 0;          
        }
        public int GetStartY()
        {
            int i = 0;
        
            return i;
        }
        /// <summary>
        /// Each enabled check adds the row count of its result to i. A null DataSet adds nothing.
        /// The reminder button is only changed when the total is above zero.
        /// </summary>
        private void Ini_初始预警()
        {
            int i = 0;
            string sql = "";
            DataSet ds_re = null;

            if (Frame.global_Set.Is_启用有效期 && Frame.CommonX.LoadReg("InitControl", "", "", 0) == 1)
            {
                // The number of months comes from a setting, so the window runs from now to that
                // many months ahead.
                int li月数 = Frame.CommonX.LoadReg("InitControl", "", "", 1);
                sql = "" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "" + DateTime.Now.AddMonths(li月数).ToString("yyyy-MM-dd HH:mm:ss") + "";
                ds_re = new Parameters.db_NowLib().GetData(sql);
                // A null result or an empty first table leaves the count unchanged.
                if (ds_re != null && ds_re.Tables[0].Rows.Count > 0)
                {
                    i += ds_re.Tables[0].Rows.Count;
                }
            }

            if (Frame.CommonX.LoadReg("InitControl", "", "", 1) == 1)
            {
                ds_re = new Parameters.db_NowLib().GetData("");
                if (ds_re != null && ds_re.Tables[0].Rows.Count > 0)
                {
                    i += ds_re.Tables[0].Rows.Count;
                }
            }

            if (Frame.CommonX.LoadReg("InitControl", "", "", 0) == 1)
            {
                sql = "" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "";
                ds_re = new Parameters.db_Piao_In_Order().GetData(sql);
                if (ds_re != null && ds_re.Tables[0].Rows.Count > 0)
                {
                    i += ds_re.Tables[0].Rows.Count;
                }
            }

            if (Frame.CommonX.LoadReg("InitControl", "", "", 0) == 1)
            {
                // This check looks seven days ahead of today.
                int li天数 = 7;
                int li开始 = Convert.ToInt32(DateTime.Now.ToString(""));
                int li结束 = Convert.ToInt32(DateTime.Now.AddDays(li天数).ToString(""));
                sql = "";
                if (li开始 <= li结束)
                {
                    sql = "" + li开始 + "" + li结束;
                }
                else
                {
                    sql = "" + li开始 + "" + li结束;
                }
                ds_re = new Parameters.db_Customer().GetData(sql);
                if (ds_re != null && ds_re.Tables[0].Rows.Count > 0)
                {
                    i += ds_re.Tables[0].Rows.Count;
                }
            }

            if (Frame.CommonX.LoadReg("InitControl", "", "", 0) == 1)
            {
                string ss期间 = Frame.CommonX.LoadReg("InitControl", "", "", "");
                decimal ld金额 = 0;
                // The amount is later passed to the query together with the start date.
                string ss金额 = Frame.CommonX.LoadReg("InitControl", "", "", "");
                // A stored amount that is empty or not a number is read as zero.
                if (!decimal.TryParse(ss金额, out ld金额))
                {
                    ld金额 = 0;
                }
                // The start date defaults to today and is moved back by the stored period setting.
                DateTime dt开始 = DateTime.Now.Date;
                if (ss期间 == "")
                {
                    dt开始 = DateTime.Now.Date.AddDays(-7);
                }
                if (ss期间 == "")
                {
                    dt开始 = DateTime.Now.Date.AddMonths(-1);
                }
                if (ss期间 == "")
                {
                    dt开始 = DateTime.Now.Date.AddMonths(-3);
                }
                if (ss期间 == "")
                {
                    dt开始 = DateTime.Now.Date.AddMonths(-6);
                }
                if (ss期间 == "")
                {
                    dt开始 = DateTime.Now.Date.AddMonths(-12);
                }
                sql = "" + dt开始.ToString("yyyy-MM-dd HH:mm:ss") + "";
                ds_re = new Parameters.db_Piao_Out().GetData(sql, ld金额);
                // Only null is checked here, and an empty table adds zero rows.
                if (ds_re != null)
                {
                    i += ds_re.Tables[0].Rows.Count;
                }
            }

            if (Frame.CommonX.LoadReg("InitControl", "", "", 0) == 1)
            {
                // The number of rows read defaults to 30 when no setting is stored.
                int liReadRows = Frame.CommonX.LoadReg("InitControl", "", "读取行数", 30);
                ds_re = new Parameters.db_Piao_Out().GetData("", liReadRows);
                if (ds_re != null)
                {
                    i += ds_re.Tables[0].Rows.Count;
                }
            }

            // With no alerts, the button keeps whatever visibility and text it already had.
            if (i > 0)
            {
                btn_提醒.Visible = true;
                btn_提醒.Text = "" + i.ToString() + "";
            }
        }
        /// <summary>
        /// The sender's text is checked, but the text of btn_提醒 is what gets passed to
        /// FrmMain.AddTabPage2.
        /// </summary>
        private void btn_提醒_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX my_button = (DevComponents.DotNetBar.ButtonX)sender;
            if (my_button.Text != null)
            {
                FrmMain.AddTabPage2(this.btn_提醒.Text.ToString());
            }
        }
        private void btn_计算器_Click(object sender, EventArgs e)
        {
            // Starts the Windows calculator as a separate process and does not wait for it.
            System.Diagnostics.Process.Start("calc.exe");
        }
        /// <summary>
        /// Only controls whose exact type is Frame.MyButton are visited, so subclasses are skipped.
        /// Their captions must also contain "(". The text before the first "(" picks a count query,
        /// and the button text is rebuilt as that text, "(" and the count.
        /// </summary>
        public void _刷新资料数量()
        {
            Parameters.db_Customer db_客户 = new Parameters.db_Customer();
            Frame.MyButton my_Button = null;
            string s = "";
            foreach (Control control in this.panel_Main.Controls)
            {
                if (control.GetType() == typeof(Frame.MyButton) && control.Text.Contains("("))
                {
                    my_Button = (Frame.MyButton)control;
                    string ss = my_Button.Text;
                    // A "(" at index 0 leaves the whole text as the caption. For example,
                    // "客户定义(12" becomes "客户定义".
                    int i下标 = my_Button.Text.IndexOf("(");
                    if (i下标 > 0)
                    {
                        ss = my_Button.Text.Substring(0, i下标);
                    }
                    // Cleared for each button, so a caption with no matching query ends up as just
                    // the caption and "(".
                    s = "";
                    if (ss.Equals("客户定义"))
                    {
                        int i数量 = db_客户.GetSumNumberByTable(@"select  isnull(sum(客户数量),0)  from Customer");
                        s = i数量.ToString();
                    }
                    if (ss.Equals("仓库定义"))
                    {
                        int i数量 = db_客户.GetSumNumberByTable(@"select  isnull(sum(客户数量),0)  from Warehouse");
                        s = i数量.ToString();
                    }
                    if (ss.Equals("打印格式"))
                    {
                        int i数量 = db_客户.GetSumNumberByTable(@"select   isnull(sum(客户数量),0)  from BillsPrint");
                        s = i数量.ToString();
                    }
                    if (ss.Equals("进销存传送"))
                    {
                        int i数量 = db_客户.GetSumNumberByTable(@"select  isnull(sum(num),0) as 客户数量  from  xf_server_message ");
                        s = i数量.ToString();
                    }
                    if (ss.Equals("供应商档案"))
                    {
                        int i数量 = db_客户.GetSumNumberByTable(@"select  isnull(sum(客户数量),0)  from ClientSupplierPrice");
                        s = i数量.ToString();
                    }
                    if (ss.Equals("商品资料"))
                    {
                        // An exception from this one query is swallowed, which leaves the count
                        // empty for this button.
                        try
                        {
                            int i数量 = db_客户.GetSumNumberByTable(@"select isnull(sum(客户数量),0)  from Materiel");
                            s = i数量.ToString();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    if (ss.Equals("商品结存"))
                    {
                        int i数量 = db_客户.GetSumNumberByTable(@"select isnull(sum(客户数量),0)  from db_Stock");
                        s = i数量.ToString();
                    }
                    if (ss.Equals("经营界面"))
                    {
                        int i数量 = db_客户.GetSumNumberByTable(@"select isnull(sum(num),0) from db_airplan");
                        s = i数量.ToString();
                    }
                    if (ss.Equals("盘点差异表"))
                    {
                        // This call passes a second, empty argument in addition to the query text.
                        int i数量 = db_客户.GetSumNumberByTable(@"select isnull(sum(1),0) from db_Stock ", "");
                        s = i数量.ToString();
                    }
                    if (ss.Equals(""))
                    {
                        int i数量 = db_客户.GetSumNumberByTable("");
                        s = i数量.ToString();
                    }
                    if (ss.Equals(""))
                    {
                        s = db_客户.GetSumNumberByTable("").ToString();
                    }
                    // For example, "客户定义(12" with a current sum of 15 becomes "客户定义(15".
                    my_Button.Text = ss + "(" + s;
                }
            }
        }
    }
}
