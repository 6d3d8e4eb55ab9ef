using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace MainSpace
{
    public partial class MainForm
    {
        /// <summary>
        /// MainForm's lookup of the obfuscator's hidden strings (menu names it skips, the button-name
        /// placeholder, image paths), pointed at the string table's stand-in like
        /// Program.LookupString.
        /// </summary>
        internal static string GetResourceText(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// Reload_整个界面 tears the old menu down before it clears the strip: every item, with its
        /// sub-items first, is unhooked from menuItem_Click and disposed.
        /// </summary>
        private void RemoveMenuItems(ToolStrip menu)
        {
            RemoveMenuItems(menu.Items);
        }

        private void RemoveMenuItems(ToolStripItemCollection items)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                ToolStripMenuItem mnu = items[i] as ToolStripMenuItem;
                if (mnu != null)
                {
                    RemoveMenuItems(mnu.DropDownItems);
                    mnu.Click -= new EventHandler(menuItem_Click);
                }
                items[i].Dispose();
            }
        }

        /// <summary>
        /// The desktop's reminder button opens its tab here: the tab with that caption is selected,
        /// or added and selected when none has it yet.
        /// </summary>
        public void AddTabPage2(string sCaption)
        {
            for (int i = 0; i < tabStrip_Nav.Tabs.Count; i++)
            {
                if (tabStrip_Nav.Tabs[i].Text == sCaption)
                {
                    tabStrip_Nav.SelectedTab = tabStrip_Nav.Tabs[i];
                    return;
                }
            }
            DevComponents.DotNetBar.TabItem ti = new DevComponents.DotNetBar.TabItem();
            ti.Text = sCaption;
            ti.MouseDown += new MouseEventHandler(tabItem_MouseDown);
            tabStrip_Nav.Tabs.Add(ti);
            tabStrip_Nav.SelectedTab = ti;
        }

        /// <summary>
        /// Runs a stored procedure of the database on the open connection, each argument passed as
        /// a parameter in order. False, with the error in the SQL log, when the database has no such
        /// procedure or refuses it.
        /// </summary>
        private bool ExecuteProcedure(string sProcName, params string[] args)
        {
            try
            {
                IDbCommand cmd = base_db.dbFunction.iMakeCommand();
                cmd.Connection = base_db.dbFunction.DbConnect1;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = sProcName;
                foreach (string s in args)
                {
                    IDbDataParameter p = cmd.CreateParameter();
                    p.Value = s;
                    cmd.Parameters.Add(p);
                }
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                SaveLog.Write_Sql(ex.Message);
                return false;
            }
        }
    }
}
