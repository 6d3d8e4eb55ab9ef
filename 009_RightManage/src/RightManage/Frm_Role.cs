/*
 * A role maintenance form on an edit/query base form. It loads all roles from biz_Role into the
 * grid, copies a chosen row into three text boxes, and rebuilds a role entity from those boxes to
 * add or modify it. It can also delete the row at the current index. os1 holds the last query
 * result, which ShowTexts, GetItem and Delete all index by row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace RightManage
{
    public class Frm_Role : FrmEdit_QueryBase
    {
        /// <summary>
        /// Last result of Biz_QueryAll; row indexes match the grid only while this result is
        /// current.
        /// </summary>
        private os_Role os1;

        /// <summary>
        /// Hidden ID box; it still carries the shown row's ID, so SaveAll can modify that role.
        /// </summary>
        private Frame.MyTextBox txt_角色ID;
        private Frame.MyTextBox txt_名称;
        private Frame.MyTextBox txt_备注;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Frm_Role()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_角色ID = new Frame.MyTextBox();
            this.txt_名称 = new Frame.MyTextBox();
            this.txt_备注 = new Frame.MyTextBox();
            this.panel_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
            this.panel_Edit.SuspendLayout();
            this.panel_Grid.SuspendLayout();
            this.panel_Function.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            // 
            // dg_Main
            // 
            this.dg_Main.Size = new System.Drawing.Size(515, 315);
            // 
            // panel_Edit
            // 
            this.panel_Edit.BackColor = System.Drawing.Color.Transparent;
            this.panel_Edit.Controls.Add(this.txt_角色ID);
            this.panel_Edit.Controls.Add(this.txt_名称);
            this.panel_Edit.Controls.Add(this.txt_备注);
            this.panel_Edit.Size = new System.Drawing.Size(261, 352);
            this.panel_Edit.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Edit.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Edit.Controls.SetChildIndex(this.txt_角色ID, 0);
            this.panel_Edit.Controls.SetChildIndex(this.panel_Function, 0);
            // 
            // txt_Sum
            // 
            this.txt_Sum.Border.Class = "TextBoxBorder";
            this.txt_Sum.Size = new System.Drawing.Size(297, 23);
            this.txt_Sum.Text = "";
            // 
            // panel_Grid
            // 
            this.panel_Grid.Size = new System.Drawing.Size(515, 315);
            // 
            // cb_Find
            // 
            this.cb_Find.Size = new System.Drawing.Size(150, 24);
            // 
            // txt_Find
            // 
            this.txt_Find.Border.Class = "TextBoxBorder";
            // 
            // panel_Function
            // 
            this.panel_Function.Size = new System.Drawing.Size(261, 165);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "角色";
            // 
            // panel_Main
            // 
            this.panel_Main.Location = new System.Drawing.Point(261, 0);
            this.panel_Main.Size = new System.Drawing.Size(515, 352);
            // 
            // txt_角色ID
            // 
            this.txt_角色ID.BackColor = System.Drawing.Color.Transparent;
            this.txt_角色ID.Caption = "角色ID";
            this.txt_角色ID.Location = new System.Drawing.Point(-37, 9);
            this.txt_角色ID.Name = "txt_角色ID";
            this.txt_角色ID.ReadOnly = false;
            this.txt_角色ID.Size = new System.Drawing.Size(289, 28);
            this.txt_角色ID.TabIndex = 1;
            this.txt_角色ID.Visible = false;
            // 
            // txt_名称
            // 
            this.txt_名称.BackColor = System.Drawing.Color.Transparent;
            this.txt_名称.Caption = "名称";
            this.txt_名称.Location = new System.Drawing.Point(-37, 37);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.ReadOnly = false;
            this.txt_名称.Size = new System.Drawing.Size(289, 27);
            this.txt_名称.TabIndex = 2;
            // 
            // txt_备注
            // 
            this.txt_备注.BackColor = System.Drawing.Color.Transparent;
            this.txt_备注.Caption = "备注";
            this.txt_备注.Location = new System.Drawing.Point(-37, 64);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.ReadOnly = false;
            this.txt_备注.Size = new System.Drawing.Size(289, 27);
            this.txt_备注.TabIndex = 3;
            // 
            // Frm_Role
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(776, 437);
            this.Name = "Frm_Role";
            this.Load += new System.EventHandler(this.Frm_Role_Load);
            this.panel_Button.ResumeLayout(false);
            this.panel_Button.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
            this.panel_Edit.ResumeLayout(false);
            this.panel_Grid.ResumeLayout(false);
            this.panel_Function.ResumeLayout(false);
            this.panel_Function.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void Frm_Role_Load(object sender, EventArgs e)
        {
        }


        protected override void Biz_QueryAll()
        {
            // The loop runs at most once; each break falls through to clearing the count and grid,
            // so a null or invalid result leaves an empty grid instead of stale rows.
            while (true)
            {
                os1 = (os_Role)biz_Role.QueryAll();
                if (os1 == null)
                    break;
                if (!os1.isValid)
                    break;
                this.itemCount_base = os1.objs.Length;
                this.dg_Main.DataSource = os1.objs;
                return;
            }

            this.itemCount_base = 0;
            this.dg_Main.DataSource = null;
        }

        /// <summary>
        /// Show an Entity data
        /// </summary>
        /// <param name="iPoint">Index of SELECT</param>
        protected override void ShowTexts(int iPoint)
        {
            if (os1 == null)
                return;
            if (!os1.isValid)
                return;
            this.txt_角色ID.Text = ((o_Role)os1.objs[iPoint]).角色ID.ToString();
            this.txt_名称.Text = ((o_Role)os1.objs[iPoint]).名称;
            this.txt_备注.Text = ((o_Role)os1.objs[iPoint]).备注;
        }

        protected override bool SaveAll(string strOperate)
        {
            o_Role entity = new o_Role();
            try
            {
                // An empty ID becomes 0 and "12" becomes 12; non-numeric text makes int.Parse
                // throw, so the method returns false without calling biz_Role.
                entity.角色ID = (txt_角色ID.Text == "" ? 0 : int.Parse(txt_角色ID.Text));
                entity.名称 = txt_名称.Text;
                entity.备注 = txt_备注.Text;
            }
            catch
            {
                return false;
            }

            // Any operate value other than "Edit" adds a new role.
            if (strOperate == "Edit")
                return biz_Role.Modify(entity);
            else
                return biz_Role.Add(entity);

        }

        protected override bool Delete()
        {
            // Deletes by the ID of the row at iNowPoint_base, passed as text.
            return biz_Role.Delete(((o_Role)os1.objs[iNowPoint_base]).角色ID.ToString());
        }

        protected override object GetItem(int iPoint)
        {
            // Returns null when nothing is loaded or the query result is invalid.
            if (this.os1 == null)
                return null;
            if (this.os1.isValid)
                return this.os1.objs[iPoint];
            else
                return null;
        }

        protected override void Load_AllFieldTo(ComboBox cb_Find)
        {
            cb_Find.Items.Clear();
            cb_Find.Items.Add("角色ID");
            cb_Find.Items.Add("名称");
            cb_Find.Items.Add("备注");

            // Selects the first field as the default search column.
            if (cb_Find.Items.Count > 0)
                cb_Find.SelectedIndex = 0;
        }

    }
}
