/*
 * Shows the version recorded for the database next to the version the running software requires,
 * and moves an Access database up by exactly 0.1 per click of the upgrade button. Each click picks
 * the SQL script for the next version in getUpdateSql, runs it through ExecuteUpdateSQL, and for
 * some versions runs a data conversion afterwards. refresh_version then reloads the stored version
 * so the next click starts from it. A second button compacts the .mdb file and reconnects. After
 * any successful upgrade, closing the form ends the whole process.
 */
using Frame;
using Frame.Database;
using Parameters;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ItemsSetting
{
    public class Frm_DatabaseUpdate : FrmBaseFrame
    {
        /// <summary>
        /// Set only after ExecuteUpdateSQL succeeds; FormClosing reads it and exits the process
        /// instead of just closing the dialog.
        /// </summary>
        private bool _is_强制关闭程序 = false;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btn_升级;
        private System.Windows.Forms.Label lb_DbPath;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_目标版本;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_当前版本;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_压缩数据库;

        public Frm_DatabaseUpdate()
        {
            InitializeComponent();
            
        }

        private void Frm_DatabaseUpdate_Load(object sender, EventArgs e)
        {
            lb_DbPath.Text = "数据库：" + base_db.dbFunction.conMsg.sIniDataBase;
            refresh_version();
        }

        private void refresh_version()
        {
            string now_ver = IniSetting.LoadGlobalSet(global_Set.sCateglory_File, Parameters.COmConn_db.CST_INI_KEY_OTHER, Parameters.COmConn_db.CST_INI_NAME_NOW_VER);
            // Keeps only one digit after the dot: "2.35" gives IndexOf('.') = 1, so Substring(0,
            // 3) = "2.3". A stored "1.10" also shows as "1.1". A value with no dot gives
            // Substring(0, 1), its first character.
            string curr_ver = now_ver.Substring(0, now_ver.IndexOf('.') + 2);
            txt_当前版本.Text = curr_ver;

            // Truncated the same way, so both boxes compare in the same "d.d" form.
            string new_ver = global_Set.sSoftVersion.Substring(0, global_Set.sSoftVersion.IndexOf('.') + 2);
            txt_目标版本.Text = new_ver;
        }

        private void btn_升级_Click(object sender, EventArgs e)
        {
            // Both versions must have a single-digit major part, so the second character is '.';
            // "10.1" fails here.
            if (txt_当前版本.Text.Substring(1, 1) != "." || txt_目标版本.Text.Substring(1, 1) != ".")
            {
                MessageBox.Show("版本号的格式不正确");
                return;
            }
            // Plain string comparison, done before any parsing; "2.3" against "2.3" stops here.
            if (txt_当前版本.Text == txt_目标版本.Text)
            {
                MessageBox.Show("数据库的版本已经是最新的，不需要升级");
                return;
            }
            try
            {
                // Numeric comparison, so a database newer than the software is refused rather than
                // downgraded.
                if (decimal.Parse(txt_当前版本.Text) > decimal.Parse(txt_目标版本.Text))
                {
                    MessageBox.Show("数据库的版本[" + txt_当前版本.Text + "]比软件的版本[" + txt_目标版本.Text + "]还高，你还是升级软件吧");
                    return;
                }

                decimal ver = decimal.Parse(txt_当前版本.Text);
                // Only one step per click: "2.3" gives 2.4, whose ToString is "2.4"; "1.9" gives
                // "2.0". These strings are the keys getUpdateSql matches.
                decimal new_ver_d = ver + new decimal(0.1);
                string new_ver = new_ver_d.ToString();
                string old_ver = ver.ToString();
                String sql = getUpdateSql(new_ver);

                // An empty string means getUpdateSql has no script for this step, for example
                // anything past 3.5.
                if (sql.Equals(""))
                {
                    MessageBox.Show("没有找到要升级的数据库脚本");
                    return;
                }
                if (MessageBox.Show("确定要更新数据库吗？", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;

                // The version pair handed to ExecuteUpdateSQL is overridden for two steps.
                // Reaching 1.1 passes new "1.10" with old set to the CST_INI_NAME_NOW_VER
                // constant. Reaching 1.2 passes old "1.10". getUpdateSql has already received the
                // unmodified "1.1".
                if (new_ver == "1.1")
                {
                    new_ver = "1.10";
                    old_ver = Parameters.COmConn_db.CST_INI_NAME_NOW_VER;
                }
                if (new_ver == "1.2")
                {
                    old_ver = "1.10";
                }

                // Returns false on failure; the stored version is then left for the user to retry.
                bool ret = base_db.dbFunction.ExecuteUpdateSQL(sql, old_ver, new_ver);

                if (ret == false)
                {
                    MessageBox.Show("更新数据库的版本失败");
                    return;
                }

                // Set before the follow-up conversions, so the process exits on close even if one
                // of them reports an error.
                _is_强制关闭程序 = true;
                MessageBox.Show("更新数据库完成。请重新启动程序");
                // Re-reads the stored version so the boxes show the new state; the next click
                // continues from it.
                refresh_version();

                // Versions 1.7, 2.4 and 2.6 need a data conversion after the schema script. Each
                // conversion returns "" on success or error text otherwise.
                if (new_ver == "1.7")
                {
                    MessageBox.Show("下面执行脚本UpdateData16_17，请稍候");
                    String msg1 = Parameters.My_System.数据库.UpdateData16_17();
                    if (msg1 != "")
                        MessageBox.Show("执行脚本UpdateData16_17失败！" + msg1);
                    else
                        MessageBox.Show("执行脚本UpdateData16_17成功");
                }

                if (new_ver == "2.4")
                {
                    // The 2.4 conversion runs only when this query returns at least one matching
                    // record.
                    os_Piao_Out objs = biz_Piao_Out.Query_osByCond(" d_isNull_YingFukuan=0  and (editstate='0' or editstate is null) ");
                    if (objs != null && objs.objs.Length > 0)
                    {
                        MessageBox.Show("下面执行脚本UpdatePOS销售To应付_23To24升级，请稍候");
                        string msg2 = Parameters.My_System.数据库.UpdatePOS销售To应付_23To24升级(objs);
                        if (msg2 != "")
                            MessageBox.Show("执行脚本UpdatePOS销售To应付_23To24升级失败！" + msg2);
                        else
                            MessageBox.Show("执行脚本UpdatePOS销售To应付_23To24升级成功");
                    }
                }

                if (new_ver == "2.6")
                {
                    string msg3 = Parameters.My_System.数据库.UpdateData25_26();
                    if (msg3 != "")
                        MessageBox.Show("执行脚本UpdateData25_26失败！" + msg3);
                    else
                        MessageBox.Show("执行脚本UpdateData25_26成功");
                }
            }
            catch (Exception ex)
            {
                // Catches parse failures and exceptions thrown by the script or the conversions;
                // the success flag may already be set by then.
                MessageBox.Show("更新版本没有完成,错误信息=" + ex.Message);
            }

            
        }

        //更新版本包
        private String getUpdateSql(String new_ver)
        {
            // Maps the target version string to the script for the step that reaches it; "2.4"
            // selects the 23_24 script.
            String sql;
            if (new_ver.Equals("1.1"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE10_11;
            }
            else if (new_ver.Equals("1.2"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE11_12;
            }
            else if (new_ver.Equals("1.3"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE12_13;
            }
            else if (new_ver.Equals("1.4"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE13_14;
            }
            else if (new_ver.Equals("1.5"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE14_15;
            }
            else if (new_ver.Equals("1.6"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE15_16;
            }
            else if (new_ver.Equals("1.7"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE16_17;
            }
            else if (new_ver.Equals("1.8"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE17_18;
                // For the 1.8 step, the script text is extended according to the current 百分比 data
                // before anything runs.
                db_Finance_JingYing objs = new db_Finance_JingYing();
                // SelectByCond returning null is treated as "no matching rows". If some row has a
                // null 百分比, those rows are set to 1. If no row has a non-null
                // value, every row is set to 1.
                if (objs.SelectByCond(" 百分比 is null ") != null)
                    sql = sql + "update [db_finance_jingying] set  百分比=1  where 百分比 is null  ";
                if (objs.SelectByCond(" 百分比 is not null ") == null)
                    sql = sql + "update [db_finance_jingying] set  百分比=1  ";
            }
            else if (new_ver.Equals("1.9"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE18_19;
            }
            else if (new_ver.Equals("2.0"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE19_20;
            }
            else if (new_ver.Equals("2.1"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE20_21;
            }
            else if (new_ver.Equals("2.2"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE21_22;
            }
            else if (new_ver.Equals("2.3"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE22_23;
            }
            else if (new_ver.Equals("2.4"))  
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE23_24;
            }
            else if (new_ver.Equals("2.5"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE24_25;
            }
            else if (new_ver.Equals("2.6"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE25_26;
            }
            else if (new_ver.Equals("2.7"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE26_27_U;
            }
            else if (new_ver.Equals("2.8"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE27_28;
            }
            else if (new_ver.Equals("2.9"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE28_29_U_01;
            }
            else if (new_ver.Equals("3.0"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE29_30;
            }
            else if (new_ver.Equals("3.1"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE30_31;
            }
            else if (new_ver.Equals("3.2"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE31_32;
            }
            else if (new_ver.Equals("3.3"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE32_33;
            }
            else if (new_ver.Equals("3.4"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE33_34;
            }
            else if (new_ver.Equals("3.5"))
            {
                sql = COmConn_db.CST_DB_SQL_UPDATE34_35;
            }
            else
            {
                // Versions outside 1.1–3.5 have no script; the caller reports this to the user.
                sql = "";
            }

            return sql;
        }

        private void Frm_DatabaseUpdate_Shown(object sender, EventArgs e)
        {
            // Both buttons sit inside panel_Main, so for a non-Access database upgrading and
            // compacting are disabled together.
            if (!global_Set.isAccessDatabase)
            {
                panel_Main.Enabled = false;
                MessageBox.Show("当前使用的不是Access数据库，不能在这里升级或压缩数据库。");
            }
        }

        private void Frm_DatabaseUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_is_强制关闭程序)
            {
                // Shown only when an upgrade has succeeded in this form.
                MessageBox.Show("要使数据库版本成功更新，请在更新数据库的过程中，将程序退出。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Ends the entire process with the current exit code, not just this dialog.
                Environment.Exit(Environment.ExitCode);
            }
        
        }

        private void btn_压缩数据库_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要压缩数据库?", "", MessageBoxButtons.YesNo) == DialogResult.No)
                return;
            // Builds the file path from the start-up folder:
            // AppStartPath\DataBase\<sIniDataBase>.mdb.
            string path = global_Set.AppStartPath + "\\DataBase\\" + global_Set.sIniDataBase + ".mdb";

            // The shared connection is closed before compacting and rebuilt afterwards from
            // settings reread by Read_XML_File, so other code keeps a usable connection.
            base_db.dbFunction.DbConnect1.Close();
            DBCommonObject.CompactAccess(path);
            ConnectMsg conn = new ConnectMsg();
            conn.Read_XML_File();
            base_db.dbFunction.IniConnect(conn);

            MessageBox.Show("压缩数据库完成，请重新启动程序。");
        }

        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer created container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It places both buttons and the read-only version boxes in panel_Main
        /// and wires the Load, Shown and FormClosing handlers. Load fills the boxes, and Shown then
        /// decides whether the panel stays enabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_升级 = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_当前版本 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_目标版本 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_DbPath = new System.Windows.Forms.Label();
            this.btn_压缩数据库 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(546, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(456, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(546, 40);
            this.lb_Caption.Text = "数据库升级";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_DbPath);
            this.panel_Main.Controls.Add(this.txt_目标版本);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_当前版本);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.btn_压缩数据库);
            this.panel_Main.Controls.Add(this.btn_升级);
            this.panel_Main.Size = new System.Drawing.Size(546, 249);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_升级
            // 
            this.btn_升级.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_升级.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_升级.Location = new System.Drawing.Point(331, 79);
            this.btn_升级.Name = "btn_升级";
            this.btn_升级.Size = new System.Drawing.Size(100, 24);
            this.btn_升级.TabIndex = 30;
            this.btn_升级.Text = "升级";
            this.btn_升级.Click += new System.EventHandler(this.btn_升级_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(103, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "当前数据库版本：";
            // 
            // txt_当前版本
            // 
            this.txt_当前版本.Border.Class = "TextBoxBorder";
            this.txt_当前版本.Location = new System.Drawing.Point(214, 80);
            this.txt_当前版本.Name = "txt_当前版本";
            this.txt_当前版本.ReadOnly = true;
            this.txt_当前版本.Size = new System.Drawing.Size(100, 23);
            this.txt_当前版本.TabIndex = 32;
            // 
            // txt_目标版本
            // 
            this.txt_目标版本.Border.Class = "TextBoxBorder";
            this.txt_目标版本.Location = new System.Drawing.Point(214, 120);
            this.txt_目标版本.Name = "txt_目标版本";
            this.txt_目标版本.ReadOnly = true;
            this.txt_目标版本.Size = new System.Drawing.Size(100, 23);
            this.txt_目标版本.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(133, 14);
            this.label2.TabIndex = 33;
            this.label2.Text = "软件要求的数据库版本：";
            // 
            // lb_DbPath
            // 
            this.lb_DbPath.AutoSize = true;
            this.lb_DbPath.Location = new System.Drawing.Point(12, 211);
            this.lb_DbPath.Name = "lb_DbPath";
            this.lb_DbPath.Size = new System.Drawing.Size(77, 14);
            this.lb_DbPath.TabIndex = 35;
            this.lb_DbPath.Text = "数据库路径";
            // 
            // btn_压缩数据库
            // 
            this.btn_压缩数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_压缩数据库.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_压缩数据库.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_压缩数据库.Location = new System.Drawing.Point(434, 79);
            this.btn_压缩数据库.Name = "btn_压缩数据库";
            this.btn_压缩数据库.Size = new System.Drawing.Size(100, 24);
            this.btn_压缩数据库.TabIndex = 30;
            this.btn_压缩数据库.Text = "压缩数据库";
            this.btn_压缩数据库.Click += new System.EventHandler(this.btn_压缩数据库_Click);
            // 
            // Frm_DatabaseUpdate
            // 
            this.ClientSize = new System.Drawing.Size(546, 289);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DatabaseUpdate";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_DatabaseUpdate_FormClosing);
            this.Load += new System.EventHandler(this.Frm_DatabaseUpdate_Load);
            this.Shown += new System.EventHandler(this.Frm_DatabaseUpdate_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }


    }
}
