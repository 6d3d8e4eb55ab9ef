/*
 * Shows two checklists of operating categories, income on the left and expense on the right, and
 * returns the ticked names as one comma-joined string. The caller puts the prior selection in
 * _ColumnNames before showing the dialog. Load reads every category from the database, files each
 * row into one list by its 收入或支出 value, and ticks the rows that isSelect finds in that string.
 * FormClosing then overwrites _ColumnNames with the current ticks, so one field carries the
 * selection both in and out.
 */
using Frame;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Query {
    public class FrmD_选择经营分类 : FrmBaseDialog {
        System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.chk_经营分类_收入 = new System.Windows.Forms.CheckedListBox();
            this.chk_经营分类_支出 = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            //
            // panel_Bottom
            //
            this.panel_Bottom.Location = new System.Drawing.Point(0, 245);
            this.panel_Bottom.Size = new System.Drawing.Size(317, 44);
            //
            // panel_BottomBtn
            //
            this.panel_BottomBtn.Location = new System.Drawing.Point(76, 0);
            //
            // lb_Caption
            //
            this.lb_Caption.Size = new System.Drawing.Size(317, 40);
            this.lb_Caption.Text = "选择经营分类";
            //
            // panel_Close
            //
            this.panel_Close.Location = new System.Drawing.Point(220, 0);
            this.panel_Close.Visible = false;
            //
            // panel_Top
            //
            this.panel_Top.Size = new System.Drawing.Size(317, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            //
            // panel_Main
            //
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.chk_经营分类_收入);
            this.panel_Main.Controls.Add(this.chk_经营分类_支出);
            this.panel_Main.Size = new System.Drawing.Size(317, 289);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.chk_经营分类_支出, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_经营分类_收入, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            //
            // chk_经营分类_收入
            //
            this.chk_经营分类_收入.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_经营分类_收入.CheckOnClick = true;
            this.chk_经营分类_收入.FormattingEnabled = true;
            this.chk_经营分类_收入.Location = new System.Drawing.Point(12, 23);
            this.chk_经营分类_收入.Name = "chk_经营分类_收入";
            this.chk_经营分类_收入.Size = new System.Drawing.Size(144, 220);
            this.chk_经营分类_收入.TabIndex = 0;
            //
            // chk_经营分类_支出
            //
            this.chk_经营分类_支出.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_经营分类_支出.CheckOnClick = true;
            this.chk_经营分类_支出.FormattingEnabled = true;
            this.chk_经营分类_支出.Location = new System.Drawing.Point(157, 23);
            this.chk_经营分类_支出.Name = "chk_经营分类_支出";
            this.chk_经营分类_支出.Size = new System.Drawing.Size(144, 220);
            this.chk_经营分类_支出.TabIndex = 0;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "收入";
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "支出:";
            //
            // FrmD_选择经营分类
            //
            this.ClientSize = new System.Drawing.Size(317, 329);
            this.Name = "FrmD_选择经营分类";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_选择经营分类_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_选择经营分类_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox chk_经营分类_收入;
        private System.Windows.Forms.CheckedListBox chk_经营分类_支出;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Names are compared one by one after splitting on commas, so the string FormClosing
        /// builds, leading comma included, can be passed straight back in for the next opening.
        /// </summary>
        public string _ColumnNames;

        public FrmD_选择经营分类() {
            InitializeComponent();
            chk_经营分类_收入.Items.Clear();
            // 全部 is added before the database rows so it always stays at index 0.
            chk_经营分类_收入.Items.Add("全部");
            chk_经营分类_支出.Items.Add("全部");
        }

        private void FrmD_选择经营分类_Load(object sender, EventArgs e) {
            // 加载收财管理中的经营分类信息
            Parameters.db_Finance_JingYing df = new Parameters.db_Finance_JingYing();
            DataSet ds = df.SelectAll();
            // On a failed load, each list holds only 全部, left unticked.
            if (ds == null) {
                // 加载经营分类失败
            }
            else {
                string name;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                    // A DBNull 名称 becomes an empty item, and isSelect ticks it whenever
                    // _ColumnNames holds an empty piece, as a leading comma makes.
                    name = ds.Tables[0].Rows[i]["名称"].ToString();
                    string direction = ds.Tables[0].Rows[i]["收入或支出"].ToString();
                    // Any 收入或支出 other than exactly 收入 is put in the expense list.
                    if (direction == "收入") {
                        chk_经营分类_收入.Items.Add(name);
                        if (isSelect(name)) {
                            // IndexOf returns the first match, so with duplicate names only the
                            // earlier item gets ticked.
                            chk_经营分类_收入.SetItemChecked(chk_经营分类_收入.Items.IndexOf(name), true);
                        }
                    }
                    else {
                        chk_经营分类_支出.Items.Add(name);
                        if (isSelect(name)) {
                            chk_经营分类_支出.SetItemChecked(chk_经营分类_支出.Items.IndexOf(name), true);
                        }

                    }
                }
                // A single 全部 in _ColumnNames ticks the 全部 entry in both lists.
                if (isSelect("全部")) {
                    chk_经营分类_收入.SetItemChecked(chk_经营分类_收入.Items.IndexOf("全部"), true);
                }
                if (isSelect("全部")) {
                    chk_经营分类_支出.SetItemChecked(chk_经营分类_支出.Items.IndexOf("全部"), true);
                }
            }
        }

        /// <summary>
        /// 判断“名称”是否被选中了
        /// </summary>
        /// <param name="name">经营分类的“名称”</param>
        private bool isSelect(string name) {
            // The caller must set _ColumnNames before Load, because a null value throws here.
            // Matching is exact and case-sensitive, and the empty piece from the leading comma
            // never equals a real name.
            string[] strArr = _ColumnNames.Split(',');
            string tmpStr;
            for (int i = 0; i < strArr.Length; i++) {
                tmpStr = strArr[i];
                // For example, ",全部,A" splits into "", "全部" and "A", so isSelect("A") returns true
                // on the third piece and isSelect("B") falls through to false.
                if (tmpStr == name) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Rebuilds the result on every close, including cancel, with a leading comma: ticking 全部
        /// and A gives ",全部,A". Income items come first, then expense items, so a 全部 ticked in both
        /// lists appears twice.
        /// </summary>
        private void FrmD_选择经营分类_FormClosing(object sender, FormClosingEventArgs e) {
            // Cleared first so that the incoming selection is not carried over into the result.
            _ColumnNames = "";
            int i, j;
            // CheckedItems follows list order, not the order of clicks, so a ticked income 全部
            // always comes first.
            for (i = 0; i < chk_经营分类_收入.CheckedItems.Count; i++) {
                _ColumnNames = _ColumnNames + "," + chk_经营分类_收入.CheckedItems[i].ToString();
            }

            for (j = 0; j < chk_经营分类_支出.CheckedItems.Count; j++) {
                _ColumnNames = _ColumnNames + "," + chk_经营分类_支出.CheckedItems[j].ToString();
            }
        }
    }
}
