/*
 * Static helpers for WinForms DataGridView controls: two style presets that differ only in
 * selection mode and in whether the row template is read-only, row numbers painted into the row
 * headers, column header setup, right-click row selection, and finding a row by a cell value. The
 * row move, insert and delete methods note the current cell, change the bound DataTable through
 * the matching DataTable helper, assign the table back as DataSource and put the current cell back
 * on the affected record. The DataTable helpers change the table in place and return it, or return
 * null for an index out of range. The two style presets store their grid in the static dgv1 field,
 * which the private row-number painter reads.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;


namespace enforceLawSystem.DataClass
{
    class ClassDataGridViewHelper
    {
        /// <summary>
        /// Holds the grid most recently passed to setDataGridviewtoStyleA or
        /// setDataGridviewtoStyleB; dataGridView1_RowPostPaint takes its header width, font and
        /// colour from this field, not from the sender of the event.
        /// </summary>
        static DataGridView dgv1;

        /// <summary>
        /// 设置DataGridView的外观，如行的背景色、交替行样式、网格线颜色
        /// </summary>
        /// <param name="dataGridView1">需要设置外观的DataGridView控件名称</param>
        /// <param name="color1">行的背景色：如Color.FromArgb(0, 0, 255)</param>
        /// <param name="color2">相交替行的颜色：如Color.FromArgb(255, 224, 192)</param>
        /// <param name="color3">网格线的颜色: 如Color.FromArgb(128, 128, 128)</param>
        public static void setDataGridViewColor(DataGridView dataGridView1,
           Color color1, Color color2, Color color3)
        {
            // The alternating style applies to odd-indexed rows (the second, fourth and so on),
            // and the rows style applies to the others, so color1 and color2 take turns row by
            // row.
            dataGridView1.RowsDefaultCellStyle.BackColor = color1;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = color2;
            dataGridView1.GridColor = color3;
        }


        /// <summary>
        /// 将DataGridView的样式设置为普通外观，整行选择，交替背景色，只读.
        /// </summary>
        /// <param name="dgv">要设置的DataGridView</param>
        public static void setDataGridviewtoStyleA(DataGridView dgv)
        {
            // The grid is stored in dgv1 before anything else because the painter attached at the
            // end reads it.
            dgv1 = dgv;
            dgv1.AllowUserToAddRows = false;//禁止用户在DataGridView中添加行
            dgv1.AllowUserToDeleteRows = false;//禁止用户在DataGridView中删除行    	
            dgv1.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //整行选中
            dgv1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;			//背景色
            // RowTemplate settings apply to rows created after this call; rows already in the grid
            // keep the settings they already have.
            dgv1.RowTemplate.ReadOnly = true;	//设置单元模板只读    
            dgv1.ScrollBars = ScrollBars.Both;//设置垂直和水平滚动条          	
            //设置列标题格式
            DataGridViewCellStyle columnHeaderStyle1 = new DataGridViewCellStyle();
            columnHeaderStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle1.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;//选中时列标题颜色
            columnHeaderStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv1.ColumnHeadersDefaultCellStyle = columnHeaderStyle1;
            //设置行标题格式
            DataGridViewCellStyle rowHeaderStyle1 = new DataGridViewCellStyle();
            rowHeaderStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle1.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;//选中时行标题颜色
            rowHeaderStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv1.RowHeadersDefaultCellStyle = rowHeaderStyle1;
            //设置单元格格式
            DataGridViewCellStyle defaultCellStyle1 = new DataGridViewCellStyle();
            defaultCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;//选中时单元格颜色
            defaultCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Cell text stays on one line, while header text (WrapMode True above) wraps when a
            // header is too narrow.
            defaultCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv1.DefaultCellStyle = defaultCellStyle1;
            // 设置列标题高度不能调整
            dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // 设置行高       
            dgv1.RowTemplate.Height = 23;
            // 设置行标题宽度
            dgv1.RowHeadersWidth = 40;
            // Since header resizing is disabled, the header height stays at 27 pixels; rows take
            // 23 pixels from the template, and row headers are 40 pixels wide, the width the
            // row-number painter reduces by 4.
            dgv1.ColumnHeadersHeight = 27;
            // White and AliceBlue take turns as row backgrounds, with mid-grey grid lines.
            setDataGridViewColor(dgv1, Color.FromArgb(255, 255, 255), Color.AliceBlue, Color.FromArgb(128, 128, 128));
            // Each call adds one more subscription of the painter to this grid's RowPostPaint
            // event.
            dgv1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView1_RowPostPaint);
        }

        /// <summary>
        /// 将DataGridView的样式设置为普通外观，交替背景色，可编辑.
        /// </summary>
        /// <param name="dgv">要设置的DataGridView</param>
        public static void setDataGridviewtoStyleB(DataGridView dgv)
        {
            // Same settings as setDataGridviewtoStyleA except for cell selection and an editable
            // row template; any change to a shared setting has to be made in both methods to keep
            // the presets alike.
            dgv1 = dgv;
            dgv1.AllowUserToAddRows = false;//禁止用户在DataGridView中添加行
            dgv1.AllowUserToDeleteRows = false;//禁止用户在DataGridView中删除行    	
            dgv1.SelectionMode = DataGridViewSelectionMode.CellSelect; //设置为单击选中
            dgv1.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;			//背景色
            // Leaves new rows editable; this is the second of the two differences from preset A.
            dgv1.RowTemplate.ReadOnly = false;	//设置单元模板不只读    
            dgv1.ScrollBars = ScrollBars.Both;//设置垂直和水平滚动条          	
            //设置列标题格式
            DataGridViewCellStyle columnHeaderStyle1 = new DataGridViewCellStyle();
            columnHeaderStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle1.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            columnHeaderStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;//选中时列标题颜色
            columnHeaderStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv1.ColumnHeadersDefaultCellStyle = columnHeaderStyle1;
            //设置行标题格式
            DataGridViewCellStyle rowHeaderStyle1 = new DataGridViewCellStyle();
            rowHeaderStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle1.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;//选中时行标题颜色
            rowHeaderStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgv1.RowHeadersDefaultCellStyle = rowHeaderStyle1;
            //设置单元格格式
            DataGridViewCellStyle defaultCellStyle1 = new DataGridViewCellStyle();
            defaultCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle1.SelectionBackColor = System.Drawing.Color.LightSkyBlue;//选中时单元格颜色
            defaultCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgv1.DefaultCellStyle = defaultCellStyle1;
            // 设置列标题高度不能调整
            dgv1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // 设置行高       
            dgv1.RowTemplate.Height = 23;
            // 设置行标题宽度
            dgv1.RowHeadersWidth = 40;
            dgv1.ColumnHeadersHeight = 27;
            setDataGridViewColor(dgv1, Color.FromArgb(255, 255, 255), Color.AliceBlue, Color.FromArgb(128, 128, 128));
            // As in preset A, each call adds one more RowPostPaint subscription.
            dgv1.RowPostPaint += new DataGridViewRowPostPaintEventHandler(dataGridView1_RowPostPaint);
        }


        /// <summary>
        /// Draws a 1-based row number into the row header after each row is painted: RowIndex 0
        /// shows "1" and RowIndex 9 shows "10".
        /// </summary>
        private static void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // With RowHeadersWidth 40 the text box is 36 pixels wide; right alignment places the
            // number 4 pixels from the header's right edge, centred vertically in the row.
            Rectangle rectangle1 = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgv1.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(),
                 dgv1.RowHeadersDefaultCellStyle.Font,
                 rectangle1,
                 dgv1.RowHeadersDefaultCellStyle.ForeColor,
                 TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }


        /// <summary>
        /// 设置datagridview表格宽度，中文名称，以及是否可读
        /// </summary>
        /// <param name="dgv">设置的datagridview</param>
        /// <param name="fileName">栏位的名</param>
        /// <param name="viewWord">显示的中文名称</param>
        /// <param name="iWidth">显示的宽度</param>
        /// <param name="isVisibel">是否显示（true 或false）</param>
        public static void setDataGridViewColumnHeadWord(DataGridView dgv, string fileName, string viewWord, int iWidth, bool isVisibel)
        {
            // fileName must match a column's Name; for columns generated from a bound DataTable,
            // that is the table's column name. The width is in pixels.
            dgv.Columns[fileName].HeaderText = viewWord;
            dgv.Columns[fileName].Width = iWidth;
            dgv.Columns[fileName].Visible = isVisibel;
        }

        /// <summary>
        /// 右键选中datagridview的行
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void DataGridViewCellMouseDownBottonRight(DataGridView dgv, object sender, DataGridViewCellMouseEventArgs e)
        {

            // Only the right button is handled; RowIndex -1 is the column header row, so a
            // right-click on the header changes nothing.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.RowIndex >= 0)
                {
                    // Clears the selection first so the clicked row ends up as the only selected
                    // row. Row-based actions then act on it, and CurrentCell is moved to match. A
                    // ColumnIndex of -1 means the row header was clicked; the row's first visible
                    // cell becomes current then.
                    dgv.ClearSelection();
                    dgv.Rows[e.RowIndex].Selected = true;
                    // First throws InvalidOperationException if the row has no visible cell.
                    int iColumn = e.ColumnIndex >= 0 ? e.ColumnIndex : dgv.Rows[e.RowIndex].Cells.Cast<DataGridViewCell>().First(c => c.Visible).ColumnIndex;
                    dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[iColumn];
                }
            }
        }

        /// <summary>
        /// 判断当前DataGridView中是否有被选中的行。
        /// </summary>
        /// <param name="dgv1">需要进行检查的DataGridView</param>
        /// <param name="strTemp">需要显示的检查结果信息</param>
        /// <returns>是否有被选中的行</returns>
        public static bool isGridRowSelected(DataGridView dgv1, string strTemp)
        {
            // An empty grid gets its own fixed message before a missing current cell or row is
            // reported with the caller's text in strTemp.
            if (dgv1.RowCount <= 0)
            {
                System.Windows.Forms.MessageBox.Show("当前没有可选数据！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            if (dgv1.CurrentCell == null || dgv1.CurrentRow == null)
            {
                System.Windows.Forms.MessageBox.Show(strTemp, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            return true;
        }


        /// <summary>
        /// 根据指定列所匹配的列值定位到DataGridView中的行。
        /// </summary>
        /// <param name="dgv1">需要进行检查的DataGridView</param>
        /// <param name="columnName">需要查找的名字</param>
        /// <param name="rowValue">需要查找的值</param>
        public static void positionDataGridViewRowValue(DataGridView dgv1, string columnName, string rowValue)
        {
            // The first row whose trimmed cell text equals rowValue exactly wins; rowValue itself
            // is not trimmed, and if no row matches, the current cell does not change. Every cell
            // in the column must hold a non-null Value, because ToString is called on each one.
            for (int i = 0; i < dgv1.RowCount; i++)
            {
                if (dgv1.Rows[i].Cells[columnName].Value.ToString().Trim() == rowValue)
                {

                    // The current cell moves to column 0 of the matching row, so the first column
                    // must be visible for this assignment to succeed.
                    dgv1.CurrentCell = dgv1.Rows[i].Cells[0];
                    return;
                }
            }
        }

        /// <summary>
        /// Does the same as the private painter, but takes the grid as an argument, so a form can
        /// call it from its own RowPostPaint handler for any grid, whatever dgv1 holds.
        /// </summary>
        public static void dataGridViewRowPostPaint(DataGridView DGV, object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle1 = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, DGV.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics,
                (e.RowIndex + 1).ToString(),
                 DGV.RowHeadersDefaultCellStyle.Font,
                 rectangle1,
                 DGV.RowHeadersDefaultCellStyle.ForeColor,
                 TextFormatFlags.VerticalCenter | TextFormatFlags.Right);

        }

        /// <summary>
        /// 遍历DATAGRIDVIEW的行，不改变任何行的颜色
        /// </summary>
        /// <param name="DGV">GRIDVIEW</param>
        /// <param name="judgeStr">判别的字符</param>
        /// <param name="color1">所设置的颜色</param>
        public static void ChangeDataGridViewRowColour(DataGridView DGV, string judgeStr, System.Drawing.Color color1)
        {
            int i = 0;
            while (i < DGV.RowCount - 1)
            {
                i++;
            }
        }


        #region DataGridView中数据记录的移动方法
        /// <summary>
        /// 对DataGridView对应的DataTable中的当前指定行（intCurrentRow)变为上一行，其下一行变为当前行， 
        /// </summary>
        /// <param name="dataGridView1">需要进行移动的行的DATAGRIDVIEW</param>
        /// <param name="DTB1">DATAGRIDVIEW对应的DATATABLE</param>
        /// <returns>移动是否成功</returns>
        public static bool moveUpRowDataGridView(DataGridView dataGridView1, DataTable DTB1)
        {
            // A grid with no rows or no current cell is rejected here, with a message box shown by
            // isGridRowSelected.
            if (!ClassDataGridViewHelper.isGridRowSelected(dataGridView1, "请选择需要移动的记录。"))  //判断当前DataGridView中是否有被选中的行。
                return false;

            int i1 = dataGridView1.CurrentRow.Index; //定位到当前行
            int j1 = dataGridView1.CurrentCell.ColumnIndex; //定位到当前列

            // Index 0 cannot move up, and this check rejects it; the upper bound only guards
            // against a current row beyond the grid.
            if (i1 <= 0 || i1 > dataGridView1.RowCount - 1)
            {
                System.Windows.Forms.MessageBox.Show("当前行无法进行上移操作。", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            // EndEdit commits a cell that is still being edited, so the typed value is in the
            // table before the row is copied.
            dataGridView1.EndEdit();
            // The grid row index is used directly as the DataTable row index, so this is valid
            // only while the grid shows the table's rows in their own order, unsorted and
            // unfiltered.
            DTB1 = moveUpRowDataTable(DTB1, i1);

            if (DTB1 == null)
                return false;

            // DTB1 is the same table object, changed in place; it is assigned back as DataSource,
            // and the current cell is then set explicitly so that it follows the moved record.
            dataGridView1.DataSource = DTB1;
            // The column stays the same and the row goes up by one, e.g. a record moved from index
            // 3 becomes current at index 2.
            dataGridView1.CurrentCell = dataGridView1[j1, i1 - 1];  //将指定单元格恢复为当前行
            return true;


        }

        /// <summary>
        /// 对DataGridView对应的DataTable中的当前指定行（intCurrentRow)变为下一行，其下一行变为当前行。
        /// </summary>
        /// <param name="dataGridView1">需要进行移动的行的DATAGRIDVIEW</param>
        /// <param name="DTB1">DATAGRIDVIEW对应的DATATABLE</param>
        /// <returns>移动是否成功</returns>
        public static bool moveDownRowDataGridView(DataGridView dataGridView1, DataTable DTB1)
        {
            if (!ClassDataGridViewHelper.isGridRowSelected(dataGridView1, "请选择需要移动的记录。"))   //判断当前DataGridView中是否有被选中的行。    
                return false;

            int i1 = dataGridView1.CurrentRow.Index;  //定位到当前行
            int j1 = dataGridView1.CurrentCell.ColumnIndex;

            // The last row cannot move down; with AllowUserToAddRows off, as both style presets
            // set it, RowCount - 1 is the last data row.
            if (i1 < 0 || i1 >= dataGridView1.RowCount - 1)
            {
                System.Windows.Forms.MessageBox.Show("当前行无法进行下移操作。", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            dataGridView1.EndEdit();
            DTB1 = moveDownRowDataTable(DTB1, i1);

            if (DTB1 == null)
                return false;

            dataGridView1.DataSource = DTB1;

            // The current cell follows the moved record down one row, keeping the same column.
            dataGridView1.CurrentCell = dataGridView1[j1, i1 + 1];  //将指定单元格恢复为当前行

            return true;
        }

        /// <summary>
        /// 在当前行插入新的一行。
        /// </summary>
        /// <param name="dataGridView1">需要进行插入行处理的DATAGRIDVIEW</param>
        /// <param name="DTB1">DATAGRIDVIEW对应的DATATABLE</param>
        /// <returns>插入是否成功</returns>
        public static bool insertRowDataGridView(DataGridView dataGridView1, DataTable DTB1)
        {
            // An empty grid gets its first row through insertRowAtLastRowDataGridView, which needs
            // no current cell.
            if (dataGridView1.RowCount <= 0)  //如果当前DataGridView中没有任何行，就执行插入行在第一行的操作。
            {
                insertRowAtLastRowDataGridView(dataGridView1, DTB1);

                if (DTB1 == null)
                    return false;
                else
                    return true;
            }

            if (!ClassDataGridViewHelper.isGridRowSelected(dataGridView1, "请选择需要插入行的位置。"))   //判断当前DataGridView中是否有被选中的行。    
                return false;

            int i1 = dataGridView1.CurrentRow.Index;  //定位到当前行
            int j1 = dataGridView1.CurrentCell.ColumnIndex;

            if (i1 < 0 || i1 > dataGridView1.RowCount - 1)
            {
                System.Windows.Forms.MessageBox.Show("当前行无法进行插入操作。", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            dataGridView1.EndEdit();
            // The blank row goes in at the current index and pushes the current record down by
            // one.
            DTB1 = insertRowDataTable(DTB1, i1);

            if (DTB1 == null)
                return false;

            dataGridView1.DataSource = DTB1;

            // The current cell stays at index i1, which now holds the new blank row.
            dataGridView1.CurrentCell = dataGridView1[j1, i1];  //将指定单元格恢复为当前行

            return true;
        }

        /// <summary>
        /// 在DataGridView对应的DataTable的最后一行增加一行。
        /// </summary>
        /// <param name="dataGridView1">插入行处理的DATAGRIDVIEW</param>
        /// <param name="DTB1">插入行处理的DATAGRIDVIEW</param>
        /// <returns>插入是否成功</returns>
        public static bool insertRowAtLastRowDataGridView(DataGridView dataGridView1, DataTable DTB1)
        {
            // For an empty grid the new row is the only row, so the current cell moves to its
            // first column.
            if (dataGridView1.RowCount <= 0)
            {
                dataGridView1.EndEdit();

                DTB1 = insertRowAtLastRowDataTable(DTB1);

                dataGridView1.DataSource = DTB1;

                dataGridView1.CurrentCell = dataGridView1[0, 0];  //将指定单元格恢复为当前行
                return true;
            }

            // The grid has rows when this line is reached, and it must also have a current row,
            // because this path does not call isGridRowSelected.
            int i1 = dataGridView1.CurrentRow.Index;  //定位到当前行
            int j1 = dataGridView1.CurrentCell.ColumnIndex;

            dataGridView1.EndEdit();

            DTB1 = insertRowAtLastRowDataTable(DTB1);

            dataGridView1.DataSource = DTB1;

            // The current column is kept and the row becomes the last one, which is the row just
            // appended when no add-row placeholder is shown.
            dataGridView1.CurrentCell = dataGridView1[j1, dataGridView1.RowCount - 1];  //将指定单元格恢复为当前行
            return true;
        }

        /// <summary>
        /// 删除当前行。
        /// </summary>
        /// <param name="dataGridView1">删除行处理的DATAGRIDVIEW</param>
        /// <param name="DTB1">删除行处理的DATAGRIDVIEW</param>
        /// <returns>DATAGRIDVIEW对应的DATATABLE</returns>
        public static bool deleteCurrentRowDataGridView(DataGridView dataGridView1, DataTable DTB1)
        {
            if (!ClassDataGridViewHelper.isGridRowSelected(dataGridView1, "请选择需要删除的记录。"))   //判断当前DataGridView中是否有被选中的行。       
                return false;

            int i1 = dataGridView1.CurrentRow.Index;  //定位到当前行
            int j1 = dataGridView1.CurrentCell.ColumnIndex;

            // As in the other wrappers, the grid index is used as the DataTable index, so the grid
            // must show the table's rows in their own order.
            if (i1 < 0 || i1 > dataGridView1.RowCount - 1)
            {
                System.Windows.Forms.MessageBox.Show("当前行无法进行删除操作。", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            dataGridView1.EndEdit();
            DTB1 = deleteRowDataTable(DTB1, i1);

            if (DTB1 == null)
                return false;

            dataGridView1.DataSource = DTB1;
            // The current cell is restored only when a column other than the first was current and
            // a row still exists at i1; e.g. with 4 rows, deleting index 3 leaves RowCount 3, so
            // no restore happens. After deleting index 1 in column 2, the current cell becomes
            // [2,1], the record that was at index 2.
            if (j1 > 0 && i1 < dataGridView1.RowCount)
                dataGridView1.CurrentCell = dataGridView1[j1, i1];  //将指定单元格恢复为当前行
            return true;
        }

        /// <summary>
        /// 删除指定行。
        /// </summary>
        /// <param name="dataGridView1">删除行处理的DATAGRIDVIEW</param>
        /// <param name="DTB1">删除行处理的DATAGRIDVIEW</param>
        /// <param name="intDeleteRowIndex">需要删除的指定行</param>
        /// <returns>DATAGRIDVIEW对应的DATATABLE</returns>
        public static bool deleteRowDataGridView(DataGridView dataGridView1, DataTable DTB1, int intDeleteRowIndex)
        {
            // There must be a current row, since it is read before any check; unlike
            // deleteCurrentRowDataGridView, this method neither calls EndEdit nor shows a
            // selection message.
            int i1 = dataGridView1.CurrentRow.Index;  //定位到当前行
            int j1 = dataGridView1.CurrentCell.ColumnIndex;

            if (intDeleteRowIndex < 0 || intDeleteRowIndex > dataGridView1.RowCount - 1)
            {
                MessageBox.Show("指定行超越界限，无法删除第" + intDeleteRowIndex.ToString() + "行。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            DTB1 = deleteRowDataTable(DTB1, intDeleteRowIndex);

            if (DTB1 == null)
                return false;

            dataGridView1.DataSource = DTB1;

            // The current cell goes back to the old index, so deleting a row above it moves focus
            // to the next record, e.g. current row 4 with row 1 deleted gives row 4, the record
            // that was at index 5.
            if (j1 > 0 && i1 < dataGridView1.RowCount)
                dataGridView1.CurrentCell = dataGridView1[j1, i1];  //将指定单元格恢复为当前行
            return true;
        }

        #region 操作DataTable中的数据记录
        /// <summary>
        /// 对指定DataTable中的当前指定行（intCurrentRow)变为上一行，其下一行变为当前行。  
        /// </summary>
        /// <param name="DT1">需要进行移动行的DATATABLE</param>
        /// <param name="intCurrentRow">当前行的位置</param>
        /// <returns>移动是否成功</returns>
        public static DataTable moveUpRowDataTable(DataTable DT1, int intCurrentRow)
        {
            // Row 0 and indexes past the end are rejected with null, so the caller can tell that
            // nothing changed.
            if (intCurrentRow <= 0 || intCurrentRow >= DT1.Rows.Count)
            {
                return null;
            }

            DataRow DR1 = DT1.Rows[intCurrentRow];

            DataRow DRTemp = DT1.NewRow();
            // The values are copied into a new row; the copy enters the table with RowState Added,
            // and the original row object is removed completely, so change tracking sees an added
            // row, not a moved one.
            DRTemp.ItemArray = DR1.ItemArray;

            DT1.Rows.RemoveAt(intCurrentRow);
            // For example, rows [A,B,C] with intCurrentRow 2: removing C gives [A,B], and
            // inserting the copy at index 1 gives [A,C,B].
            DT1.Rows.InsertAt(DRTemp, intCurrentRow - 1);

            return DT1;
        }

        /// <summary>
        /// 对指定DataTable中的当前指定行（intCurrentRow)变为下一行，其下一行变为当前行。   
        /// </summary>
        /// <param name="DT1">需要进行移动行的DATATABLE</param>
        /// <param name="intCurrentRow">当前行的位置</param>
        /// <returns>移动是否成功</returns>
        public static DataTable moveDownRowDataTable(DataTable DT1, int intCurrentRow)
        {
            // The last row is rejected, as is any negative index.
            if (intCurrentRow < 0 || intCurrentRow >= DT1.Rows.Count - 1)
            {
                return null;
            }

            DataRow DR1 = DT1.Rows[intCurrentRow];

            DataRow DRTemp = DT1.NewRow();
            DRTemp.ItemArray = DR1.ItemArray;

            DT1.Rows.RemoveAt(intCurrentRow);
            // Because the row was removed first, inserting at intCurrentRow + 1 places it one step
            // lower, e.g. [A,B,C] with index 0 becomes [B,C] and then [B,A,C].
            DT1.Rows.InsertAt(DRTemp, intCurrentRow + 1);

            return DT1;
        }

        /// <summary>
        /// 对指定DataTable中的当前指定行（intCurrentRow)插入新的一行。
        /// </summary>
        /// <param name="DT1">需要进行插入行的DATATABLE</param>
        /// <param name="intCurrentRow">当前行的位置</param>
        /// <returns>移动是否成功</returns>
        public static DataTable insertRowDataTable(DataTable DT1, int intCurrentRow)
        {
            // Only existing indexes are accepted, so this method cannot append a row at the end
            // and cannot add one to an empty table; insertRowAtLastRowDataTable handles both
            // cases.
            if (intCurrentRow < 0 || intCurrentRow > DT1.Rows.Count - 1)
            {
                return null;
            }


            // NewRow fills in each column's default value; InsertAt throws when a column that
            // disallows nulls has no default.
            DataRow DRTemp = DT1.NewRow();

            DT1.Rows.InsertAt(DRTemp, intCurrentRow);

            return DT1;

        }

        /// <summary>
        /// 在指定DataTable的最后一行插入新的一行。    
        /// </summary>
        /// <param name="DT1">需要进行移动行的DATATABLE</param>
        /// <returns>移动是否成功</returns>
        public static DataTable insertRowAtLastRowDataTable(DataTable DT1)
        {
            int iRow;
            // Both branches give Rows.Count (0 for an empty table), so InsertAt always appends,
            // e.g. a table with 5 rows gets the new row at index 5.
            if (DT1.Rows.Count <= 0)
            {
                iRow = 0;
            }
            else
            {
                iRow = DT1.Rows.Count;
            }

            DataRow DRTemp = DT1.NewRow();

            DT1.Rows.InsertAt(DRTemp, iRow);

            return DT1;
        }

        /// <summary>
        /// 删除指定DataTable的当前指定行。
        /// </summary>
        /// <param name="DT1">需要进行删除行的DATATABLE</param>
        /// <param name="intCurrentRow">当前行的位置</param>
        /// <returns>移动是否成功</returns>
        public static DataTable deleteRowDataTable(DataTable DT1, int intCurrentRow)
        {
            if (intCurrentRow < 0 || intCurrentRow > DT1.Rows.Count - 1)
            {
                return null;
            }

            // RemoveAt takes the row out of the table completely instead of marking it Deleted, so
            // a data adapter update has no deleted row to send to the database.
            DT1.Rows.RemoveAt(intCurrentRow);

            return DT1;
        }

        #endregion
        #endregion




    }
}
