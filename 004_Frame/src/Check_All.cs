/*
 * Keeps a check box lined up over one named column of a grid and uses it as a select-all switch
 * for that column's 0/1 cells. Clicking the box writes 1 or 0 into every row; a mouse-down on a
 * data cell of the column flips that cell and recounts the 1s, so the box turns checked when every
 * row holds 1. Scroll, column-width and row-header-width events move the box back over the column.
 * The grid's events are only wired up when dgv_Using is assigned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 全选多选框-同时选择某列的选择或全部不选
    /// </summary>
    public partial class Check_All : CheckBox
    {
       /// <summary>
       /// Count of rows holding 1 in the column, compared with RowCount by Set_chkState.
       /// </summary>
       private int _checkedCount;
       /// <summary>
       /// 强制使用,new原型，
       /// </summary>
       /// <param name="container">容器</param>
       public Check_All(IContainer container)
        {
            _ColumnName = "";
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// 强制使用,new原型，
        /// </summary>
        public Check_All()
        {
            InitializeComponent();
            _ColumnName = "";
        }
        private void ReSet_position()
        {
            if (_dgv_Using.Columns[_ColumnName] != null)
            {
                int precedingWidth = 0;
                foreach (DataGridViewColumn col in _dgv_Using.Columns)
                {
                    if (col.Visible && col.DisplayIndex < _dgv_Using.Columns[_ColumnName].DisplayIndex)
                    {
                        precedingWidth += col.Width;
                    }
                }
                // Worked example: grid Left 10, row headers 40, earlier visible columns 100,
                // column 60, box 20, scroll 30 gives 10+40+100+(60-20)/2-30 = 140, centring the
                // box over the column.
                this.Left = _dgv_Using.Left + _dgv_Using.RowHeadersWidth + precedingWidth +(_dgv_Using.Columns[_ColumnName].Width - this.Width) / 2 - _dgv_Using.HorizontalScrollingOffset;
            }
        }
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if(_dgv_Using.RowCount >=1)
            {
                _checkedCount = 0;

                for (int rCount = 0; rCount < _dgv_Using.RowCount; rCount++)
                {
                    // Every row gets the same value, so the count ends at RowCount or 0.
                    if (this.Checked)
                    {
                        _dgv_Using.Rows[rCount].Cells[_ColumnName].Value = 1;
                        _checkedCount++;
                    }
                    else
                    {
                        _dgv_Using.Rows[rCount].Cells[_ColumnName].Value = 0;
                        _checkedCount = 0;
                    }
                }
            }
        }

        private void DataGridView_cellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            _checkedCount = 0;
            // Header cells report index -1 and are ignored, as are clicks outside the named
            // column.
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex < 0)
            {
                return;
            }
            if (_dgv_Using.Columns[e.ColumnIndex].Name != _ColumnName)
            {
                return;
            }
            for (int i = 0; i < _dgv_Using.Rows.Count; i++)
            {
                // The count is taken before the flip and then moved by one to match the new value.
                if (DataType.int_from_obj(_dgv_Using.Rows[i].Cells[_ColumnName].Value) == 1)
                {
                    _checkedCount++;
                }
            }
            int checkValue = 0;
            if (_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value != null)
            {
                checkValue = DataType.strToInt(_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value.ToString());
            }
            // Flips 1 to 0 and any other value to 1.
            _dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value = 1 - checkValue;

            if (checkValue == 1)
            {
                _checkedCount--;
            }
            else
            {
                _checkedCount++;

            }
            Set_chkState();
        }

        private void dgv_Scoll(object sender, ScrollEventArgs e)
        {
            ReSet_position();
        }

        private void dgv_columnwidthChang(object sender, DataGridViewColumnEventArgs e)
        {
            if (_ColumnName != e.Column.Name)
            {
                return;
            }
            ReSet_position();
            // Hides the box when it would sit over the row headers.
            if (this.Left < _dgv_Using.Left + _dgv_Using.RowHeadersWidth)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
            }
        }

        private void dgv_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            ReSet_position();
        }

       

        private void _dgvUing_DataSourceChanged(object sender, EventArgs e)
        {
            // New data resets the box and count.
            this.Checked = false;
            _checkedCount = 0;
        }

        private void Set_chkState()
        {
            // A count above RowCount matches neither test and leaves Checked unchanged.
            if (_checkedCount == _dgv_Using.RowCount)
            {
                this.Checked = true;
            }
            if (_checkedCount < _dgv_Using.RowCount)
            {
                this.Checked = false;
            }
        }
    }
}
