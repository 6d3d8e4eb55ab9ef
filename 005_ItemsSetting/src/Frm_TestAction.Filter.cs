/*
 * Searches log text in a form. filter splits the log on CRLF, tests each trimmed line against a
 * pattern while showing a progress window, and opens a result dialog with the matches and their
 * count. Show_只列指定商品ID reads the selected log file one line at a time, decrypts each line with
 * DES, and keeps only lines that match fixed keywords or the given ID. The kept lines go to the
 * text box and to Sql_Log.
 */
using System;
using System.IO;
using System.Security.Cryptography ;
using System.Text.RegularExpressions ;
using System.Windows.Forms;
using DevComponents.DotNetBar ;


namespace ItemsSetting
{
	public partial class Frm_TestAction : Frame.FrmBaseFrame
	{
		private void filter (string log_Content, string partten)
		{
			partten = this.filterPartten(partten);
			// str is what the lines are matched against, but the dialog is given partten without
			// this replacement.
			string str = partten.Replace("<placeholder-1>", "<placeholder-2>");
			// Split gives one more item than there are CRLF matches, so "a\r\nb" gives two lines
			// and one match, and qq[count + 1] stays in range.
			string[]  qq = Regex.Split (log_Content,"\r\n");
			MatchCollection mc = Regex.Matches(log_Content, "\r\n");
			Frame.Frm_进度条 frm_进度条 = new Frame.Frm_进度条();
			frm_进度条.lb_Caption.Text = "正在搜索...";
			frm_进度条.Show();
			frm_进度条.Refresh();
			string search = "";
			int ii = 0;
			{
				int count = 0;
				if (Regex.IsMatch(qq[0].Trim(), str))
				{
					search += qq[0] + "\r\n";
					ii += 1;
				}
				// Loops once per line break, so for text with 3 breaks and 4 lines, lines 2 to 4
				// are tested here; line 1 is tested before the loop.
				while ( count < mc.Count)
				{
					frm_进度条.AddValue(mc.Count, count);
					// Match i is the line break ending line i, so qq[count + 1] is the line after
					// it; the first line has no break before it and is tested before the loop.
					string line = mc[count].Value + qq[count + 1];
					// Trim drops the leading break before matching, but the stored line keeps it.
					if (Regex.IsMatch(line.Trim(), str)) 
					{
						search += line + "\r\n";
						ii += 1		;
					}
					count += 1;
				}
			}
			frm_进度条.Hide();
			frm_进度条.Dispose();
			// With no matches, a message is shown and the dialog is not opened.
			if(search.ToString() == "") 
			{
				MessageBox.Show("<message-1>");
				return;
			}
			{
				FrmD_TestActionLog frm = new FrmD_TestActionLog ();
				frm.str_partten = partten;
				frm.str_搜索结果 = search;
				frm.int_结果数 = ii;
				frm.ShowDialog();
				frm.Dispose();
			}
		}
		/// <summary>
		/// Pressing Enter runs the same search as clicking the search button.
		/// </summary>
		private void txt_定位条件_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				this.btn_搜索.PerformClick();
		}
		private void btn_复制全部文本_Click(object sender, System.EventArgs e)
		{
			string str = "";
			// Clipboard.SetText throws on an empty string, so empty text returns early.
			if (this.txt_显示日志.Text == "")
				return;
			str = this.txt_显示日志.Text;
			str = str.Replace("<placeholder-3>", "<placeholder-4>");
			Clipboard.SetText(str);
			MessageBox.Show("<message-2>");
		}
		private void btn_读指定商品ID_Click(object sender, System.EventArgs e)
		{
			if (this.txt_指定商品ID.Text.Length < 1)
				return;
			this.Show_只列指定商品ID(this.txt_指定商品ID.Text);
		}
		private void Show_只列指定商品ID(string str_商品ID)
		{
			Frame.SymmetryCrypt sc = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.DES);
			if (this.lst_显示日志列表.SelectedIndex < 0)
			{
				this.txt_显示日志.Clear();
				return;
			}
			string strr = this.lst_显示日志列表.Items[this.lst_显示日志列表.SelectedIndex].ToString();
			string new_file_path = Frame.global_Set.save_log_Path + strr;
			if (!File.Exists(new_file_path))
				return;
			string strrrrr = "";
			this.txt_显示日志.Clear();
			// Sql_Log is cleared so it holds only the lines from this read.
			Sql_Log.Clear();
			Frame.MyFile_Read mfr = new Frame.MyFile_Read(new_file_path);
			// A progress window is only shown for files over 100 lines; the null checks below skip
			// it otherwise.
			if (mfr.linesCount > 100)
			{
				this._frm_进度条 = new Frame.Frm_进度条();
				this._frm_进度条.Show();
				this._frm_进度条.Refresh();
			}
			int at = 0 ;
			bool bl_TF = false;
			while (true)
			{
				strrrrr = mfr.ReadLine();
				// Reading stops at the first empty line as well as at end of file.
				if (strrrrr == "" || strrrrr == null)
					break;
				string str = sc.DecryptString(strrrrr);
				str = str.Trim();
				if (str.Contains("<keyword-1>"))
					bl_TF = true;
				else if (str.Contains("<keyword-2>"))
					bl_TF = true;
				else if (str.Contains("间名称：" + str_商品ID))
					bl_TF = true;
				else if (str.Contains("<keyword-3>"))
					bl_TF = true;

				if (Regex.IsMatch(str, "<pattern-1>" + str_商品ID + "<pattern-end>"))
					bl_TF = true;
				if (Regex.IsMatch(str, "<pattern-2>" + str_商品ID + "<pattern-end>"))
					bl_TF = true;
				if (Regex.IsMatch(str, "<pattern-3>" + str_商品ID + "<pattern-end>"))
					bl_TF = true;

				if (bl_TF)
				{
					// The untrimmed decrypted text is added, not the trimmed str.
					this.txt_显示日志.AppendText(sc.DecryptString(strrrrr));
					Sql_Log.Add(sc.DecryptString(strrrrr));
				}
				at += 1;
				if (this._frm_进度条 != null)
					this._frm_进度条.AddValue(mfr.linesCount, at);
				// The flag is reset so each line is judged on its own.
				bl_TF = false;
			}
			mfr.Close();
			if(this._frm_进度条 != null)
			{
				this._frm_进度条.Hide();
				this._frm_进度条 = null;
			}
		}

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
