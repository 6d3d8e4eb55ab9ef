/*
 * Sets one customer category on a caller-supplied list of customer IDs in a single bulk update.
 * The constructor binds the combo to every category the customer-type query returns. The ellipsis
 * button opens category maintenance and refreshes the combo, but only for operators who hold the
 * right. On OK, the ID list and the selected category are checked, and the form closes only when
 * the update reports success.
 */
using Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ItemsSetting
{
    /// <summary>
    /// Dialog that assigns one customer category to every customer whose ID is listed in _IDs; OK
    /// closes the dialog only when the bulk update succeeds.
    /// </summary>
    public class FrmD_选择顾客类型 :  Frame.FrmBaseDialog
	{
		#region Windows Forms Designer generated code
		private DevComponents.DotNetBar.ButtonX btn_顾客类型;
		private MyComboBox cb_顾客类型;
		private Label lb_顾客类型;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Comma-separated customer IDs set by the caller; stray leading or trailing commas are
		/// trimmed on OK.
		/// </summary>
		public string _IDs = "";

		/// <summary>
		/// Evaluated once when the form is constructed, so a rights change made while the dialog is
		/// open is not seen.
		/// </summary>
		private bool _IsHave_顾客类型编辑权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("业务操作", "顾客类型");

		#region InitializeComponent

		protected override void Dispose( bool disposing )
		{
            if (components != null)
            {
                if (disposing)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
            this.btn_顾客类型 = new DevComponents.DotNetBar.ButtonX();
            this.cb_顾客类型 = new Common.MyComboBox();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 60);
            this.panel_Bottom.Size = new System.Drawing.Size(380, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(139, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(380, 79);
            this.lb_Caption.Text = "批量设定顾客类型";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(283, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 79);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(380, 79);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_顾客类型);
            this.panel_Main.Controls.Add(this.cb_顾客类型);
            this.panel_Main.Controls.Add(this.lb_顾客类型);
            this.panel_Main.Location = new System.Drawing.Point(0, 79);
            this.panel_Main.Size = new System.Drawing.Size(380, 104);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_顾客类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_顾客类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_顾客类型, 0);
            // 
            // btn_顾客类型
            // 
            this.btn_顾客类型.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客类型.Location = new System.Drawing.Point(278, 9);
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Size = new System.Drawing.Size(31, 23);
            this.btn_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_顾客类型.TabIndex = 89;
            this.btn_顾客类型.Text = "...";
            this.btn_顾客类型.Click += new System.EventHandler(this.btn_顾客类型_Click);
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.Add_Space = false;
            this.cb_顾客类型.allowDown = true;
            this.cb_顾客类型.allowEnter = true;
            this.cb_顾客类型.allowUp = true;
            this.cb_顾客类型.ContentType = Common.EnumContentType.String;
            this.cb_顾客类型.DisplayMember = "";
            this.cb_顾客类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_顾客类型.FormattingEnabled = true;
            this.cb_顾客类型.ItemHeight = 17;
            this.cb_顾客类型.Location = new System.Drawing.Point(122, 9);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.option = "";
            this.cb_顾客类型.Size = new System.Drawing.Size(153, 23);
            this.cb_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_顾客类型.TabIndex = 87;
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.AutoSize = true;
            this.lb_顾客类型.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客类型.Location = new System.Drawing.Point(53, 13);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客类型.TabIndex = 88;
            this.lb_顾客类型.Text = "顾客类型：";
            // 
            // FrmD_选择顾客类型
            // 
            this.ClientSize = new System.Drawing.Size(380, 183);
            this.Name = "FrmD_选择顾客类型";
            this.Text = "";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
		#endregion

		public FrmD_选择顾客类型()
        {
            //
            // Windows Forms 设计器支持所必需的
            //
            InitializeComponent();
            // The types come from CustomerType, as in FrmD_InputCustomer's type box; the combo's own
            // list (option) holds none.
            Parameters.os_CustomerType types = Parameters.biz_CustomerType.QueryAll();
            // If the query returns null, the combo is left without a data source or value member.
            if (types != null)
            {
                cb_顾客类型.DataSource = types.objs;
                cb_顾客类型.DisplayMember = "类型名称";
                cb_顾客类型.ValueMember = "顾客类型ID";
            }
        }

		#region 箭头
		private void btn_顾客类型_Click(object sender, System.EventArgs e)
		{
			// The right was read at construction, so without it the operator only sees the message
			// and the combo is left untouched.
			if (!_IsHave_顾客类型编辑权)
			{
				MessageBox.Show("您没有设定顾客类型的权限！");
				return;
			}

			Frm_CustomerType frm = new Frm_CustomerType();

            frm.ShowDialog();

            // Clearing option and reassigning the text makes the combo reload its list after
            // maintenance, keeping the operator's current choice.
            string ls_text = cb_顾客类型.Text;
            cb_顾客类型.option = "";
            cb_顾客类型.Text = ls_text;
		}
		#endregion

		#region btn_Ok_Click
		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
			// An empty or comma-only list becomes "" here and is rejected before any update.
			_IDs = _IDs.Trim(',');

			if (_IDs == "")
			{
				MessageBox.Show("请选择修改对象!");
				this.DialogResult = DialogResult.None;
				return;
			}

			// SelectedValue holds the chosen row's 顾客类型ID because ValueMember was set in the
			// constructor.
			int ii_type_id = Frame.DataType.int_from_obj(cb_顾客类型.SelectedValue);

			// A value of zero or below means no usable category is selected.
			if (ii_type_id <= 0)
			{
                MessageBox.Show("请选择您要修改的顾客类型！");
                cb_顾客类型.Focus();
                this.DialogResult = DialogResult.None;
                return;
			}

            // The trimmed string goes to the update as is; for example, "3,7,12" with type 2
            // changes those three customers. A false result keeps the dialog open and names the
            // chosen category in the message.
            if (new Parameters.db_Customer().Set_批量设定顾客类型(_IDs, ii_type_id))
			{
				this.DialogResult = DialogResult.OK;
            }
			else
			{
                MessageBox.Show("将顾客类型修改为" + cb_顾客类型.Text + "失败！");
                this.DialogResult = DialogResult.None;
            }
		}
		#endregion
	}
}
