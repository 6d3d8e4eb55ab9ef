/*
 * Reads log files named in two list boxes from the folder `global_Set.save_log_Path`, decrypts
 * each line with a DES `SymmetryCrypt` and appends the result to `txt_显示日志`. The readers for
 * `lst_显示日志列表` also rebuild the shared `Sql_Log` list. They open a progress form in `_frm_进度条` for
 * files over 100 lines. The form also runs the SQL typed in `txt_SQL`, either as a query shown in
 * `dgv_sql_result` or as a command with a message.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Frame;
namespace ItemsSetting
{
	public partial class Frm_TestAction : FrmBaseFrame
	{
		private void show_日志()
		{
			Frame.SymmetryCrypt symmetry_;
			string file_Name;
			string var_row;
			symmetry_=new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES);
			if(lst_显示日志列表.SelectedIndex<0)
			{
				txt_显示日志.Clear();
				return;
			}
			// The path is built by plain concatenation, so `save_log_Path` must already end with a
			// directory separator.
			string fileName = Frame.global_Set.save_log_Path+lst_显示日志列表.SelectedItem.ToString();

			file_Name=fileName;
			// A missing file returns here without clearing the text box, so the earlier content
			// stays on screen.
			if(!System.IO.File.Exists(file_Name))
			{
				return;
			}

			Frame.MyFile_Read var_readFile1;
			txt_显示日志.Clear();
			Sql_Log.Clear();
			var_readFile1 = new Frame.MyFile_Read(file_Name);
			// The progress form appears only above 100 lines; for 250 lines, `AddValue(250, i)` is
			// called with i going from 1 to 250.
			if( var_readFile1.linesCount>100)
			{
				_frm_进度条=new Frm_进度条();
				_frm_进度条.Show();
			}

			int i_number=0;
			var_row=var_readFile1.ReadLine();
			// Reading stops at end of file (null) or at the first empty line, so no line after a
			// blank line is shown.
			while(var_row!="" && var_row!=null)
			{
				Sql_Log.Add(symmetry_.DecryptString(var_row));
				txt_显示日志.AppendText(symmetry_.DecryptString(var_row));
				i_number++;
				if(_frm_进度条!=null)
				{
					_frm_进度条.AddValue(var_readFile1.linesCount,i_number);
				}
				var_row=var_readFile1.ReadLine();
			}
			var_readFile1.Close();
			if(_frm_进度条!=null)
			{
				_frm_进度条.Close();
			}
			// Clearing the field lets the null checks in the next run tell whether that run
			// created a progress form.
			_frm_进度条=null;
		}
		private void show_程序日志()
		{
			Frame.SymmetryCrypt symmetry_;
			string fileName;
			string file_Name;
			string var_row;
			symmetry_=new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES);
			if(lst_显示程序日志列表.SelectedIndex<0)
			{
				txt_显示日志.Clear();
				return;
			}
			fileName = Frame.global_Set.save_log_Path + lst_显示程序日志列表.SelectedItem.ToString();
			file_Name=fileName;
			if(!System.IO.File.Exists(file_Name))
			{
				txt_显示日志.Clear();
				return;
			}
			txt_显示日志.Clear();

			Frame.MyFile_Read var_readFile1;

			var_readFile1 = new Frame.MyFile_Read(file_Name);
			var_row=var_readFile1.ReadLine();
			while(var_row!="" && var_row!=null)
			{
				txt_显示日志.AppendText(symmetry_.DecryptString(var_row));
				var_row=var_readFile1.ReadLine();
			}
			var_readFile1.Close();
		}
		private void radio_SQL日志_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		private void btn_删除日志_Click(object sender, System.EventArgs e)
		{
			if(lst_显示日志列表.SelectedIndex<0)
			{
				MessageBox.Show("请选择要删除的记录︿");
				return;
			}
			// `Button2` is the default, so pressing Enter answers No and keeps the file.
			if(MessageBox.Show("确定要删除这个SQL日志文件么︿","确定",MessageBoxButtons.YesNo,MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2 ) != DialogResult.Yes )
			{
				return ;
			}
			string fileName;
			fileName = Frame.global_Set.save_log_Path+ lst_显示日志列表.SelectedItem.ToString();
			// If the file is already gone, the list entry stays and nothing is cleared.
			if(System.IO.File.Exists(fileName))
			{
				txt_显示日志.Text="";
				System.IO.File.Delete(fileName);
				lst_显示日志列表.Items.RemoveAt(lst_显示日志列表.SelectedIndex);
			}
		}

		private void btn_执行SQL_Click(object sender, System.EventArgs e)
		{
			string sql;
			// A selection that is not just whitespace takes precedence, so highlighting one
			// statement runs only that statement.
			if(txt_SQL.SelectedText.Trim()!="")
			{
				sql=txt_SQL.SelectedText;
			}
			else
			{
				sql=txt_SQL.Text;
			}
			try
			{
				System.Data.DataSet ds;
				ds=Frame.Database.base_db.dbFunction.GetDataSet(sql);
				if(ds!=null)
				{
					// Only the first table of the returned `DataSet` is bound to the grid.
					dgv_sql_result.DataSource=ds.Tables[0];
				}
				else
				{
					dgv_sql_result.DataSource=null;
				}
			}
			catch(Exception ex)
			{
				dgv_sql_result.DataSource=null;
				MessageBox.Show(ex.ToString());
			}
		}


		private void txt_SQL_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyCode==Keys.F5)
			{
				// F5 reuses the query button's handler, so the selection rule is the same as in
				// `btn_执行SQL_Click`.
				btn_执行SQL.PerformClick();
			}
		}

		private void btn_执行Execute_Click(object sender, System.EventArgs e)
		{
			string sql;
			// The grid is emptied first, so it never shows the result of an earlier query after a
			// command.
			dgv_sql_result.DataSource=null;
			if(txt_SQL.SelectedText.Trim()!="")
			{
				sql=txt_SQL.SelectedText;
			}
			else
			{
				sql=txt_SQL.Text;
			}
			
			try
			{
				Frame.Database.base_db.dbFunction.ExecuteSQL_throw(sql);
				MessageBox.Show("OK");
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}

		}


		private void Show_只列库存变化()
		{
			Frame.SymmetryCrypt symmetry_;
			string fileName;
			string file_Name;
			string var_tiem;
			string var_row;
			symmetry_=new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.DES);
			if(lst_显示日志列表.SelectedIndex<0)
			{
				txt_显示日志.Clear();
				return;
			}
			fileName = Frame.global_Set.save_log_Path + lst_显示日志列表.SelectedItem.ToString();

			file_Name=fileName;
			if(!System.IO.File.Exists(file_Name))
			{
				return;
			}

			Frame.MyFile_Read var_readFile1;
			txt_显示日志.Clear();
			Sql_Log.Clear();
			var_readFile1 = new Frame.MyFile_Read(file_Name);
			if( var_readFile1.linesCount>100)
			{
				_frm_进度条=new Frm_进度条();
				_frm_进度条.Show();
			}

			int i_number=0;
			var_row=var_readFile1.ReadLine();
			while(var_row!="" && var_row!=null)
			{
				var_tiem=symmetry_.DecryptString(var_row);
				// A line is kept only if it equals the text of `lb_成品库存变化` or starts with the text
				// of `lb_系统时间`, so `Sql_Log` then holds just those lines.
				if(var_tiem==Frame.Comm.Label.lb_成品库存变化.Text || var_tiem.StartsWith(Frame.Comm.Label.lb_系统时间.Text) )
				{
					txt_显示日志.AppendText(symmetry_.DecryptString(var_row));
					Sql_Log.Add(symmetry_.DecryptString(var_row));
				}
				i_number++;
				if(_frm_进度条!=null)
				{
					_frm_进度条.AddValue(var_readFile1.linesCount,i_number);
				}
				var_row=var_readFile1.ReadLine();
			}
			var_readFile1.Close();
			if(_frm_进度条!=null)
			{
				_frm_进度条.Close();
			}
			_frm_进度条=null;
		}

		private void btn_只列库存变化_Click(object sender, System.EventArgs e)
		{
			Show_只列库存变化();
			// After filtering, the combo box is refilled and the `lb_分类` and `cb_分类` controls are
			// made visible.
			Init_cb_窗口名称();
			lb_分类.Visible=cb_分类.Visible=true;
		}
	}
}
