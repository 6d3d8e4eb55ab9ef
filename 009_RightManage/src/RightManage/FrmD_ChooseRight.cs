/*
 * A dialog that lists business rights in a grid, lets the user tick some, and hands back the
 * ticked IDs. The caller sets _strRightType and _strNoShowRights before the dialog loads. On load,
 * those two fields become a filter, Parameters.biz_Right is queried, and the result is bound to
 * the grid. Clicks on the 选择 column flip each row between "1" and "0". OK joins the ticked IDs
 * into _strRightIDs, checks them against the data layer again, and only then closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RightManage
{
    /// <summary>
    /// 列出权限列表窗口
    /// </summary>
    public class FrmD_ChooseRight : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Right;
        private System.Windows.Forms.DataGridViewTextBoxColumn 权限ID;
        /// <summary>
        /// Its TrueValue is "1" and FalseValue is "0", and it is read-only, so only
        /// dgv_Right_CellClick changes its ticks.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选择;
        private System.Windows.Forms.DataGridViewTextBoxColumn 菜单标题;
        private System.Windows.Forms.DataGridViewTextBoxColumn 业务权限名称;

        /// <summary>
        /// 业务权限类型
        /// </summary>
        public string _strRightType = "";//业务权限类型
        /// <summary>
        /// 不显示权限
        /// </summary>
        public string _strNoShowRights = "";//不显示权限

        /// <summary>
        /// 勾选的权限IDS
        /// </summary>
        public string _strRightIDs = "";//权限IDS

        public FrmD_ChooseRight()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 窗体加载函数
        /// </summary>
        private void FrmD_ChooseRight_Load(object sender, EventArgs e)
        {
            // With AutoGenerateColumns off, only the four designer columns appear, and they bind
            // to the data through their DataPropertyName.
            this.dgv_Right.AutoGenerateColumns = false;
            this.ReadAll_BizRights(this._strRightType,this._strNoShowRights);
            this.dgv_Right.Focus();
        }

        private void ReadAll_BizRights(string strRightType,string strNoShowRight)
        {
            new Parameters.db_Right();
            // Starting with "1=1" lets each filter be appended with "and". For example, a type
            // list "2,3" gives "1=1 and 权限类别 not in (2,3)".
            string strSql = @"1=1 ";
            // An empty or blank field adds no filter, so every right is listed.
            if (this._strRightType.Trim() != "")
            {
                strSql += @"  and 权限类别 not in (" + strRightType + ") ";
            }
            if (this._strNoShowRights.Trim() != "")
            {
                strSql += @" and 权限ID  not in(" + _strNoShowRights + ")";
            }

            Parameters.os_Right o = Parameters.biz_Right.QueryByCondition(strSql);
            // A null or invalid result returns early and leaves the grid unbound.
            if (o == null) return;

            if (o.isValid == false)
                return;

            this.dgv_Right.DataSource = o.objs; 
        }


        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string strMenuTitle = ""; //选择的权限的名称
            int iCount = 0;//统计被点中的菜单

            if (this.dgv_Right.RowCount < 1) return;
            // With no rows, or no selected row, OK does nothing and the dialog stays open.
            if (this.dgv_Right.SelectedRows.Count < 1) return;

            // The field is cleared first so that pressing OK again does not add to IDs from an
            // earlier attempt.
            this._strRightIDs = "";
            foreach (DataGridViewRow dr in this.dgv_Right.Rows)
            {
                if (dr.Cells["选择"].Value == null) continue;
                // Compared as text. The int 1 written by the click handler and the column's
                // TrueValue both give "1".
                if (dr.Cells["选择"].Value.ToString() != "1") continue;
                this._strRightIDs += dr.Cells["权限ID"].Value.ToString() + ",";
                iCount = iCount + 1;
                strMenuTitle += dr.Cells["业务权限名称"].Value.ToString() + "|";
            }

            if (iCount == 0)
            {
                MessageBox.Show("请至少选择一个权限!");
                return;
            }

            // Removes the trailing comma, so "5,8," becomes "5,8".
            this._strRightIDs = this._strRightIDs.Substring(0,this._strRightIDs.Length-1);

              // The IDs are queried again. A null result, null objs or an empty objs shows the
              // same message and keeps the dialog open.
              Parameters.os_Right r = Parameters.biz_Right.QueryByCondition("权限ID in("+this._strRightIDs+")");
                if(r==null)
                {
                   MessageBox.Show ("选择的权限无效，请重新选择！");
                   return ;
                }
                if(r.objs==null)
                {
                   MessageBox.Show ("选择的权限无效，请重新选择！");
                   return ;
                }
                if(r.objs.Length<1)
                {
                    MessageBox.Show ("选择的权限无效，请重新选择！");
                    return ;
                }

    
            // btn_Ok's own DialogResult is None, so the dialog returns OK only through this line.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgv_Right_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.btn_Ok.PerformClick();
        }

        private void dgv_Right_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgv_Right.CurrentCell == null) return;
            // Only clicks on the 选择 column count, and the header row (RowIndex -1) is ignored.
            if(this.dgv_Right.CurrentCell.ColumnIndex!= this.dgv_Right.Columns["选择"].Index) return;
            if (e.RowIndex < 0) return;

            int i = 0;
            if (this.dgv_Right.Rows[e.RowIndex].Cells["选择"].Value != null)
                i = Frame.DataType.strToInt(this.dgv_Right.Rows[e.RowIndex].Cells["选择"].Value.ToString());
            // 1 - i turns 0 into 1 and 1 into 0. A null cell counts as 0, so the first click ticks
            // the row.
            this.dgv_Right.Rows[e.RowIndex].Cells["选择"].Value = 1 - i;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, selects whole rows one at a time, and is wired to the click and
        /// Enter-key handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Right = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.权限ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选择 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.菜单标题 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.业务权限名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Right)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 160);
            this.panel_Bottom.Size = new System.Drawing.Size(389, 51);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(108, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(6, 6);
            this.btn_Close.Size = new System.Drawing.Size(93, 29);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(389, 40);
            this.lb_Caption.Text = "选择权限";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Right);
            this.panel_Main.Size = new System.Drawing.Size(389, 211);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Right, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(276, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // dgv_Right
            // 
            this.dgv_Right.AllowUserToAddRows = false;
            this.dgv_Right.AllowUserToDeleteRows = false;
            this.dgv_Right.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Right.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Right.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Right.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.权限ID,
            this.选择,
            this.菜单标题,
            this.业务权限名称});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Right.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Right.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Right.Location = new System.Drawing.Point(0, 0);
            this.dgv_Right.MultiSelect = false;
            this.dgv_Right.Name = "dgv_Right";
            this.dgv_Right.ReadOnly = true;
            this.dgv_Right.RowTemplate.Height = 23;
            this.dgv_Right.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Right.Size = new System.Drawing.Size(389, 160);
            this.dgv_Right.TabIndex = 0;
            this.dgv_Right.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_Right_KeyDown);
            this.dgv_Right.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Right_CellClick);
            // 
            // 权限ID
            // 
            this.权限ID.DataPropertyName = "权限ID";
            this.权限ID.HeaderText = "权限ID";
            this.权限ID.Name = "权限ID";
            this.权限ID.ReadOnly = true;
            this.权限ID.Visible = false;
            // 
            // 选择
            // 
            this.选择.DataPropertyName = "选择";
            this.选择.FalseValue = "0";
            this.选择.HeaderText = "选择";
            this.选择.Name = "选择";
            this.选择.ReadOnly = true;
            this.选择.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.选择.TrueValue = "1";
            this.选择.Width = 50;
            // 
            // 菜单标题
            // 
            this.菜单标题.DataPropertyName = "菜单标题";
            this.菜单标题.HeaderText = "菜单标题";
            this.菜单标题.Name = "菜单标题";
            this.菜单标题.ReadOnly = true;
            this.菜单标题.Visible = false;
            // 
            // 业务权限名称
            // 
            this.业务权限名称.DataPropertyName = "业务权限名称";
            this.业务权限名称.HeaderText = "业务权限名称";
            this.业务权限名称.Name = "业务权限名称";
            this.业务权限名称.ReadOnly = true;
            this.业务权限名称.Width = 200;
            // 
            // FrmD_ChooseRight
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(389, 251);
            this.KeyPreview = true;
            this.Name = "FrmD_ChooseRight";
            this.Text = "选择权限";
            this.Load += new System.EventHandler(this.FrmD_ChooseRight_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Right)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
