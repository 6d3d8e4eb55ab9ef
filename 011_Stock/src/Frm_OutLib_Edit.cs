/*
 * Declares the controls, grid columns, permission flags and working state of the Frm_OutLib_Edit
 * form, which derives from Frame.FrmBaseSizeFrame, and overrides Dispose. Most fields are private
 * references to WinForms and DevComponents controls. A few fields are public, so code outside the
 * class can read and set them directly. The Dispose override releases the components container
 * before handing off to the base form's disposal.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


using Common;
using Frame;
using Frame.MyControls;
using RightManage;

using BalloonTip = DevComponents.DotNetBar.BalloonTip;
using eTabStripAlignment = DevComponents.DotNetBar.eTabStripAlignment;
using Parameters;
namespace Stock
{
	public partial class Frm_OutLib_Edit : Frame.FrmBaseSizeFrame
	{
		#region 窗体变量
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Each control is held in its own field, so code in the class reaches it by name instead
		/// of searching the form's Controls collection.
		/// </summary>
		private System.Windows.Forms.DataGridView dgv_Main;
		private System.Windows.Forms.Panel panel_Bottom;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		private ButtonX btn_删除单据;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private MyComboBox cb_业务员;
		private Frame.MyControls.LableLine txt_顾客;
		private ButtonX btn_顾客;
		private TextBoxX txt_顾客IME;
		private Frame.MyControls.LableLine txt_销售金额;
		private Frame.MyControls.LableLine txt_数量;
		private Frame.MyControls.LableLine txt_品种;
		private ButtonX btn_选择商品;
		private Frame.MyControls.LableLine txt_票号;
		private ButtonX btn_打印销售单;
		private System.Windows.Forms.Panel panel_PicTop;
		private Frame.MyControls.LableLine txt_业务员;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
		private System.Windows.Forms.Panel ImgPanel_Center;
		private ButtonX btn_回收站;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private MyComboBox cb_备注;
		private Frame.MyControls.LableLine txt_备注;
		private Frame.MyControls.LableLine txt_日期;
		/// <summary>
		/// Each DataGridViewTextBoxColumn is kept as a field, so a column can be referenced
		/// directly by its own name rather than by index or by a name string.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
		private System.Windows.Forms.DataGridViewTextBoxColumn 销售帐ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 销售票ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
		private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
		private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
		private System.Windows.Forms.DataGridViewTextBoxColumn 帐供应商ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
		private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
		private System.Windows.Forms.DataGridViewTextBoxColumn 卖价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;
		private System.Windows.Forms.DataGridViewTextBoxColumn 销售金额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
		private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
		private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
		private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
		private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
		private System.Windows.Forms.DataGridViewTextBoxColumn 有效期;
		private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
		private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
		private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
		private System.Windows.Forms.DataGridViewTextBoxColumn 成本金额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 利润;
		private System.Windows.Forms.DataGridViewTextBoxColumn 赠品标志;
		private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
		private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
		private ButtonX btn_销售收款;
		private DevComponents.DotNetBar.BalloonTip balloonTip_顾客;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_赠品;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_非赠品;
		private ButtonX btn_商品菜单;
		private btn_SmallDoc btn_小资料;
		private Frame.TextNumBox txt_单据号;
		private System.Windows.Forms.Label label9;
		private Frame.MyControls.LableLine lb_单据号;
		private System.Windows.Forms.Panel panel_NewPiao;
		private System.Windows.Forms.Panel panel_NewMain;
		private System.Windows.Forms.PictureBox pic_Right;
		private System.Windows.Forms.PictureBox pic_Left;
		private System.Windows.Forms.Panel panel_PicBottom;
		private System.Windows.Forms.PictureBox pic_Bottom;
		private System.Windows.Forms.PictureBox pic_RightBottom;
		private System.Windows.Forms.PictureBox pic_LeftBottom;
		private System.Windows.Forms.Panel panel_PicCaption;
		private System.Windows.Forms.Label lb_PiaoTitle;
		private Frame.MyControls.LableLine lableLine2;
		private Frame.MyControls.LableLine lableLine1;
		private System.Windows.Forms.PictureBox pic_Top;
		private System.Windows.Forms.PictureBox pic_RightTop;
		private System.Windows.Forms.PictureBox pic_LeftTop;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
		/// <summary>
		/// A DataGridViewButtonColumn draws a clickable button in every cell of the column.
		/// WinForms reports those clicks through the owning grid's CellContentClick event, not
		/// through a Click event on the column.
		/// </summary>
		private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
		private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
		private System.Windows.Forms.DataGridViewTextBoxColumn 不计算库存;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
		private ButtonX btn_订单无批次单品;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_售价;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_参考售价;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_特价;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_普通限价;
		private System.Windows.Forms.ToolStripMenuItem MenuItem_最低限价;
		private ButtonX btn_按统一单价类型销售;
        /// <summary>
        /// Public, so the value can be assigned from outside the form. As a reference field it is
        /// null until something sets it.
        /// </summary>
        public string _strOutLibType;
        private ButtonX btn_调单;
        private ButtonX btn_新单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_选择销售价格;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_参考价2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_参考价3;
        /// <summary>
        /// Public, like _strOutLibType, so a caller can set the state before the form is used.
        /// </summary>
        public State_PiaoOut _state_PiaoOut;	  //状态类别
	    private ContextMenuStrip contextMenuStrip_商品菜单;
        private ButtonX btn_用序列号选商品;
        private ButtonX btn_从Excel导入;
        private Label label10;
        private MyComboBox cb_仓库;
        private LableLine txt_仓库;
        private ToolStripMenuItem MenuItem_上移;
        private ToolStripMenuItem MenuItem_下移;
        private ButtonX btn_标识订单未完成;
        /// <summary>
        /// Both flags are public and start as false until a caller assigns them.
        /// </summary>
        public bool _is_直接新单_关闭动画;
        public bool _is_直接调单_关闭动画;  //如果是直接调来某个单，窗体重建后，就直接关闭动画


		#region 对象变量
		/// <summary>
		/// These three references start as null and hold nothing until assigned, so code that reads
		/// them must run after they are set.
		/// </summary>
		private Parameters.o_Piao_Out _oPiaoOut;			//库存出库票
		private Parameters.o_Customer _oCustomer;   
		private Parameters.o_CustomerType _oCustomerType;
		#endregion

		

		#region 基本变量
		//boolean 
		private bool isDGV折扣输入;							//是否是在dgv的折扣列输入	

		#region 权限
		/// <summary>
		/// The permission flags are plain bools, so each one stays false, which means no
		/// permission, until it is assigned.
		/// </summary>
		private bool _IsHave_低于进价销售权;
		private bool _IsHave_修改销售价权;
		private bool _IsHave_赠品销售权;
		private bool _IsHave_进价利润查看权;
		private bool _IsHave_日期修改权;
		private bool _IsHave_低于普通限价销售权;
		private bool _IsHave_单据审核权;
		#endregion

		/// <summary>
		/// Holds a value of the nested type Parameters.My_System.BusyState_功能. Its default is
		/// whatever that type's default value is.
		/// </summary>
		private Parameters.My_System.BusyState_功能 _myBusyState;	
		
		/// <summary>
		/// As an int field it starts at 0 until a row index is assigned.
		/// </summary>
		private int _iCurrentEditRowIndex;					//当前正在编辑的行

		/// <summary>
		/// With no access modifier this field is private. It holds the DataGridViewRow objects
		/// themselves, not copies of their values, and stays null until a list is created.
		/// </summary>
		List<DataGridViewRow> _lst_回收项;		//回收站-为恢复已经被删除的dgv行提供方便

		private Common.FrmD_商品图片 _FrmD_商品图片;

		/// <summary>
		/// An untyped ArrayList stores every entry as object, so anything read back has to be cast
		/// to its real type.
		/// </summary>
		ArrayList deleted_帐;    //以便于    后面返回
																						   
		/// <summary>
		/// Also an untyped ArrayList with default private access, so the same casting rule applies
		/// when reading entries back.
		/// </summary>
		ArrayList list_用户操作;                //记录用户编辑的操作								  
		#endregion
		#endregion

		#region 构造函数和析构函数

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose( bool disposing )
		{
			// disposing is true when the call comes from Dispose(), and false when it comes from a
			// finalizer. Other managed objects may only be touched in the first case.
			if( disposing )
			{
				// components stays null if no component needing disposal was ever added to the
				// container, so the check prevents a NullReferenceException.
				if(components != null)
				{
					// Disposing the container also disposes every component registered in it.
					components.Dispose();
				}
			}
			// The base call runs after the container is released and whatever disposing is, so the
			// base form always gets to release its own resources.
			base.Dispose( disposing );
		}
		#endregion

	}
}
