/*
 * A dialog for choosing goods categories from a GoodsTree. Without checkboxes the user picks one
 * node; with checkboxes the user ticks several. On load it applies the checkbox and edit flags,
 * refreshes the tree and pre-checks nodes whose category number appears in the comma-separated
 * _GoodTypeNums. OK stores the selection, then either raises Boiled and leaves the form open (when
 * _is注册事件 is set) or closes with DialogResult.OK. Callers set the public flags before the form
 * loads.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;

using Frame;

namespace Common
{
	public class FrmD_SelectGoodsType : FrmBaseDialog
	{
		public FrmD_SelectGoodsType()
		{
			InitializeComponent();
            // With an empty preset list nothing is pre-checked. _is优化返回值 defaults to true and is
            // passed on to GetSelectSQL.
            this._GoodTypeNums = "";
            this._GoodsTypeName = "";
            this._is优化返回值 = true;
		}

		#region 属性
		private System.ComponentModel.IContainer components;
		public GoodsTree tree_Menu;

		public bool _CheckBoxes;
        public bool _CanEditTree;
		public bool _is注册事件;
        public bool _is优化返回值;

		public Parameters.o_GoodsType _oGoodsType;
		public string _GoodsTypeName;
		public string _GoodTypeNums;

        public delegate void BoiledEventHandler(object sender);//(5)申明一个代理,用以创建方法。
        //声明代理的作用和变量的作用一样，你要注册该事件，就要加入一个代理类型的实例化。
        private BoiledEventHandler _Boiled;
		#endregion

		#region 事件申明

        /// <summary>
        /// Handlers run on a successful OK only when _is注册事件 is true.
        /// </summary>
        public event BoiledEventHandler Boiled
        {  //(6)以下意思表示当Boiled事件由客户端类注册时则执行此段代码
            add { _Boiled += value; }//+是添加处理方法
            remove { _Boiled -= value; }
        }

		#endregion

		#region 方法重载Dispose

		/// <summary>
		/// 重建Dispose方法。
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region 窗体设计器生成的代码

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tree_Menu = new GoodsTree(this.components);
			this.panel_Bottom.SuspendLayout();
			this.panel_BottomBtn.SuspendLayout();
			this.panel_Close.SuspendLayout();
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Ok
			// 
			this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
			// 
			// panel_Bottom
			// 
			this.panel_Bottom.Location = new System.Drawing.Point(0, 388);
			this.panel_Bottom.Size = new System.Drawing.Size(371, 44);
			// 
			// panel_BottomBtn
			// 
			this.panel_BottomBtn.Location = new System.Drawing.Point(130, 0);
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(371, 40);
			this.lb_Caption.Text = "选择商品分类";
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(274, 0);
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(371, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.tree_Menu);
			this.panel_Main.Size = new System.Drawing.Size(371, 432);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.Controls.SetChildIndex(this.tree_Menu, 0);
			this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
			// 
			// tree_Menu
			// 
			this.tree_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tree_Menu.AutoChangeState = false;
			this.tree_Menu.HideSelection = false;
			this.tree_Menu.ItemHeight = 20;
			this.tree_Menu.Location = new System.Drawing.Point(12, 0);
			this.tree_Menu.Name = "tree_Menu";
			this.tree_Menu.Size = new System.Drawing.Size(347, 376);
			this.tree_Menu.TabIndex = 6;
			this.tree_Menu.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_Menu_NodeMouseDoubleClick);
			this.tree_Menu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tree_Menu_KeyDown);
			// 
			// FrmD_SelectGoodsType
			// 
			this.AcceptButton = null;
			this.ClientSize = new System.Drawing.Size(371, 472);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Name = "FrmD_SelectGoodsType";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "";
			this.Shown += new System.EventHandler(this.FrmD_SelectGoodsType_Shown);
			this.Load += new System.EventHandler(this.FrmD_选择商品分类_Load);
			this.panel_Bottom.ResumeLayout(false);
			this.panel_BottomBtn.ResumeLayout(false);
			this.panel_Close.ResumeLayout(false);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region 初始化

		/// <summary>
		/// 初始化控件位置，事件响应处理
		/// </summary>
		private void FrmD_选择商品分类_Load(object sender, EventArgs e)
		{
			if (_CheckBoxes) tree_Menu.CheckBoxes = true; else tree_Menu.CheckBoxes = false;

			if (_CanEditTree) tree_Menu.canEditTree = true; else tree_Menu.canEditTree = false;

			tree_Menu.Refresh_Tree();
			// Pre-checking covers only the first root node and its descendants.
			SetNodeState(tree_Menu.Nodes[0], _GoodTypeNums);

		}

		private void FrmD_SelectGoodsType_Shown(object sender, EventArgs e)
		{
			tree_Menu.Focus();
		}
		#endregion

		#region 公共函数操作
		
		/// <summary>
		/// 判断节点是否选中
		/// </summary>
		/// <param name="tn"></param>
		/// <param name="GoodTypeNums"></param>
		/// <returns></returns>
		private bool IsCheckedNode(System.Windows.Forms.TreeNode tn, string GoodTypeNums)
		{
			Parameters.o_GoodsType oGoodsType;
			string[] arrGoodsType;
			string GoodsType;
			bool reValue=false;
			int i;

			if(tn.Tag!=null)
				oGoodsType=(Parameters.o_GoodsType)tn.Tag;
			else
				return false;


			// For example, "01,0102" gives ["01","0102"]. A node matches only on exact equality
			// with 分类编号, so "01" does not match "010".
			arrGoodsType = GoodTypeNums.Split(',');
			for(i=0; i<arrGoodsType.Length; i++)
			{
				GoodsType=arrGoodsType[i];
				if(GoodsType==oGoodsType.分类编号)
				{
					reValue=true;
					break;
				}
			}

			return reValue;
		}

		
		/// <summary>
		/// 设置子节点状态
		/// </summary>
		/// <param name="tn"></param>
		/// <param name="GoodTypeNums"></param>
		private void SetNodeState(System.Windows.Forms.TreeNode tn, string GoodTypeNums)
		{
			if(tn==null) return;
			
			// Every visited node is overwritten, so nodes not in the list are unchecked.
			tn.Checked=IsCheckedNode(tn, GoodTypeNums);

			foreach(System.Windows.Forms.TreeNode n in tn.Nodes)
			{
				SetNodeState(n, GoodTypeNums);
			}
		}

		#endregion

		#region 公共方法操作
		private void btn_Ok_Click(object sender, EventArgs e)
		{
			// This mode follows _CheckBoxes, which Load copied into tree_Menu.CheckBoxes.
			if (!tree_Menu.CheckBoxes)
			{
				if (tree_Menu.SelectedNode == null || tree_Menu.SelectedNode.Tag == null)
				{
					MessageBox.Show("提示：请选择一分类！！！");
					return;
				}

				this._oGoodsType = (Parameters.o_GoodsType)tree_Menu.SelectedNode.Tag;
				this._GoodsTypeName = tree_Menu.getFullPathName(tree_Menu.SelectedNode);
			}
			else
			{
				// An empty result means nothing was checked, and the dialog stays open.
				this._GoodTypeNums = tree_Menu.GetSelectSQL("分类编号", _is优化返回值);
				if (this._GoodTypeNums == "")
				{
					MessageBox.Show("提示：请选择一分类！！！");
					return;
				}
			}

			//注册事件
			if (_is注册事件)
			{
				if (this._Boiled != null) //(7)判断是否为空，因为一个事件可以对应多个代理。
					this._Boiled(this); //(8)当事件发生时调用绑定的代理方法。
				// In event mode the form stays open for further selections and DialogResult is not
				// set.
				return;
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void tree_Menu_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// A double-click acts as OK only in single-select mode.
			if (!this._CheckBoxes) this.btn_Ok.PerformClick();
		}

		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			// In event mode the form closes without this method setting a result.
			if (!_is注册事件) this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void tree_Menu_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter) this.btn_Ok.PerformClick();

		}
		#endregion
	}
}
