/*
 * Shows the employee records in two switchable views: a grouped ListView ("图形") and a DataGridView
 * ("表格"). The view choice is read from and written back to a stored setting. Load prepares images
 * and the selected tab, then sets _IsInitOk. Shown then runs setListViewAndcount, which queries
 * once and fills both views, because each fill method returns early until _IsInitOk is true. Both
 * views open the same FrmD_InputEmployee dialog in "修改" mode, and deletion is only available from
 * the grid; each successful edit or delete reloads both views.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Common;
using System.Data.OleDb;
using Parameters;
using System.Data;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : FrmBaseFrame
    {
        public FrmI_员工管理()
        {
            InitializeComponent();
        }

        private void FrmI_员工管理_Load(object sender, EventArgs e)
        {
            #region 初始化基础数据

            //初始化图片
            this.btn_图形.Checked = true;
            InitImageList();


            //设定默认加载选项
            string setting_string = CommonX.LoadReg("Setting", "FrmI_员工管理", "显示方式", "图形");
            // The stored value defaults to "图形", so a missing setting opens the graphical tab; any
            // other value opens the grid.
            if (setting_string == "图形")
            {
                tabControl1.SelectedTab = tabItem_图形;
                btn_表格.Checked = false;
            }
            else
            {
                tabControl1.SelectedTab = tabItem_表格;
                btn_图形.Checked = false;
                btn_表格.Checked = true;
            }

            //隐藏第个个tab前的图标
            dgv_Main.RowHeadersVisible = false;

            //标识基础初始化完毕 2010-3-17
            this._IsInitOk = true;

            #endregion
        }

        private void FrmI_员工管理_Shown(object sender, EventArgs e)
        { 
             setListViewAndcount(); 
        }

        #region 公共方法
        public void setListViewAndcount()
        {
            // One query result feeds both views, so the list and the grid always show the same
            // rows.
            DataSet data = getEmployeeDataSet();
            refresh_List员工(data);

            this.RefreshData(data); //刷新数据
        }


        public DataSet getEmployeeDataSet()
        {
            db_Employee db = new db_Employee();

            string temp_condition = cond_条件();
            // The condition is appended after an always-true clause. An empty condition selects
            // every row; a non-empty one has to begin with its own conjunction.
            return db.SelectByCond(" where 1=1" + temp_condition);
        }


        #endregion


        #region tab_表格页

        #region  列表数据

        void RefreshData(DataSet ds)
        {
            if (!this._IsInitOk) return;

            // A null result clears both the grid and the total instead of leaving stale rows.
            if (ds == null)
            {
                this.dgv_Main.DataSource = null;
                //对合计进行刷新
                this.txt_合计.Text = "";
                return;
            }

            this.dgv_Main.DataSource = ds.Tables[0];
            //对合计进行刷新
            this.txt_合计.Text = "合计：" + ds.Tables[0].Rows.Count.ToString();
        }

         #endregion

        #region 修改
        void Modification_表格()
        {
            if (dgv_Main.RowCount < 1) return;

            if (dgv_Main.SelectedRows.Count < 1) return;

            // The grid row is identified by its "id" column, while the list view uses the "员工ID"
            // column stored in each item's Tag.
            string id = dgv_Main.SelectedRows[0].Cells["id"].Value.ToString();


            o_Employee oEmployee = biz_Employee.Query_oByID(id);

            if (oEmployee == null)
            {
                MessageBoxEx.Show("请选择要修改的项目！");
                return;
            }



            FrmD_InputEmployee input = new FrmD_InputEmployee();

            input._oEmployee = oEmployee;
            input._strOperatorType = "修改";
            input.Text = "员工管理";

           
            // Any dialog result other than Cancel is treated as a possible change, so both views
            // are reloaded.
            if (input.ShowDialog () != DialogResult.Cancel)
            {
                setListViewAndcount();
            }

        }


        #endregion

        #region 删除
        void delete_表格()
        {
            if (dgv_Main.RowCount < 1) return;

            if (dgv_Main.SelectedRows.Count < 1) return;


            string id = dgv_Main.SelectedRows[0].Cells["id"].Value.ToString();

            o_Employee oEmployee = biz_Employee.Query_oByID(id);
            if (oEmployee == null) return;

              // Deletion needs explicit OK on a prompt that shows the employee's name; Cancel
              // aborts before anything is deleted.
              DialogResult result_ = MessageBoxEx.Show("是否要删除 "+oEmployee.姓名 + "?", "系统询问", MessageBoxButtons.OKCancel);

            if (result_ == DialogResult.Cancel) return;

            // The views are only reloaded after a successful delete; on failure the current rows
            // stay and an error is shown.
            if (biz_Employee.Delete(id) ==true)
            {
                setListViewAndcount();
            }
            else
            {
                MessageBoxEx.Show("删除失败!");
            }

        }

        #endregion

        #region 单元格事件

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification_表格();
        }
        #endregion
        




        #endregion

        #region 切换页面
        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_图形;
            btn_图形.Checked = true;
            // The saved value is derived from the button state just set, so this always stores
            // "图形".
            CommonX.SaveReg("Setting", "FrmI_员工管理", "显示方式", (btn_图形.Checked ? "图形" : "表格"));

            btn_表格.Checked = !btn_图形.Checked;
        }

        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_表格;
            btn_图形.Checked = false;
            // The two buttons are kept mutually exclusive, and the stored setting is then "表格".
            btn_表格.Checked = !btn_图形.Checked;

            CommonX.SaveReg("Setting", "FrmI_员工管理", "显示方式", (btn_图形.Checked ? "图形" : "表格"));
        }
        #endregion

        #region 图形相关
        void InitImageList()
        {
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            Image img = (Image)Common.ClassRes.GetResource("16_man");
            // The image keys "1" and "0" match the iStatus strings that refresh_List员工 uses as
            // ImageKey, so active and inactive employees get different icons.
            this.imageListMain.Images.Add("1", img);

            img = (Image)Common.ClassRes.GetResource("16_man_off");
            this.imageListMain.Images.Add("0", img);

            //图形
            img = (Image)Common.ClassRes.GetResource("64_cube_molecule");
            this.btn_图形.Image = img;

            //表格
            img = (Image)Common.ClassRes.GetResource("表格");
            this.btn_表格.Image = img;
        }
        void refresh_List员工(DataSet ds)
        {
            if (!this._IsInitOk) return;

            lstv_员工.Items.Clear();
            if (ds == null) return;

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string name = ds.Tables[0].Rows[i]["姓名"].ToString();
                string code = ds.Tables[0].Rows[i]["vcCode"].ToString();
                string id = ds.Tables[0].Rows[i]["员工ID"].ToString();
                string status = ds.Tables[0].Rows[i]["iStatus"].ToString();

                if (code.Trim() != "")
                {
                    // A non-blank code is appended in parentheses; for example, name X with code
                    // A01 shows as "X(A01)".
                    name = name + "(" + code + ")";
                }

                ListViewItem lvi = new ListViewItem(new string[] { name });
                lvi.Tag = id;
                lvi.ImageKey = status;
                // Status "1" goes into the first group and "0" into the second; any other status
                // is added with no group and no matching image.
                if (status == "1")
                {
                    lvi.Group = lstv_员工.Groups[0];
                }
                if (status == "0")
                {
                    lvi.Group = lstv_员工.Groups[1];
                }
                lstv_员工.Items.Add(lvi);
            }
        }
        private void Modification_图形()
        {
            if (this.lstv_员工.Items.Count < 1) return;

            if (this.lstv_员工.SelectedItems.Count < 1) return;

                // The employee ID comes from the Tag set in refresh_List员工, and only the first
                // selected item is used.
                string id = this.lstv_员工.SelectedItems[0].Tag.ToString();


                o_Employee oEmployee = biz_Employee.Query_oByID(id);

                if (oEmployee == null)
                {
                    MessageBoxEx.Show("请选择要修改的项目！");
                    return;
                }



                FrmD_InputEmployee input = new FrmD_InputEmployee();

                input._oEmployee = oEmployee;
                input._strOperatorType = "修改";
                input.Text = "员工管理";

                if (input.ShowDialog () != DialogResult.Cancel)
                { setListViewAndcount(); }
          
        }

       
        #endregion

       

      

        #region ListView事件
        /// <summary>
        /// The double-click handler and the open button both go through Modification_图形, so they
        /// behave the same.
        /// </summary>
        private void lstv_员工_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Modification_图形();
        }
 

        #endregion


        private void btn_打开_Click(object sender, EventArgs e)
        {
          
            Modification_图形();

        }
 
    }
}
