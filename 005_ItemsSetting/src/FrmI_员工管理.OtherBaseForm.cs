/*
 * Backs an employee list form. Employee rows from biz_Employee whose ParentId matches this form's
 * Id are shown as ListView items, and each item's Tag holds the employee Id. The menu and toolbar
 * handlers read that Tag to view, add or delete records. After a delete, the whole list is rebuilt
 * through Query_n and LoadList, while an add appends only the new row through AddNodes. The field
 * file, set by LoadImageList, is both the image list key and each item's ImageKey, so it must be
 * set before any items are built.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        #region 员工Tag右键操作区----------------------

        private void 查看信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the first selected item is shown, and with nothing selected the click does
            // nothing.
            if (lv.SelectedItems.Count < 1)
                return;
            o_Employee model = biz_Employee.Query_oByID(lv.SelectedItems[0].Tag.ToString());
            // A null result means the record was removed after the list was loaded.
            if (model == null)
                MessageBox.Show("该Tag已不存在！");
            else
            {
                FrmInfo_员工管理 frm = new FrmInfo_员工管理(model, Id_p);
                frm.ShowDialog();
            }
        }

        #endregion

        #region 按钮事件区--------------------------

        //增加按钮
        protected override void AddBtn()
        {
            FrmI_员工管理_修改 frm = new FrmI_员工管理_修改("", Id_p);
            // The dialog receives this form's Id through Tag, and on OK it must leave the new
            // employee's Id in Tag, because that value is passed to AddNodes below.
            frm.Tag = this.Id;
            frm.Owner = this;
            DialogResult res = frm.ShowDialog();
            if (res == DialogResult.OK)
            {
                AddNodes(this.lv, frm.Tag.ToString());
            }
        }

        //删除按钮
        protected override void DeleteBtn()
        {
            if (lv.SelectedItems.Count < 1)
            {
                MessageBox.Show("没有选择要操作的Tag,请选择！");
                return;
            }
            // The delete only runs after the user answers Yes.
            DialogResult dr = MessageBox.Show("你确定要删除吗？\r该操作不可恢复！", "提示！", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                bool b = DelActive();
                if (b)
                    this.btnX_删除.Checked = false;
                else
                    this.btnX_删除.Checked = true;
            }
        }

        //删除行为
        bool deleteActive = false;
        private bool DelActive()
        {
            // Each selected Tag is deleted and then the list is reloaded; any exception is
            // swallowed so the loop goes on to the next item.
            foreach (ListViewItem lvi in lv.SelectedItems)
            {
                try
                {
                    DeleteActive_r(lvi.Tag.ToString());
                    Query_n(lvi.Tag.ToString(), null);
                }
                catch
                { }
            }
            return true;
        }

        #endregion

        #region 方法区--------------------------

        //删除行为
        protected void DeleteActive_r(string id)
        {
            bool result = biz_Employee.Delete(id);
            // When the delete fails, deleteActive keeps its previous value.
            if (result == false)
            {
                MessageBox.Show("该Tag已不存在，无法删除！");
                return;
            }
            this.deleteActive = true;
        }

        #endregion

        /// <summary>
        /// 这个方法用来预先处理要用到的变量
        /// </summary>
        protected override void InitVar()
        {
            //默认情况下读取有效的基本资料,小心修改
            this.isFilterUsed = true;
            //默认从远端读取，小心修改
            this.isLoadFromLocal = false;
            isInfoOperateUsed = false;
            isSortUsed = false;

            // Permission type names used for rights checks; cancel reuses the update permission.
            this.InsertPermissionType = "ItemsAdd";
            this.DeletePermissionType = "ItemsDelete";
            this.UpdatePermissionType = "ItemsUpdate";
            this.CancelPermissionType = "ItemsUpdate";
            isRightManageUseds = true;

            //需要eventX刷新要加上此属性
            this.isRefleshed = true;
        }

        private string file;

        /// <summary>
        /// 加载imageList
        /// </summary>
        private void LoadImageList()
        {
            file = Common.CommonBiz.GetImageResource("Resources/SystemSetting/员工管理.gif");
            // The resource path itself is the image key, which is why items set ImageKey to file.
            this.imageList_比较小的图标.Images.Add(file, Image.FromFile(file));
            this.btnX_删除.Image = Image.FromFile("Resources/ShareIcon/删除.ico");
        }

        public void Query_v(out Double dbOut)
        {
            // Always reports zero.
            dbOut = 0;
        }

        public override void Query_n(string id, NameInf inf)
        {
            // id and inf are ignored, and the whole list is rebuilt.
            LoadList();
        }
        //--------------------------------
        #region 加载行的数据行为
        /// <summary>
        /// 加载行的数据行为
        /// </summary>
        private void LoadList()
        {
            lv.Items.Clear();
            // "1=1" matches every row, and the parent filter is applied in the loop; an empty
            // result leaves the list cleared.
            DataRowCollection drC = biz_Employee.Query_dr("1=1");
            if (drC.Count < 1)
                return;

            foreach (DataRow dr in drC)
            {
                string id = dr["Id"].ToString().Trim();
                // Only children of this form's Id are kept, with both sides trimmed before
                // comparing.
                if (this.Id != dr["ParentId"].ToString().Trim())
                    continue;

                ListViewItem item = new ListViewItem();
                item.Tag = id;
                item.ImageKey = file;
                item.Text = dr["UserName"].ToString().Trim();
                // lv must have at least one group, since every item goes into the first.
                item.Group = lv.Groups[0];
                item.SubItems.Add(dr["LogName"].ToString().Trim());

                lv.Items.Add(item);
            }
        }
        #endregion

        /// <summary>
        /// 将传进来的Id对应的model内容加到listview里
        /// </summary>
        public void AddNodes(ListView lv, string Id)
        {
            // Single quotes are doubled, so an Id of O'B queries Id='O''B', and a null Id queries
            // for an empty one.
            DataRowCollection drC = biz_Employee.Query_dr("Id='" + (Id ?? "").Replace("'", "''") + "'");
            if (drC == null || drC.Count < 1)
                return;
            // Only the first match is used, and unlike LoadList, ParentId is not checked here.
            DataRow dr = drC[0];

            string EmployeeId = dr["Id"].ToString().Trim();
            ListViewItem item = new ListViewItem();
            item.Tag = EmployeeId;
            item.ImageKey = file;
            item.Text = dr["UserName"].ToString().Trim();
            item.Group = lv.Groups[0];
            item.SubItems.Add(dr["LogName"].ToString().Trim());

            lv.Items.Add(item);
        }
    }
}
