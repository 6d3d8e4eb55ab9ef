using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Frame;
using Parameters;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// RightManage (009): the rights file through db_Right, operators, and the rights check, on a
    /// fresh SQLite copy of database/Database.sql and an empty rights file in a temp folder.
    /// </summary>
    public class RightManageTests : IDisposable
    {
        private readonly FreshDatabase _db = new FreshDatabase(emptyRights: true);
        private string _dir => _db.Dir;

        public RightManageTests()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "设定信息"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "设定信息", "菜单定义.xsd"), Path.Combine(_dir, "设定信息", "菜单定义.xsd"));
            new db_Right().ReadRight_重新读文件();
        }

        public void Dispose() { _db.Dispose(); }

        private static o_Right NewRight(string name)
        {
            o_Right o = new o_Right();
            o.权限类别 = "业务操作";
            o.业务权限名称 = name;
            o.菜单标题 = name;
            return o;
        }

        private static int NewOperator(string name)
        {
            o_Operator o = new o_Operator();
            o.姓名 = name;
            o.有效日期 = DateTime.Today;
            Assert.True(biz_Operator.Add(o));
            return biz_Operator.Query_oByCond("姓名='" + name + "'").操作员ID;
        }

        [Fact]
        public void ShippedRightsFile_EveryMenuEntryOpensItsWindowForTheSeededOperator()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            global_Set.xml_RightFile = Path.Combine(_dir, "Rights.xml");
            File.Copy(Path.Combine(bin, "设定信息", "Rights.xml"), global_Set.xml_RightFile);
            new db_Right().ReadRight_重新读文件();
            Assert.Equal("", new db_Right().Compare());
            biz_Right.QueryAllByOperator_强制读取("1");
            os_Right tops = biz_Right.QueryMenuByLevel("1", 1, "");
            Assert.True(tops != null && tops.isValid);
            // The windows are loaded from the program's folder, as MainForm opens them.
            global_Set.AppStartPath = bin;
            int opened = 0;
            foreach (o_Right top in tops.objs)
            {
                foreach (o_Right entry in biz_Right.QueryMenuByParent("1", top.权限ID).objs)
                {
                    Assert.True(global_Set.GetCommand(entry.DLL名称, entry.程序访问名称) != null, entry.程序访问名称);
                    opened++;
                }
            }
            Assert.True(opened > 0);
        }

        [Fact]
        public void RightsFile_InsertUpdateDelete_FindWhatWasWritten()
        {
            o_Right o = NewRight("修改日期");
            Assert.True(biz_Right.Add(o));
            Assert.Equal(1, o.权限ID);
            Assert.Equal(1, base_dbCount("select count(*) from S_SYS_OPERATOR_ALL_RIGHT where 权限ID=1"));

            // Read back from the file on disk, not from the cached document.
            new db_Right().ReadRight_重新读文件();
            o_Right read = biz_Right.Query_oByID("1");
            Assert.Equal("修改日期", read.业务权限名称);
            Assert.DoesNotContain("修改日期", File.ReadAllText(global_Set.xml_RightFile));

            read.菜单标题 = "日期修改";
            Assert.True(biz_Right.Modify(read));
            new db_Right().ReadRight_重新读文件();
            Assert.Equal("日期修改", biz_Right.Query_oByID("1").菜单标题);

            Assert.True(biz_Right.Delete("1"));
            new db_Right().ReadRight_重新读文件();
            Assert.Null(biz_Right.Query_oByID("1"));
            Assert.Equal(0, base_dbCount("select count(*) from S_SYS_OPERATOR_ALL_RIGHT"));
        }

        [Fact]
        public void ShippedRightsFile_CompareRegistersItsEntries()
        {
            // A rights file written without the database (as one is shipped) lacks the rows of
            // S_SYS_OPERATOR_ALL_RIGHT until the start-up Compare adds them.
            Assert.True(biz_Right.Add(NewRight("修改日期")));
            Assert.True(biz_Right.Add(NewRight("单据审核")));
            Frame.Database.base_db.dbFunction.ExecuteSQL("delete from S_SYS_OPERATOR_ALL_RIGHT");

            Assert.Equal("", new db_Right().Compare());
            Assert.Equal(2, base_dbCount("select count(*) from S_SYS_OPERATOR_ALL_RIGHT"));
        }

        [Fact]
        public void OperatorGivenARight_PassesHaveRight_OtherFails()
        {
            Assert.True(biz_Right.Add(NewRight("修改日期")));
            Assert.True(biz_Right.Add(NewRight("单据审核")));
            int given = NewOperator("甲");
            int other = NewOperator("乙");
            Assert.True(biz_OperatorRight.Add(new o_OperatorRight { 操作员ID = given, 权限ID = 1 }));
            Assert.True(biz_OperatorRight.Add(new o_OperatorRight { 操作员ID = other, 权限ID = 2 }));

            Assert.True(biz_Right.QueryAllByOperator_强制读取(given.ToString()).HaveRight("业务操作", "修改日期"));
            Assert.False(biz_Right.QueryAllByOperator_强制读取(other.ToString()).HaveRight("业务操作", "修改日期"));
        }

        [Fact]
        public void RoleRight_ReachesTheRolesOperator()
        {
            Assert.True(biz_Right.Add(NewRight("单据审核")));
            int op = NewOperator("丙");
            o_Role role = new o_Role();
            role.名称 = "仓管";
            Assert.True(biz_Role.Add(role));
            int roleID = base_dbCount("select max(角色ID) from BASE_Role");
            Assert.True(biz_RoleRight.Add(new o_RoleRight { 角色ID = roleID, 权限ID = 1 }));
            Assert.Null(biz_Right.QueryAllByOperator_强制读取(op.ToString()));

            Assert.True(biz_OperatorRole.Add(new o_OperatorRole { 操作员ID = op, 角色ID = roleID }));
            Assert.True(biz_Right.QueryAllByOperator_强制读取(op.ToString()).HaveRight("业务操作", "单据审核"));
        }

        [Fact]
        public void Operator_AddEditClearPasswordDelete()
        {
            int id = NewOperator("丁");
            o_Operator o = biz_Operator.Query_oByID(id.ToString());
            o.密码 = " ";
            o.备注 = "改";
            Assert.True(biz_Operator.Modify(o));
            Assert.Equal("改", biz_Operator.Query_oByID(id.ToString()).备注);
            Assert.Contains(biz_Operator.QueryAll().objs, x => x.操作员ID == id);

            Assert.True(biz_Operator.Delete(id.ToString()));
            Assert.Null(biz_Operator.Query_oByID(id.ToString()));
        }

        /// <summary>
        /// The operator editor's save refuses a second operator of a name already given.
        /// </summary>
        [Fact]
        public void OperatorEditor_SecondOperatorOfTheSameName_IsRefused()
        {
            using (FreshDatabase.AnswerMessageBoxes())
            {
                Assert.Equal(DialogResult.OK, SaveInEditor("新增", null, "张三", false));
                Assert.NotEqual(DialogResult.OK, SaveInEditor("新增", null, "张三", false));
            }
            Assert.Equal(1, base_dbCount("select count(*) from y_Operator where 姓名='张三'"));
        }

        /// <summary>
        /// Stopping an operator in the editor is allowed while another (the schema's admin, who
        /// holds every id, so the 系统管理 entry) keeps 系统管理; the login's own check then
        /// refuses the stopped operator and still lets admin in.
        /// </summary>
        [Fact]
        public void OperatorEditor_StopWhileAnotherKeeps系统管理_StoppedOneCannotLogIn()
        {
            Assert.True(biz_Right.Add(new o_Right { 权限类别 = "权限设置", 业务权限名称 = "系统管理", 菜单标题 = "系统管理" }));
            int id = NewOperator("乙");
            global_Set.sNowOperatorID = "1";
            os_Right rights = biz_Right.os_NowOperatorRights;
            biz_Right.os_NowOperatorRights = biz_Right.QueryAllByOperator_强制读取("1");
            try
            {
                using (FreshDatabase.AnswerMessageBoxes())
                    Assert.Equal(DialogResult.OK, SaveInEditor("修改", biz_Operator.Query_oByID(id.ToString()), "乙", true));
            }
            finally { biz_Right.os_NowOperatorRights = rights; }
            Assert.Equal("是", biz_Operator.Query_oByID(id.ToString()).是否停用);

            Assert.Equal("该操作员已停用！", MainSpace.FrmLogin.Check_登录("乙", ""));
            Assert.Equal("", MainSpace.FrmLogin.Check_登录("admin", ""));
        }

        /// <summary>
        /// The operator editor adding a new operator who is stopped: ticking 停用 checks that
        /// another operator (admin) keeps 系统管理, and the operator is saved as stopped.
        /// </summary>
        [Fact]
        public void OperatorEditor_NewOperatorTickedStopped_IsSavedStopped()
        {
            Assert.True(biz_Right.Add(new o_Right { 权限类别 = "权限设置", 业务权限名称 = "系统管理", 菜单标题 = "系统管理" }));
            global_Set.sNowOperatorID = "1";
            using (FreshDatabase.AnswerMessageBoxes())
                Assert.Equal(DialogResult.OK, SaveInEditor("新增", null, "己", true));
            Assert.Equal("是", biz_Operator.Query_oByCond("姓名='己'").是否停用);
        }

        /// <summary>
        /// FrmQ_Operator opens in the view stored by its view buttons (the table when none is
        /// stored), the button of the other view showing.
        /// </summary>
        [Theory]
        [InlineData(null, "tabItem_表格", "btn_图形")]
        [InlineData("TableView", "tabItem_表格", "btn_图形")]
        [InlineData("GraphicalView", "tabItem_图形", "btn_表格")]
        public void OperatorList_OpensInTheStoredView(string stored, string tab, string button)
        {
            StoreOperatorView(stored);
            using (var f = new RightManage.FrmQ_Operator())
            {
                f.Show();
                Assert.Same(Field<object>(f, tab), Field<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTab);
                Assert.True(Field<Control>(f, button).Visible);
            }
        }

        /// <summary>
        /// FrmQ_Operator's view buttons: 图形 shows the graphic tab and offers 表格, 表格 shows the
        /// table and offers 图形 again, and the window opens next time in the view chosen last.
        /// </summary>
        [Fact]
        public void OperatorList_ViewButtons_SwitchBothWaysAndAreKept()
        {
            StoreOperatorView(null);
            using (var f = new RightManage.FrmQ_Operator())
            {
                f.Show();
                var tabs = Field<DevComponents.DotNetBar.TabControl>(f, "tabControl1");
                Button graph = Field<Button>(f, "btn_图形"), table = Field<Button>(f, "btn_表格");
                graph.PerformClick();
                Assert.Same(Field<object>(f, "tabItem_图形"), tabs.SelectedTab);
                Assert.True(table.Visible && !graph.Visible);
                table.PerformClick();
                Assert.Same(Field<object>(f, "tabItem_表格"), tabs.SelectedTab);
                Assert.True(graph.Visible && !table.Visible);
            }
            using (var f = new RightManage.FrmQ_Operator())
            {
                f.Show();
                Assert.Same(Field<object>(f, "tabItem_表格"), Field<DevComponents.DotNetBar.TabControl>(f, "tabControl1").SelectedTab);
            }
        }

        // Sets FrmQ_Operator's stored view (CommonX's Custom\View; null: none).
        private static void StoreOperatorView(string value)
        {
            using (var k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Custom\View"))
                if (value == null) k.DeleteValue("", false); else k.SetValue("", value);
        }

        /// <summary>
        /// Frm_OperatorRight: one menu entry ticked for a new operator and saved (by admin, who
        /// holds 系统管理) is his.
        /// </summary>
        [Fact]
        public void OperatorRights_OneMenuRightTickedAndSaved_IsTheOperators()
        {
            Assert.True(biz_Right.Add(new o_Right { 权限类别 = "权限设置", 业务权限名称 = "系统管理", 菜单标题 = "系统管理" }));
            Assert.True(biz_Right.Add(new o_Right { 权限类别 = "菜单项", 菜单标题 = "商品资料", 菜单层次 = 1 }));
            int id = NewOperator("丙");
            global_Set.sNowOperatorID = "1";
            using (var timer = new Timer { Interval = 50 })
            using (var f = new RightManage.Frm_OperatorRight())
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms)
                        if (m.Modal) { m.DialogResult = DialogResult.OK; break; }
                };
                timer.Start();
                f.Show();
                ListView operators = Field<ListView>(f, "lstv_operator");
                foreach (ListViewItem item in operators.Items)
                    item.Selected = item.Tag.ToString() == id.ToString();
                TreeNode entry = Field<TreeView>(f, "tree_Menu").Nodes[0].Nodes[0];
                Assert.Equal("商品资料", entry.Text);
                entry.Checked = true;
                Click(f, "btn_SaveMenu_Click");
            }
            Assert.True(biz_Right.QueryAllByOperator_强制读取(id.ToString()).HaveRight("菜单项", "商品资料"));
        }

        /// <summary>
        /// Frm_OperatorRight: a signed-in operator without 系统管理 who unticks a menu entry of admin
        /// (who holds 系统管理) and saves is refused, and admin keeps the entry.
        /// </summary>
        [Fact]
        public void OperatorRights_SignedInWithout系统管理_SavingAdminsMenuRights_IsRefused()
        {
            Assert.True(biz_Right.Add(new o_Right { 权限类别 = "权限设置", 业务权限名称 = "系统管理", 菜单标题 = "系统管理" }));
            Assert.True(biz_Right.Add(new o_Right { 权限类别 = "菜单项", 菜单标题 = "商品资料", 菜单层次 = 1 }));
            string signedIn = global_Set.sNowOperatorID;
            global_Set.sNowOperatorID = NewOperator("戊").ToString();
            try
            {
                using (AnswerModals())
                using (var f = new RightManage.Frm_OperatorRight())
                {
                    f.Show();
                    foreach (ListViewItem item in Field<ListView>(f, "lstv_operator").Items)
                        item.Selected = item.Tag.ToString() == "1";
                    Click(f, "lstv_operator_Click");
                    TreeNode entry = Field<TreeView>(f, "tree_Menu").Nodes[0].Nodes[0];
                    Assert.True(entry.Checked);
                    entry.Checked = false;
                    Click(f, "btn_SaveMenu_Click");
                }
            }
            finally { global_Set.sNowOperatorID = signedIn; }
            Assert.True(biz_Right.QueryAllByOperator_强制读取("1").HaveRight("菜单项", "商品资料"));
        }

        /// <summary>
        /// Frm_OperatorRight (its shipped entry): a menu right given and saved is ticked when the
        /// operator is chosen again, so saving a second one keeps the first.
        /// </summary>
        [Fact]
        public void OperatorRights_ReopenedTreeShowsWhatWasGiven_SecondSaveKeepsIt()
        {
            UseShippedRights();
            int id = NewOperator("丁");
            foreach (string given in new[] { "64", "65" })
            {
                using (AnswerModals())
                using (Form f = OpenEntry(65))
                {
                    foreach (ListViewItem item in Field<ListView>(f, "lstv_operator").Items)
                        item.Selected = item.Tag.ToString() == id.ToString();
                    Click(f, "lstv_operator_Click");
                    TreeNode[] nodes = Field<TreeView>(f, "tree_Menu").Nodes.Find(given, true);
                    nodes[0].Checked = true;
                    Click(f, "btn_SaveMenu_Click");
                }
            }
            os_Right rights = biz_Right.QueryAllByOperator_强制读取(id.ToString());
            Assert.True(rights.HaveRight("菜单项", "Operator") && rights.HaveRight("菜单项", "OperatorRight"));
        }

        /// <summary>
        /// Frm_Right (its shipped entry): a business right opened by double-click in the
        /// right-definition dialog and saved keeps its 业务操作 category, so it is still granted.
        /// </summary>
        [Fact]
        public void RightDefinitions_BusinessRightEditedAndSaved_KeepsItsCategory()
        {
            UseShippedRights();
            using (Form f = OpenEntry(66))
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms)
                        if (m is RightManage.Frm_RightManage && m.Visible) { Click(m, "btn_保存_Click"); break; }
                };
                timer.Start();
                DataGridView grid = Field<DataGridView>(f, "dgv_业务");
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["业务权限名称"].Value.ToString() == "单据审核权").Index;
                f.GetType().GetMethod("dgv_业务_CellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { grid, new DataGridViewCellMouseEventArgs(0, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
            }
            Assert.True(biz_Right.QueryAllByOperator_强制读取("1").HaveRight("业务操作", "单据审核权"));
        }

        /// <summary>
        /// Frm_Right (its shipped entry): a business right double-clicked on its row header opens
        /// in the right-definition dialog, as from any of its cells.
        /// </summary>
        [Fact]
        public void RightDefinitions_BusinessRightDoubleClickedOnItsRowHeader_OpensForEditing()
        {
            UseShippedRights();
            bool saved = false;
            using (Form f = OpenEntry(66))
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form m in Application.OpenForms)
                        if (m is RightManage.Frm_RightManage && m.Visible) { Click(m, "btn_保存_Click"); saved = true; break; }
                };
                timer.Start();
                DataGridView grid = Field<DataGridView>(f, "dgv_业务");
                f.GetType().GetMethod("dgv_业务_CellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(f, new object[] { grid, new DataGridViewCellMouseEventArgs(-1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
            }
            Assert.True(saved);
        }

        /// <summary>
        /// Frm_Right (its shipped entry): a menu entry dragged under another top menu, then edited
        /// and saved, stays under its new top menu.
        /// </summary>
        [Fact]
        public void RightDefinitions_MenuDraggedUnderAnotherTopThenEdited_StaysThere()
        {
            UseShippedRights();
            string moved, target;
            using (Form f = OpenEntry(66))
            {
                TreeView tree = Field<TreeView>(f, "tree_菜单");
                TreeNode src = tree.Nodes[0].Nodes[0].Nodes[0], dest = tree.Nodes[0].Nodes[1];
                moved = (string)src.Tag;
                target = (string)dest.Tag;
                dest.EnsureVisible();
                System.Drawing.Point p = tree.PointToScreen(new System.Drawing.Point(dest.Bounds.X + 2, dest.Bounds.Y + 2));
                using (FreshDatabase.AnswerMessageBoxes())
                    f.GetType().GetMethod("tree_菜单_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { tree,
                        new DragEventArgs(new DataObject(src), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move) });
                Assert.Equal(target, biz_Right.Query_oByID(moved).上级菜单ID.ToString());

                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (s, e) =>
                    {
                        foreach (Form m in Application.OpenForms)
                            if (m is RightManage.Frm_RightManage && m.Visible) { Click(m, "btn_保存_Click"); break; }
                    };
                    timer.Start();
                    tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(t => t.Nodes.Cast<TreeNode>()).First(n => (string)n.Tag == moved);
                    Click(f, "tree_菜单_Enter");
                    Click(f, "MenuItem_菜单修改_Click");
                }
            }
            Assert.Equal(target, biz_Right.Query_oByID(moved).上级菜单ID.ToString());
        }

        // The shipped rights file in place of the empty one, its entries registered as at the
        // start, and the schema's admin (who holds them all) as the current operator.
        private void UseShippedRights()
        {
            global_Set.xml_RightFile = Path.Combine(_dir, "Rights.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "设定信息", "Rights.xml"), global_Set.xml_RightFile);
            new db_Right().ReadRight_重新读文件();
            Assert.Equal("", new db_Right().Compare());
            global_Set.sNowOperatorID = "1";
        }

        // Answers every modal window (the rights dialogs' FrmD_Dialog) with OK, until disposed.
        private static Timer AnswerModals()
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form m in Application.OpenForms)
                    if (m.Modal) { m.DialogResult = DialogResult.OK; break; }
            };
            timer.Start();
            return timer;
        }

        // The window of a shipped rights entry, created from its DLL as MainForm does and shown.
        private Form OpenEntry(int rightID)
        {
            o_Right entry = biz_Right.Query_oByID(rightID.ToString());
            global_Set.AppStartPath = AppDomain.CurrentDomain.BaseDirectory;
            ICommand ic = global_Set.GetCommand(entry.DLL名称, entry.程序访问名称);
            global_Set.AppStartPath = _dir;
            ic.Execute(null, new ControlParameters { Caption = entry.菜单标题, isMdiWindow = false });
            return (Form)ic;
        }

        private static DialogResult SaveInEditor(string type, o_Operator o, string name, bool stop)
        {
            using (var frm = new RightManage.FrmD_InputOperator { _strOperatorType = type, _oOperator = o })
            {
                frm.Show();
                Field<Control>(frm, "txt_姓名").Text = name;
                Field<CheckBox>(frm, "chk_是否停用").Checked = stop;
                Click(frm, "btn_Ok_Click");
                return frm.DialogResult;
            }
        }

        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static int base_dbCount(string sql)
        {
            return Frame.Database.base_db.dbFunction.GetIntValue(sql);
        }
    }
}
