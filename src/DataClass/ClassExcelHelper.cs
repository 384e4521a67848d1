/*
 * Drives Excel through COM interop to fill and print fixed-layout form templates and to export a
 * DataGridView into a new visible workbook. It also reads an .xls sheet through the Jet OLE DB
 * provider and inserts its rows into the personnel table. An instance starts its own Excel process
 * in the constructor. OpenWorkbook then loads a file and makes its first sheet current in
 * WorkSheet1, which the overloads without a sheet name act on. Each print method opens one
 * template from the static paths, writes its arguments into hard-coded cells, prints, and calls
 * Dispose, so one instance serves one printed document. DataGridViewToExcel,
 * getDataReaderFromExcel and ExcelToDataBase are static and create their own Excel instance or
 * connection rather than using instance fields.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace enforceLawSystem.DataClass
{
	/// <summary>
	/// Instance helpers need a successful OpenWorkbook first, because WorkBook and WorkSheet1 stay
	/// null until then. Overloads that take a sheet name look it up in WorkBook.Worksheets by name,
	/// so an unknown name makes that lookup throw inside Excel.
	/// </summary>
	internal class ClassExcelHelper
	{
		/// <summary>
		/// Created by the constructor and cleared at the end of Dispose. OpenWorkbook treats a null
		/// value as Excel being unavailable.
		/// </summary>
		private Microsoft.Office.Interop.Excel.Application ExcelApp = null;

		/// <summary>
		/// Holds the workbook from the latest OpenWorkbook call. Opening another file replaces the
		/// reference, and the earlier workbook is not closed here.
		/// </summary>
		public Workbook WorkBook = null;

		/// <summary>
		/// The current sheet. It is set to sheet 1 on open and changed through
		/// CurrentWorksheetIndex. Every overload without a sheet name resolves to this sheet's
		/// Name, and the print methods write only to this sheet.
		/// </summary>
		public Worksheet WorkSheet1 = null;

		/// <summary>
		/// Passed for each optional COM argument so that Excel applies its own default for that
		/// parameter.
		/// </summary>
		private object oMissing = Missing.Value;

		/// <summary>
		/// Each template path is built once, when the class is first used, from the folder of the
		/// running executable plus a template subfolder. The print methods open these files in
		/// place, so the files must exist there. Dispose closes the changed workbook without
		/// saving, which leaves each file unchanged on disk after printing.
		/// </summary>
		public static string strFileAddressLiAnShenPiBiao = System.Windows.Forms.Application.StartupPath + "\\template\\立案审批表.xls";

		public static string strFileAddressAnJianChuLiYiJianShu = System.Windows.Forms.Application.StartupPath + "\\template\\案件处理意见书.xls";

		public static string strFileAddressAnJianChuLiYiJianShuPage1 = System.Windows.Forms.Application.StartupPath + "\\template\\案件处理意见书第1页.xls";

		public static string strFileAddressAnJianChuLiYiJianShuPage2 = System.Windows.Forms.Application.StartupPath + "\\template\\案件处理意见书第2页.xls";

		public static string strFileAddressWenShuSongDaHuiZheng = System.Windows.Forms.Application.StartupPath + "\\template\\文书送达回证.xls";

		public static string strFileAddressZhengJuDengJiBaoCunQingDan = System.Windows.Forms.Application.StartupPath + "\\template\\证据登记保存清单.xls";

		public static string strFileAddressXianChangBiLu = System.Windows.Forms.Application.StartupPath + "\\template\\现场笔录.xls";

		public static string strFileAddressChuFaJieAnBaoGao = System.Windows.Forms.Application.StartupPath + "\\template\\处罚结案报告.xls";

		public static string strFileAddressJuanNeiMuLu_GuangXi = System.Windows.Forms.Application.StartupPath + "\\template\\卷内目录_广西.xls";

		public static string strFileAddressBeiKaoBiao = System.Windows.Forms.Application.StartupPath + "\\template\\备考表.xls";

		/// <summary>
		/// Used by the printExcelLiAnShenPiBiao overload that takes fifteen strings, not by a
		/// method with a matching name.
		/// </summary>
		public static string strFileAddressQiangZhiCuoShiShenPiBiao = System.Windows.Forms.Application.StartupPath + "\\template\\道路运输行政强制措施审批表.xls";

		public static string strFileAddressQiangZhiCuoShiXianChangBiLu = System.Windows.Forms.Application.StartupPath + "\\template\\行政强制措施现场笔录.xls";

		public static string strFileAddressXingZhengQiangZhiJieAnBaoGao = System.Windows.Forms.Application.StartupPath + "\\template\\行政强制结案报告.xls";

		public static string strFileAddressYanChangKouYaQiXianShenPiBiao = System.Windows.Forms.Application.StartupPath + "\\template\\延长扣押期限审批表.xls";

		public static string strFileAddressQiangZhiCuoShiKouYaQingDan = System.Windows.Forms.Application.StartupPath + "\\template\\交通运输行政强制措施扣押清单.xls";

		/// <summary>
		/// Shared by all calls to getDataReaderFromExcel, and each call overwrites it with a new
		/// connection. The reader returned by that call closes its own connection when the reader
		/// is closed.
		/// </summary>
		public static OleDbConnection conn_excel;

		/// <summary>
		/// Write-only and 1-based, like Excel's Worksheets collection. With three sheets, values 1
		/// to 3 select a sheet, while 0 or 4 throw ArgumentException before Excel is asked.
		/// Requires an open WorkBook.
		/// </summary>
		public int CurrentWorksheetIndex
		{
			set
			{
				if (value <= 0 || value > this.WorkBook.Worksheets.Count)
				{
					throw new ArgumentException("索引超出范围");
				}
				this.WorkSheet1 = (this.WorkBook.Worksheets[value] as Worksheet);
			}
		}

		/// <summary>
		/// Starts Excel while the object is built, so constructing an instance throws when Excel
		/// cannot be started. The field is null at this point, so the check always passes.
		/// </summary>
		public ClassExcelHelper()
		{
			if (this.ExcelApp == null)
			{
				this.ExcelApp = new ApplicationClass();
			}
		}

		/// <summary>
		/// Tears down the Excel process owned by this instance. Any unsaved workbook is closed
		/// without saving, and Excel is told to quit. The sheet, workbook and application
		/// references are then released, and the collector runs repeatedly so the runtime wrappers
		/// are finalized and Excel can exit. Every exception inside is swallowed, so Dispose does
		/// not throw, but a failure part-way skips the remaining steps.
		/// </summary>
		public void Dispose()
		{
			try
			{
				if (this.ExcelApp != null)
				{
					// Closing without saving discards the values the print methods wrote, so the
					// template keeps its original content.
					if (!this.WorkBook.Saved)
					{
						this.Close(false);
					}
					this.ExcelApp.Quit();
					// References are released from child to parent: sheet, then workbook, then
					// application.
					Marshal.ReleaseComObject(this.WorkSheet1);
					Marshal.ReleaseComObject(this.WorkBook);
					Marshal.ReleaseComObject(this.ExcelApp);
					// Each call collects up to the generation that the given wrapper currently
					// lives in.
					GC.Collect(GC.GetGeneration(this.WorkSheet1));
					GC.Collect(GC.GetGeneration(this.WorkBook));
					GC.Collect(GC.GetGeneration(this.ExcelApp));
					// Clearing the field makes a later OpenWorkbook on this instance report Excel
					// as unavailable instead of using a quit application.
					if (this.ExcelApp != null)
					{
						this.ExcelApp = null;
					}
					// Runs two rounds of collect and wait. Finalizers run in the first round can
					// free further wrappers, which the second round collects.
					GC.WaitForPendingFinalizers();
					GC.Collect();
					GC.WaitForPendingFinalizers();
					GC.Collect();
				}
			}
			catch
			{
			}
			finally
			{
				GC.Collect();
			}
		}

		/// <summary>
		/// Opens fileName in this instance's Excel and makes its first worksheet current. Returns
		/// false after a message box when Excel is not available or the open throws, and the
		/// message includes the exception text. The failure path does not call Dispose, so the
		/// Excel process stays with this object.
		/// </summary>
		public bool OpenWorkbook(string fileName)
		{
			bool result;
			if (this.ExcelApp == null)
			{
				MessageBox.Show("您的系统无法打开Excel程序，请将此问题提交给系统管理员。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				result = false;
			}
			else
			{
				try
				{
					// Every optional argument after the file name is left missing, so Excel's
					// defaults apply for read-only mode, passwords, format and similar settings.
					this.WorkBook = this.ExcelApp.Workbooks.Open(fileName, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					if (this.WorkBook.Worksheets.Count > 0)
					{
						this.WorkSheet1 = (this.WorkBook.Worksheets[1] as Worksheet);
					}
					result = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show("打开电子表格出错。错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					result = false;
				}
			}
			return result;
		}

		public Worksheet AddSheet(string sheetName)
		{
			// With Before and After both missing, Excel inserts the new sheet before the active
			// sheet. WorkSheet1 is not changed to the new sheet.
			Worksheet worksheet = (Worksheet)this.WorkBook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
			// A name already used in the workbook makes this assignment throw, and the sheet stays
			// added under Excel's default name.
			worksheet.Name = sheetName;
			return worksheet;
		}

		/// <summary>
		/// Alerts are off only around Delete so that Excel does not stop for a confirmation dialog.
		/// If Delete throws, DisplayAlerts stays false for this Excel instance.
		/// </summary>
		public void DeleteSheet(string sheetName)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetName] as Worksheet;
			this.ExcelApp.DisplayAlerts = false;
			worksheet.Delete();
			this.ExcelApp.DisplayAlerts = true;
		}

		public void Save()
		{
			if (this.WorkBook != null)
			{
				this.WorkBook.Save();
			}
		}

		public void Close(bool isSave)
		{
			this.WorkBook.Close(isSave, this.oMissing, this.oMissing);
		}

		public void SetRangeValue(string range, object value)
		{
			this.SetRangeValue(this.WorkSheet1.Name, range, value);
		}

		public void SetRangeValue(string sheetName, string range, object value)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetName] as Worksheet;
			// Assigning one value to a multi-cell range such as A1:B2 writes that value into every
			// cell of the range.
			worksheet.get_Range(range, this.oMissing).Value2 = value;
		}

		/// <summary>
		/// Removes the cells of rangeStr and shifts the cells to their right leftwards into the
		/// gap; rows above and below are untouched. For example, deleting B2 moves C2 to B2 and D2
		/// to C2.
		/// </summary>
		public void DeleteRange(string sheetName, string rangeStr)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetName] as Worksheet;
			worksheet.get_Range(rangeStr, this.oMissing).Delete(XlDeleteShiftDirection.xlShiftToLeft);
		}

		public void DeleteRange(string rangeStr)
		{
			this.DeleteRange(this.WorkSheet1.Name, rangeStr);
		}

		/// <summary>
		/// range1 and range2 are corner cells, or ranges whose bounding block is merged.
		/// Merge(true) merges across, so each row of the block becomes its own merged cell. A1 to
		/// C2 therefore gives A1:C1 and A2:C2, not one block two rows high.
		/// </summary>
		public void Merge(string sheetName, string range1, string range2)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetName] as Worksheet;
			Microsoft.Office.Interop.Excel.Range range3 = worksheet.get_Range(range1, range2);
			range3.Merge(true);
		}

		public void Merge(string range1, string range2)
		{
			this.Merge(this.WorkSheet1.Name, range1, range2);
		}

		/// <summary>
		/// fontSize is in points. height sets the height in points of every row the range touches,
		/// so it also affects cells outside the range on those rows. horizontalStyle takes a
		/// Constants value such as xlCenter or xlLeft.
		/// </summary>
		public void SetCellProperty(string sheetName, string rangeStr, double fontSize, string fontName, double height, Constants horizontalStyle)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetName] as Worksheet;
			Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(rangeStr, this.oMissing);
			range.Font.Size = fontSize;
			range.Font.Name = fontName;
			range.RowHeight = height;
			range.HorizontalAlignment = horizontalStyle;
		}

		public void SetCellProperty(string range, double fontSize, string fontName, double height, Constants horizontalStyle)
		{
			this.SetCellProperty(this.WorkSheet1.Name, range, fontSize, fontName, height, horizontalStyle);
		}

		/// <summary>
		/// Sets only the four outer edges of the range. The inner lines between its cells keep
		/// their current style.
		/// </summary>
		public void SetRangeBorderStyle(string sheetName, string rangeStr, XlLineStyle topStyle, XlLineStyle rightStyle, XlLineStyle bottomStyle, XlLineStyle leftStyle)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetName] as Worksheet;
			Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(rangeStr, this.oMissing);
			range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = topStyle;
			range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = rightStyle;
			range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = bottomStyle;
			range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = leftStyle;
		}

		public void SetRangeBorderStyle(string rangeStr, XlLineStyle topStyle, XlLineStyle rightStyle, XlLineStyle bottomStyle, XlLineStyle leftStyle)
		{
			this.SetRangeBorderStyle(this.WorkSheet1.Name, rangeStr, topStyle, rightStyle, bottomStyle, leftStyle);
		}

		/// <summary>
		/// format is an Excel number format code, such as @ for text or 0.00 for two decimals. It
		/// applies to every cell in the range.
		/// </summary>
		public void SetRangeNumberFormat(string sheetName, string rangeStr, string format)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetName] as Worksheet;
			Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(rangeStr, this.oMissing);
			range.NumberFormat = format;
		}

		public void SetRangeNumberFormat(string rangeStr, string format)
		{
			this.SetRangeNumberFormat(this.WorkSheet1.Name, rangeStr, format);
		}

		/// <summary>
		/// Writes dt into WorkSheet1 one cell at a time. startX is the 1-based row and startY the
		/// 1-based column of the top-left cell. With startX 2 and startY 3, dt.Rows[0][0] lands in
		/// C2 and dt.Rows[1][2] in E3. Column names are not written, and an empty table writes
		/// nothing.
		/// </summary>
		public void AddTable(System.Data.DataTable dt, int startX, int startY)
		{
			for (int i = 0; i <= dt.Rows.Count - 1; i++)
			{
				for (int j = 0; j <= dt.Columns.Count - 1; j++)
				{
					// Each assignment is a separate COM call into Excel.
					this.WorkSheet1.Cells[i + startX, j + startY] = dt.Rows[i][j];
				}
			}
		}

		public void AddPageBreak(string rangeStr, int lineNumber)
		{
			// The break is added to WorkSheet1 before row lineNumber, anchored at column A of that
			// row. With lineNumber 30, the page after the break starts at row 30.
			this.WorkSheet1.HPageBreaks.Add(this.WorkSheet1.get_Range("A" + lineNumber.ToString(), this.oMissing));
		}

		public void AddPageBreak(int lineNumber)
		{
			this.AddPageBreak(this.WorkSheet1.Name, lineNumber);
		}

		/// <summary>
		/// Copies within WorkSheet1. The destination can be just its top-left cell, so copying
		/// A1:C3 to E1 fills E1:G3 with both values and formats.
		/// </summary>
		public void CopyRange2Range(string sheetFromRange, string sheetToRange)
		{
			this.CopyRange2Range(this.WorkSheet1.Name, this.WorkSheet1.Name, sheetFromRange, sheetToRange);
		}

		/// <summary>
		/// Both names are looked up in the same WorkBook, so this copies only between sheets of one
		/// workbook. Because a destination is given, the clipboard is not used.
		/// </summary>
		public void CopyRange2Range(string sheetFromName, string sheetToName, string sheetFromRange, string sheetToRange)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetFromName] as Worksheet;
			Worksheet worksheet2 = this.WorkBook.Worksheets[sheetToName] as Worksheet;
			worksheet.get_Range(sheetFromRange, this.oMissing).Copy(worksheet2.get_Range(sheetToRange, this.oMissing));
		}

		public void MoveRange2Range(string FromRange, string ToRange)
		{
			this.MoveRange2Range(this.WorkSheet1.Name, FromRange, ToRange);
		}

		/// <summary>
		/// Cut with a destination moves contents and formatting and leaves the source cells empty.
		/// Both ranges are on the sheet named by sheetName.
		/// </summary>
		public void MoveRange2Range(string sheetName, string FromRange, string ToRange)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetName] as Worksheet;
			worksheet.get_Range(FromRange, this.oMissing).Cut(worksheet.get_Range(ToRange, this.oMissing));
		}

		public void ResetPrintArea()
		{
			this.SetPrintArea(this.WorkSheet1.Name, "");
		}

		public void ResetPrintArea(string sheetName)
		{
			this.SetPrintArea(sheetName, "");
		}

		public void SetPrintArea(string area)
		{
			this.SetPrintArea(this.WorkSheet1.Name, area);
		}

		/// <summary>
		/// area uses A1 references such as $A$1:$H$40. The setting is part of the sheet's page
		/// setup and applies to every later PrintOut of that sheet.
		/// </summary>
		public void SetPrintArea(string sheetName, string area)
		{
			Worksheet worksheet = this.WorkBook.Worksheets[sheetName] as Worksheet;
			worksheet.PageSetup.PrintArea = area;
		}

		/// <summary>
		/// Puts WorkSheet1's used range on the clipboard, covering everything from the first to the
		/// last cell holding data or formatting. Does nothing when no sheet is current.
		/// </summary>
		public void Copy()
		{
			if (this.WorkSheet1 != null)
			{
				try
				{
					// A failed Select is ignored so the copy below still runs.
					this.WorkSheet1.UsedRange.Select();
				}
				catch
				{
				}
				this.WorkSheet1.UsedRange.Copy(this.oMissing);
			}
		}

		/// <summary>
		/// Exports the grid into a new workbook in a visible Excel instance that is left for the
		/// user; nothing is saved. Returns false when the grid has no rows, when the user answers
		/// No to the confirmation, or when Excel cannot start, and true after the export. While the
		/// export runs, a progress bar and label are laid over the disabled grid.
		/// </summary>
		public static bool DataGridViewToExcel(DataGridView dataGridView1)
		{
			bool result;
			if (dataGridView1.RowCount <= 0)
			{
				MessageBox.Show("当前容器无数据,无法导出。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				result = false;
			}
			else if (MessageBox.Show("确定要导出数据吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes)
			{
				result = false;
			}
			else
			{
				ProgressBar progressBar = new ProgressBar();
				progressBar.Parent = dataGridView1;
				progressBar.Height = 29;
				// Centers the bar across the grid at one third of its height. For an 800 by 600
				// grid, the bar is 400 wide at left 200 and top (600 - 29) / 3 = 190, using
				// integer division.
				progressBar.Width = dataGridView1.Width / 2;
				progressBar.Left = (dataGridView1.Width - progressBar.Width) / 2;
				progressBar.Top = (dataGridView1.Height - progressBar.Height) / 3;
				progressBar.Visible = true;
				progressBar.Minimum = 0;
				// The value becomes 1 after the header row and i + 2 after data row i. With 10
				// rows, the last row sets it to 11, which equals this maximum.
				progressBar.Maximum = dataGridView1.RowCount + 1;
				progressBar.Step = 1;
				progressBar.Value = 0;
				System.Windows.Forms.Label label = new System.Windows.Forms.Label();
				label.Parent = dataGridView1;
				label.Visible = false;
				label.BackColor = Color.Transparent;
				label.Text = "正在导出数据。。。";
				label.Font = new System.Drawing.Font("微软雅黑", 12f);
				label.Enabled = true;
				label.ForeColor = Color.Black;
				// Centers the label under the bar using the label's Width as it is at this moment.
				label.Left = progressBar.Left + (progressBar.Width - label.Width) / 2;
				label.Top = progressBar.Top + progressBar.Height + 10;
				label.Visible = true;
				// The grid stays disabled until the export finishes or Excel fails to start; both
				// paths re-enable it.
				dataGridView1.Enabled = false;
				// Creating the instance throws when Excel is missing or fails to start.
				Microsoft.Office.Interop.Excel.Application application = null;
				try
				{
					application = new ApplicationClass();
				}
				catch
				{
				}
				if (application == null)
				{
					// On failure, the overlay is removed and the grid re-enabled before the
					// message, so the grid is left as it was before the call.
					progressBar.Dispose();
					label.Dispose();
					dataGridView1.Enabled = true;
					MessageBox.Show("您的系统无法打开Excel程序，请将此问题提交给系统管理员。", "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					result = false;
				}
				else
				{
					// xlWBATWorksheet creates a workbook with a single worksheet, and that sheet
					// receives all output.
					Workbook workbook = application.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
					Worksheet worksheet = (Worksheet)workbook.Worksheets[1];
					// Headers of grid columns 0 to ColumnCount - 2 go to row 1 from column B
					// onward, leaving column A for the sequence number. A grid with 5 columns
					// yields headers in B1 to E1 taken from columns 0 to 3.
					for (int i = 0; i < dataGridView1.ColumnCount - 1; i++)
					{
						worksheet.Cells[1, i + 2] = dataGridView1.Columns[i].HeaderText.Trim();
					}
					worksheet.Cells[1, 1] = "序号";
					progressBar.Value = 1;
					for (int j = 0; j < dataGridView1.ColumnCount - 1; j++)
					{
						// Number formats are set on each column block from row 2 to row RowCount +
						// 2 before any value is written. DateTime columns get a year-month-day
						// date format. All others get the text format @, so long digit strings are
						// kept as typed instead of being turned into numbers.
						Microsoft.Office.Interop.Excel.Range range = worksheet.get_Range(worksheet.Cells[2, j + 2], worksheet.Cells[dataGridView1.RowCount + 2, j + 2]);
						// The value type is compared by its full name, so a nullable DateTime
						// column, whose full name is different, gets the text format.
						if (dataGridView1.Columns[j].ValueType.ToString().Trim() == "System.DateTime")
						{
							range.NumberFormat = "yyyy-m-d";
						}
						else
						{
							range.NumberFormat = "@";
						}
					}
					for (int i = 0; i < dataGridView1.RowCount; i++)
					{
						// Grid row i goes to sheet row i + 2, with i + 1 as its sequence number in
						// column A. Three grid rows fill sheet rows 2 to 4, numbered 1 to 3.
						worksheet.Cells[i + 2, 1] = i + 1;
						for (int j = 0; j < dataGridView1.ColumnCount - 1; j++)
						{
							// Each value is written as trimmed text. Convert.ToString turns a null
							// cell value into an empty string.
							worksheet.Cells[i + 2, j + 2] = Convert.ToString(dataGridView1[j, i].Value).Trim();
						}
						progressBar.Value = i + 2;
					}
					// Excel is shown only after all cells are written. The application and
					// workbook are then left open and unreleased for the user.
					application.Visible = true;
					// AutoFit runs after the values are written, so the widths fit both the
					// headers and the data.
					worksheet.Columns.EntireColumn.AutoFit();
					progressBar.Visible = false;
					dataGridView1.Enabled = true;
					progressBar.Dispose();
					label.Dispose();
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Opens an .xls file through the Jet 4.0 provider. Excel 8.0 selects the binary workbook
		/// format, and HDR=Yes makes the first sheet row the column names rather than data. IMEX=1
		/// makes columns with mixed types read as text. strSQL addresses sheets as tables, as in
		/// select * from [sheet1$]. If Open throws, the exception reaches the caller and no reader
		/// exists.
		/// </summary>
		public static OleDbDataReader getDataReaderFromExcel(string strFilePath, string strSQL)
		{
			ClassExcelHelper.conn_excel = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strFilePath + ";Extended Properties='Excel 8.0;HDR=Yes;IMEX=1';");
			ClassExcelHelper.conn_excel.Open();
			OleDbCommand oleDbCommand = new OleDbCommand(strSQL, ClassExcelHelper.conn_excel);
			try
			{
				// CommandBehavior.CloseConnection makes closing the returned reader also close its
				// connection, so the caller must close the reader.
				return oleDbCommand.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				// No reader takes the connection over, so it is closed here.
				ClassExcelHelper.conn_excel.Close();
				throw;
			}
		}

		/// <summary>
		/// Lets the user pick an .xls file and inserts the rows of its first sheet into the
		/// personnel table. Returns false when the dialog is cancelled, the sheet cannot be read,
		/// it has no data rows, or it has fewer than five columns. Otherwise it returns true, even
		/// if some rows failed. A log window shows progress and stays open afterwards with the
		/// totals.
		/// </summary>
		public static bool ExcelToDataBase()
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.DefaultExt = "xls";
			openFileDialog.Filter = "电子文档|*.xls";
			bool result;
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				result = false;
			}
			else
			{
				// The log window is built in code and shown modeless. It has no border, title bar
				// or close box until the import finishes.
				Form form = new Form();
				form.Height = 400;
				form.Width = 500;
				form.BackColor = SystemColors.Control;
				form.FormBorderStyle = FormBorderStyle.None;
				form.StartPosition = FormStartPosition.CenterScreen;
				Panel panel = new Panel();
				panel.Parent = form;
				panel.Dock = DockStyle.Fill;
				RichTextBox richTextBox = new RichTextBox();
				richTextBox.Parent = panel;
				richTextBox.Width = panel.Width - 10;
				richTextBox.Height = panel.Height - 10;
				richTextBox.Left = panel.Left + 5;
				richTextBox.Top = panel.Top + 5;
				richTextBox.Font = new System.Drawing.Font("微软雅黑", 14f);
				// Every log line written by this method starts with the current time of day.
				richTextBox.Text = DateTime.Now.TimeOfDay.ToString() + "   开始导入数据。\n";
				form.Show();
				OleDbDataReader dataReaderFromExcel;
				try
				{
					// The sheet is read as the table [sheet1$]. Any failure while opening the file
					// or running the query ends the import here, after the log window is closed.
					dataReaderFromExcel = ClassExcelHelper.getDataReaderFromExcel(openFileDialog.FileName, "select * from [sheet1$]");
				}
				catch (Exception)
				{
					MessageBox.Show("无法打开EXCEL表格的SHEET1表。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					form.Close();
					form.Dispose();
					result = false;
					return result;
				}
				// HasRows is false when the sheet holds only its first row, because HDR=Yes turns
				// that row into column names.
				if (!dataReaderFromExcel.HasRows)
				{
					dataReaderFromExcel.Close();
					MessageBox.Show("导入的文档无数据，结束作业。", "结束", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					form.Close();
					form.Dispose();
					result = false;
				}
				else if (dataReaderFromExcel.FieldCount < 5)
				{
					dataReaderFromExcel.Close();
					MessageBox.Show("导入的文档数据列不足5列，不符合导入标准，自动结束本次作业。", "结束", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					form.Close();
					form.Dispose();
					result = false;
				}
				else
				{
					// Columns are used by position: 0 goes to cardID, 1 to name, 2 to licenseID1,
					// 3 is looked up for licenseTypeID1, and 4 becomes licenseEffectEnd1. Columns
					// after the fifth are ignored. rowCount counts data rows read and
					// importedCount counts successful inserts, so 10 rows with 2 failures end with
					// 10 and 8 in the final log line.
					int rowCount = 0;
					int importedCount = 0;
					// logText keeps the start line plus one line per failed row. The progress line
					// is added only when the box is displayed, so each new row replaces the
					// previous progress line instead of piling up.
					string logText = richTextBox.Text.Trim();
					ClassDBHelper dBHelper = new ClassDBHelper();
					aboutDB aboutDB = new aboutDB(dBHelper);
					while (dataReaderFromExcel.Read())
					{
						rowCount++;
						richTextBox.Text = logText + "\n 正在导入第" + rowCount + "行数据。";
						// The license type ID comes from a LIKE match on the text in column 3.
						// Single quotes are doubled so the text stays inside the SQL string
						// literal. The returned string is stored in licenseTypeID1 exactly as
						// returned.
						string licenseTypeID = aboutDB.getFiledValueWithSQL("select licenseTypeID from licenseType where licenseTypeDescribe like '%" + dataReaderFromExcel[3].ToString().Trim().Replace("'", "''") + "%'");
						// An empty expiry cell is stored as 1800-01-01. Non-empty text that does
						// not parse as a date makes the row fail like a failed insert. The date is
						// embedded using the current culture's DateTime.ToString format. Both
						// timestamps come from the database's getdate().
						string strEffectEnd = dataReaderFromExcel[4].ToString().Trim();
						DateTime dateEffectEnd = new DateTime(1800, 1, 1);
						bool isDate = strEffectEnd == "" || DateTime.TryParse(strEffectEnd, out dateEffectEnd);
						// Text columns are embedded as SQL literals with single quotes doubled.
						// dateEffectEnd.Date drops any time part before the date is turned into
						// text.
						string insertSql = "insert into personnel (cardID,name,licenseID1,licenseTypeID1,licenseEffectEnd1,itemInsertTime,itemLastEditTime) values ('" + dataReaderFromExcel[0].ToString().Trim().Replace("'", "''") + "','" + dataReaderFromExcel[1].ToString().Trim().Replace("'", "''") + "','" + dataReaderFromExcel[2].ToString().Trim().Replace("'", "''") + "','" + licenseTypeID + "','" + dateEffectEnd.Date + "',getdate(),getdate())";
						// Because of the short-circuit &&, a row with an unparsable date never
						// reaches the database.
						if (isDate && dBHelper.executeWithSQL(insertSql, false))
						{
							importedCount++;
						}
						else
						{
							// The failed row's card ID is logged as read, without trimming.
							logText += "\n导入身份证号为" + dataReaderFromExcel[0] + "的记录时出错。";
						}
					}
					// The final line adds the end time and the two counts to the log, replacing
					// the last progress line.
					richTextBox.Text = logText + "\n" + DateTime.Now.TimeOfDay.ToString() + "导入完毕，此次操作共导入Excel表格" + rowCount + "行数据中的" + importedCount + "行数据。";
					dataReaderFromExcel.Close();
					// Giving the finished window a border also gives it a title bar with a close
					// box, so the user can dismiss it. This method does not close it.
					form.FormBorderStyle = FormBorderStyle.FixedSingle;
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// Fills the template at strFileAddressLiAnShenPiBiao and prints it. Cell rows and columns
		/// are 1-based and fixed to the template's layout, so moving a field in the template means
		/// changing the matching Cells index here. Returns false when the template cannot be
		/// opened; on that path, Dispose is not called. After printing, or after a message box when
		/// filling or printing throws, Dispose quits Excel, so the instance cannot print a second
		/// document.
		/// </summary>
		public bool printExcelLiAnShenPiBiao(string strWenShuID, string strCaseFrom, string strShouAnShiJian, string strCaseReason, string strPartyName, string strPartySexes, string strPartyAge, string strPartyAddress, string strPartyIDCardNumber, string strPartyPhone, string strPartyName2, string strPartyLeader, string strPartyAddress2, string strPartyPhone2, string strAnJianJiBenQingKuang, string strLiAnYiJu, string strShouAnJiGouYiJian, string strFuZeRenShenPiYiJian, string strComment)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressLiAnShenPiBiao))
				{
					result = false;
				}
				else
				{
					// Party fields use columns D, F and H on rows 5 to 8, and the long texts use
					// column B on rows 9, 10, 13 and 16.
					this.WorkSheet1.Cells[2, 1] = strWenShuID;
					this.WorkSheet1.Cells[3, 2] = strCaseFrom;
					this.WorkSheet1.Cells[3, 7] = strShouAnShiJian;
					this.WorkSheet1.Cells[4, 2] = strCaseReason;
					this.WorkSheet1.Cells[5, 4] = strPartyName;
					this.WorkSheet1.Cells[5, 6] = strPartySexes;
					this.WorkSheet1.Cells[5, 8] = strPartyAge;
					this.WorkSheet1.Cells[6, 4] = strPartyAddress;
					this.WorkSheet1.Cells[6, 6] = strPartyIDCardNumber;
					this.WorkSheet1.Cells[6, 8] = strPartyPhone;
					this.WorkSheet1.Cells[7, 4] = strPartyName2;
					this.WorkSheet1.Cells[7, 8] = strPartyLeader;
					this.WorkSheet1.Cells[8, 4] = strPartyAddress2;
					this.WorkSheet1.Cells[8, 8] = strPartyPhone2;
					this.WorkSheet1.Cells[9, 2] = strAnJianJiBenQingKuang;
					this.WorkSheet1.Cells[10, 2] = strLiAnYiJu;
					this.WorkSheet1.Cells[10, 7] = strShouAnJiGouYiJian;
					this.WorkSheet1.Cells[13, 2] = strFuZeRenShenPiYiJian;
					this.WorkSheet1.Cells[16, 2] = strComment;
					// PrintOut with every argument missing prints one copy of all pages of the
					// sheet on the default printer, without preview.
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Prints the single-template version of this form. It fills the same top fields and five
		/// evidence rows as printExcelAnJianChuLiYiJianShuPage1, plus three opinion blocks at rows
		/// 28, 38 and 48 of the same sheet.
		/// </summary>
		public bool printExcelAnJianChuLiYiJianShuAll(string strCaseReason, string strZhiFa1, string strZhiFa2, string strPartyName, string strPartySexes, string strPartyAge, string strPartyAddress, string strPartyPost, string strPartyName2, string strPartyLeader, string strPartyAddress2, string strPartyPhone2, string strWeiFaShiShi, string strXuHao1, string strZhengJu1, string strGuiGe1, string strShuLiang1, string strXuHao2, string strZhengJu2, string strGuiGe2, string strShuLiang2, string strXuHao3, string strZhengJu3, string strGuiGe3, string strShuLiang3, string strXuHao4, string strZhengJu4, string strGuiGe4, string strShuLiang4, string strXuHao5, string strZhengJu5, string strGuiGe5, string strShuLiang5, string strChuLiYiJian, string strShenHeYiJian, string strJiGuanYiJian)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressAnJianChuLiYiJianShu))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 3] = strCaseReason;
					// The two names share cell S2, separated by a line feed. They appear on two
					// lines only if the cell wraps text.
					this.WorkSheet1.Cells[2, 19] = strZhiFa1 + "\n" + strZhiFa2;
					this.WorkSheet1.Cells[3, 7] = strPartyName;
					this.WorkSheet1.Cells[3, 13] = strPartySexes;
					this.WorkSheet1.Cells[3, 19] = strPartyAge;
					this.WorkSheet1.Cells[4, 7] = strPartyAddress;
					this.WorkSheet1.Cells[4, 19] = strPartyPost;
					this.WorkSheet1.Cells[5, 8] = strPartyName2;
					this.WorkSheet1.Cells[6, 8] = strPartyLeader;
					this.WorkSheet1.Cells[7, 8] = strPartyAddress2;
					this.WorkSheet1.Cells[8, 8] = strPartyPhone2;
					this.WorkSheet1.Cells[9, 3] = strWeiFaShiShi;
					// Rows 23 to 27 hold evidence items 1 to 5, and each row writes four values to
					// columns C, E, N and U.
					this.WorkSheet1.Cells[23, 3] = strXuHao1;
					this.WorkSheet1.Cells[23, 5] = strZhengJu1;
					this.WorkSheet1.Cells[23, 14] = strGuiGe1;
					this.WorkSheet1.Cells[23, 21] = strShuLiang1;
					this.WorkSheet1.Cells[24, 3] = strXuHao2;
					this.WorkSheet1.Cells[24, 5] = strZhengJu2;
					this.WorkSheet1.Cells[24, 14] = strGuiGe2;
					this.WorkSheet1.Cells[24, 21] = strShuLiang2;
					this.WorkSheet1.Cells[25, 3] = strXuHao3;
					this.WorkSheet1.Cells[25, 5] = strZhengJu3;
					this.WorkSheet1.Cells[25, 14] = strGuiGe3;
					this.WorkSheet1.Cells[25, 21] = strShuLiang3;
					this.WorkSheet1.Cells[26, 3] = strXuHao4;
					this.WorkSheet1.Cells[26, 5] = strZhengJu4;
					this.WorkSheet1.Cells[26, 14] = strGuiGe4;
					this.WorkSheet1.Cells[26, 21] = strShuLiang4;
					this.WorkSheet1.Cells[27, 3] = strXuHao5;
					this.WorkSheet1.Cells[27, 5] = strZhengJu5;
					this.WorkSheet1.Cells[27, 14] = strGuiGe5;
					this.WorkSheet1.Cells[27, 21] = strShuLiang5;
					this.WorkSheet1.Cells[28, 3] = strChuLiYiJian;
					this.WorkSheet1.Cells[38, 3] = strShenHeYiJian;
					this.WorkSheet1.Cells[48, 3] = strJiGuanYiJian;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills the first-page template with the same cells as printExcelAnJianChuLiYiJianShuAll
		/// from row 2 to row 27. The opinion blocks are printed by
		/// printExcelAnJianChuLiYiJianShuPage2.
		/// </summary>
		public bool printExcelAnJianChuLiYiJianShuPage1(string strCaseReason, string strZhiFa1, string strZhiFa2, string strPartyName, string strPartySexes, string strPartyAge, string strPartyAddress, string strPartyPost, string strPartyName2, string strPartyLeader, string strPartyAddress2, string strPartyPhone2, string strWeiFaShiShi, string strXuHao1, string strZhengJu1, string strGuiGe1, string strShuLiang1, string strXuHao2, string strZhengJu2, string strGuiGe2, string strShuLiang2, string strXuHao3, string strZhengJu3, string strGuiGe3, string strShuLiang3, string strXuHao4, string strZhengJu4, string strGuiGe4, string strShuLiang4, string strXuHao5, string strZhengJu5, string strGuiGe5, string strShuLiang5, string strChuLiYiJian, string strShenHeYiJian, string strJiGuanYiJian)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressAnJianChuLiYiJianShuPage1))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 3] = strCaseReason;
					this.WorkSheet1.Cells[2, 19] = strZhiFa1 + "\n" + strZhiFa2;
					this.WorkSheet1.Cells[3, 7] = strPartyName;
					this.WorkSheet1.Cells[3, 13] = strPartySexes;
					this.WorkSheet1.Cells[3, 19] = strPartyAge;
					this.WorkSheet1.Cells[4, 7] = strPartyAddress;
					this.WorkSheet1.Cells[4, 19] = strPartyPost;
					this.WorkSheet1.Cells[5, 8] = strPartyName2;
					this.WorkSheet1.Cells[6, 8] = strPartyLeader;
					this.WorkSheet1.Cells[7, 8] = strPartyAddress2;
					this.WorkSheet1.Cells[8, 8] = strPartyPhone2;
					this.WorkSheet1.Cells[9, 3] = strWeiFaShiShi;
					this.WorkSheet1.Cells[23, 3] = strXuHao1;
					this.WorkSheet1.Cells[23, 5] = strZhengJu1;
					this.WorkSheet1.Cells[23, 14] = strGuiGe1;
					this.WorkSheet1.Cells[23, 21] = strShuLiang1;
					this.WorkSheet1.Cells[24, 3] = strXuHao2;
					this.WorkSheet1.Cells[24, 5] = strZhengJu2;
					this.WorkSheet1.Cells[24, 14] = strGuiGe2;
					this.WorkSheet1.Cells[24, 21] = strShuLiang2;
					this.WorkSheet1.Cells[25, 3] = strXuHao3;
					this.WorkSheet1.Cells[25, 5] = strZhengJu3;
					this.WorkSheet1.Cells[25, 14] = strGuiGe3;
					this.WorkSheet1.Cells[25, 21] = strShuLiang3;
					this.WorkSheet1.Cells[26, 3] = strXuHao4;
					this.WorkSheet1.Cells[26, 5] = strZhengJu4;
					this.WorkSheet1.Cells[26, 14] = strGuiGe4;
					this.WorkSheet1.Cells[26, 21] = strShuLiang4;
					this.WorkSheet1.Cells[27, 3] = strXuHao5;
					this.WorkSheet1.Cells[27, 5] = strZhengJu5;
					this.WorkSheet1.Cells[27, 14] = strGuiGe5;
					this.WorkSheet1.Cells[27, 21] = strShuLiang5;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills the second-page template, which holds only the three opinion blocks. Their rows
		/// are those of the combined template moved up by 27, so 28, 38 and 48 become 1, 11 and 21.
		/// It takes the same parameter list as the Page1 method, and of those arguments only
		/// strChuLiYiJian, strShenHeYiJian and strJiGuanYiJian are written.
		/// </summary>
		public bool printExcelAnJianChuLiYiJianShuPage2(string strCaseReason, string strZhiFa1, string strZhiFa2, string strPartyName, string strPartySexes, string strPartyAge, string strPartyAddress, string strPartyPost, string strPartyName2, string strPartyLeader, string strPartyAddress2, string strPartyPhone2, string strWeiFaShiShi, string strXuHao1, string strZhengJu1, string strGuiGe1, string strShuLiang1, string strXuHao2, string strZhengJu2, string strGuiGe2, string strShuLiang2, string strXuHao3, string strZhengJu3, string strGuiGe3, string strShuLiang3, string strXuHao4, string strZhengJu4, string strGuiGe4, string strShuLiang4, string strXuHao5, string strZhengJu5, string strGuiGe5, string strShuLiang5, string strChuLiYiJian, string strShenHeYiJian, string strJiGuanYiJian)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressAnJianChuLiYiJianShuPage2))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[1, 3] = strChuLiYiJian;
					this.WorkSheet1.Cells[11, 3] = strShenHeYiJian;
					this.WorkSheet1.Cells[21, 3] = strJiGuanYiJian;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills the delivery form. strDepartmentName is written twice, to H4 and M16. Three
		/// document lines use rows 8 to 10, each with the document name in column A, the address in
		/// column K and the delivery type in column R.
		/// </summary>
		public bool printExcelWenShuSongDaHuiZheng(string strCaseName, string strDepartmentName, string strWhoSendTo, string strAgentName, string strDateOfWenShu, string strWenShuNameWillBeSend1, string strAddressOfSend1, string strTimeOfSend1, string strTypeOfSend1, string strWenShuNameWillBeSend2, string strAddressOfSend2, string strTimeOfSend2, string strTypeOfSend2, string strWenShuNameWillBeSend3, string strAddressOfSend3, string strTimeOfSend3, string strTypeOfSend3, string strComment)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressWenShuSongDaHuiZheng))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 4] = strCaseName;
					this.WorkSheet1.Cells[4, 8] = strDepartmentName;
					this.WorkSheet1.Cells[16, 13] = strDepartmentName;
					this.WorkSheet1.Cells[5, 8] = strWhoSendTo;
					this.WorkSheet1.Cells[6, 8] = strAgentName;
					this.WorkSheet1.Cells[17, 13] = strDateOfWenShu;
					this.WorkSheet1.Cells[8, 1] = strWenShuNameWillBeSend1;
					this.WorkSheet1.Cells[8, 11] = strAddressOfSend1;
					this.WorkSheet1.Cells[8, 18] = strTypeOfSend1;
					this.WorkSheet1.Cells[9, 1] = strWenShuNameWillBeSend2;
					this.WorkSheet1.Cells[9, 11] = strAddressOfSend2;
					this.WorkSheet1.Cells[9, 18] = strTypeOfSend2;
					this.WorkSheet1.Cells[10, 1] = strWenShuNameWillBeSend3;
					this.WorkSheet1.Cells[10, 11] = strAddressOfSend3;
					this.WorkSheet1.Cells[10, 18] = strTypeOfSend3;
					this.WorkSheet1.Cells[18, 1] = strComment;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills the evidence list. Row 10 receives a fixed sentence with the date from dtp1 and
		/// strAddressChuLi inserted into it. Six item rows, 15 to 20, take five values each in
		/// columns A, C, L, Q and T. M27 holds the text that ClassMath.dateToUpper returns for
		/// dtp3.
		/// </summary>
		public bool printExcelZhengJuDengJiBaoCunQingDan(string strWenShuID, string strPartyName, string strPartySexes, string strPartyAge, string strPartyPhone, string strPartyPost, string strPartyAddress, string strPartyName2, string strPartyAddress2, string strPartyLeader, string strPartyPhone2, DateTime dtp1, string strAddressChuLi, string strXuHao1, string strZhengJu1, string strGuiGe1, string strShuLiang1, string strBeiZhu1, string strXuHao2, string strZhengJu2, string strGuiGe2, string strShuLiang2, string strBeiZhu2, string strXuHao3, string strZhengJu3, string strGuiGe3, string strShuLiang3, string strBeiZhu3, string strXuHao4, string strZhengJu4, string strGuiGe4, string strShuLiang4, string strBeiZhu4, string strXuHao5, string strZhengJu5, string strGuiGe5, string strShuLiang5, string strBeiZhu5, string strXuHao6, string strZhengJu6, string strGuiGe6, string strShuLiang6, string strBeiZhu6, string strDepartmentName, DateTime dtp3)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressZhengJuDengJiBaoCunQingDan))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 1] = strWenShuID;
					this.WorkSheet1.Cells[3, 7] = strPartyName;
					this.WorkSheet1.Cells[3, 14] = strPartySexes;
					this.WorkSheet1.Cells[3, 20] = strPartyAge;
					this.WorkSheet1.Cells[4, 7] = strPartyPhone;
					this.WorkSheet1.Cells[4, 20] = strPartyPost;
					this.WorkSheet1.Cells[5, 7] = strPartyAddress;
					this.WorkSheet1.Cells[6, 7] = strPartyName2;
					this.WorkSheet1.Cells[7, 7] = strPartyAddress2;
					this.WorkSheet1.Cells[8, 9] = strPartyLeader;
					this.WorkSheet1.Cells[9, 9] = strPartyPhone2;
					// The characters between yyyy, MM and dd in the format string are copied
					// literally into the output, and MM and dd are zero-padded to two digits.
					this.WorkSheet1.Cells[10, 1] = "    根据《中华人民共和国行政处罚法》第三十七条第二款的规定，需对你（单位）下列物品登记保存。在7日内当事人或有关人员不得销毁或转移。请于" + dtp1.ToString("yyyy年MM月dd日") + "前到" + strAddressChuLi + "接收处理。";
					this.WorkSheet1.Cells[15, 1] = strXuHao1;
					this.WorkSheet1.Cells[15, 3] = strZhengJu1;
					this.WorkSheet1.Cells[15, 12] = strGuiGe1;
					this.WorkSheet1.Cells[15, 17] = strShuLiang1;
					this.WorkSheet1.Cells[15, 20] = strBeiZhu1;
					this.WorkSheet1.Cells[16, 1] = strXuHao2;
					this.WorkSheet1.Cells[16, 3] = strZhengJu2;
					this.WorkSheet1.Cells[16, 12] = strGuiGe2;
					this.WorkSheet1.Cells[16, 17] = strShuLiang2;
					this.WorkSheet1.Cells[16, 20] = strBeiZhu2;
					this.WorkSheet1.Cells[17, 1] = strXuHao3;
					this.WorkSheet1.Cells[17, 3] = strZhengJu3;
					this.WorkSheet1.Cells[17, 12] = strGuiGe3;
					this.WorkSheet1.Cells[17, 17] = strShuLiang3;
					this.WorkSheet1.Cells[17, 20] = strBeiZhu3;
					this.WorkSheet1.Cells[18, 1] = strXuHao4;
					this.WorkSheet1.Cells[18, 3] = strZhengJu4;
					this.WorkSheet1.Cells[18, 12] = strGuiGe4;
					this.WorkSheet1.Cells[18, 17] = strShuLiang4;
					this.WorkSheet1.Cells[18, 20] = strBeiZhu4;
					this.WorkSheet1.Cells[19, 1] = strXuHao5;
					this.WorkSheet1.Cells[19, 3] = strZhengJu5;
					this.WorkSheet1.Cells[19, 12] = strGuiGe5;
					this.WorkSheet1.Cells[19, 17] = strShuLiang5;
					this.WorkSheet1.Cells[19, 20] = strBeiZhu5;
					this.WorkSheet1.Cells[20, 1] = strXuHao6;
					this.WorkSheet1.Cells[20, 3] = strZhengJu6;
					this.WorkSheet1.Cells[20, 12] = strGuiGe6;
					this.WorkSheet1.Cells[20, 17] = strShuLiang6;
					this.WorkSheet1.Cells[20, 20] = strBeiZhu6;
					this.WorkSheet1.Cells[26, 13] = strDepartmentName;
					this.WorkSheet1.Cells[27, 13] = ClassMath.dateToUpper(dtp3);
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills the scene record. F2 holds only the date of DTTimeOfZhiFa1. F3 joins the hour and
		/// minute of both DateTime values, so the date of DTTimeOfZhiFa2 is not printed. strComment
		/// goes to B15 after a fixed label.
		/// </summary>
		public bool printExcelXianChangBiLu(string strZhiFaDiDian, DateTime DTTimeOfZhiFa1, DateTime DTTimeOfZhiFa2, string strZhiFa1, string strZhiFaID1, string strZhiFa2, string strZhiFaID2, string strJiLuRen, string strZhuYaoNeiRong, string strComment, string strName, string strSexes, string strIDNumber, string strRelationship, string strCompany, string strPhone, string strAddress, string strVehicleID, string strVehicleType)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressXianChangBiLu))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 2] = strZhiFaDiDian;
					this.WorkSheet1.Cells[2, 6] = DTTimeOfZhiFa1.ToString("yyyy年MM月dd日");
					// HH is the 24-hour clock, so a span from 9:05 to 14:30 gives 09 and 05, then
					// 14 and 30, around the fixed characters.
					this.WorkSheet1.Cells[3, 6] = DTTimeOfZhiFa1.ToString("HH时mm分至") + DTTimeOfZhiFa2.ToString("HH时mm分");
					this.WorkSheet1.Cells[4, 2] = strZhiFa1;
					this.WorkSheet1.Cells[4, 4] = strZhiFaID1;
					this.WorkSheet1.Cells[4, 8] = strJiLuRen;
					this.WorkSheet1.Cells[5, 2] = strZhiFa2;
					this.WorkSheet1.Cells[5, 4] = strZhiFaID2;
					this.WorkSheet1.Cells[6, 3] = strName;
					this.WorkSheet1.Cells[6, 7] = strSexes;
					this.WorkSheet1.Cells[7, 3] = strIDNumber;
					this.WorkSheet1.Cells[7, 7] = strRelationship;
					this.WorkSheet1.Cells[8, 3] = strCompany;
					this.WorkSheet1.Cells[8, 7] = strPhone;
					this.WorkSheet1.Cells[9, 3] = strAddress;
					this.WorkSheet1.Cells[10, 3] = strVehicleID;
					this.WorkSheet1.Cells[10, 7] = strVehicleType;
					this.WorkSheet1.Cells[11, 2] = strZhuYaoNeiRong;
					this.WorkSheet1.Cells[15, 2] = "备注：" + strComment;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Party fields go to columns G and Q of rows 4 to 8, the result and execution texts go to
		/// C9 and C10, and the review and approval opinions sit side by side in C13 and O13.
		/// </summary>
		public bool printExcelChuFaJieAnBaoGao(string strCaseName, string strPartyName, string strPartyAge, string strPartySexes, string strPartyCompany, string strPartyAddress, string strPartyPhone, string strPost, string strPartyName2, string strPartyAddress2, string strPartyLeader, string strZhiWu, string strChuLiJieGuo, string strZhiXingQingKuang, string strShenHeYiJian, string strShenPiYiJian)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressChuFaJieAnBaoGao))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 4] = strCaseName;
					this.WorkSheet1.Cells[4, 7] = strPartyName;
					this.WorkSheet1.Cells[4, 17] = strPartyAge;
					this.WorkSheet1.Cells[4, 22] = strPartySexes;
					this.WorkSheet1.Cells[5, 7] = strPartyCompany;
					this.WorkSheet1.Cells[5, 17] = strPartyAddress;
					this.WorkSheet1.Cells[6, 7] = strPartyPhone;
					this.WorkSheet1.Cells[6, 17] = strPost;
					this.WorkSheet1.Cells[7, 7] = strPartyName2;
					this.WorkSheet1.Cells[7, 17] = strPartyAddress2;
					this.WorkSheet1.Cells[8, 7] = strPartyLeader;
					this.WorkSheet1.Cells[8, 17] = strZhiWu;
					this.WorkSheet1.Cells[9, 3] = strChuLiJieGuo;
					this.WorkSheet1.Cells[10, 3] = strZhiXingQingKuang;
					this.WorkSheet1.Cells[13, 3] = strShenHeYiJian;
					this.WorkSheet1.Cells[13, 15] = strShenPiYiJian;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Lists DT1's rows starting at sheet row 4, so template rows 1 to 3 are left as they are.
		/// Column A gets a sequence number starting at 1, and columns B to D get the
		/// caiLiaoMingCheng, yeMaFanWei and comment fields. With 3 rows, sheet rows 4 to 6 are
		/// filled. A missing column name throws inside the loop and is reported by the catch block.
		/// </summary>
		public bool printExcelJuanNeiMuLu_GuangXi(System.Data.DataTable DT1)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressJuanNeiMuLu_GuangXi))
				{
					result = false;
				}
				else
				{
					for (int i = 0; i < DT1.Rows.Count; i++)
					{
						this.WorkSheet1.Cells[i + 4, 1] = i + 1;
						this.WorkSheet1.Cells[i + 4, 2] = DT1.Rows[i]["caiLiaoMingCheng"].ToString();
						this.WorkSheet1.Cells[i + 4, 3] = DT1.Rows[i]["yeMaFanWei"].ToString();
						this.WorkSheet1.Cells[i + 4, 4] = DT1.Rows[i]["comment"].ToString();
					}
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Writes four cells: the explanation text in A6 and three single values in column R on
		/// rows 8 to 10.
		/// </summary>
		public bool printExcelBeiKaoBiao(string strQingKuangShuoMing, string strLiJuanRen, string strShenHeRen, string strDateOfLiAn)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressBeiKaoBiao))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[6, 1] = strQingKuangShuoMing;
					this.WorkSheet1.Cells[8, 18] = strLiJuanRen;
					this.WorkSheet1.Cells[9, 18] = strShenHeRen;
					this.WorkSheet1.Cells[10, 18] = strDateOfLiAn;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Shares its name with the first printExcelLiAnShenPiBiao, but C# selects this one by its
		/// fifteen-string parameter list, and it fills strFileAddressQiangZhiCuoShiShenPiBiao
		/// instead. From row 4 on, its cells are one row higher than in that overload: party rows 4
		/// to 7, then B8, B9, B12 and B15.
		/// </summary>
		public bool printExcelLiAnShenPiBiao(string strWenShuID, string strCaseReason, string strPartyName, string strPartySexes, string strPartyAddress, string strPartyIDCardNumber, string strPartyPhone, string strPartyName2, string strPartyLeader, string strPartyAddress2, string strPartyPhone2, string strAnJianJiBenQingKuang, string strCuoShiJiYiJu, string strJiGuanYiJian, string strComment)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressQiangZhiCuoShiShenPiBiao))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 1] = strWenShuID;
					this.WorkSheet1.Cells[3, 2] = strCaseReason;
					this.WorkSheet1.Cells[4, 4] = strPartyName;
					this.WorkSheet1.Cells[4, 6] = strPartySexes;
					this.WorkSheet1.Cells[4, 8] = strPartyIDCardNumber;
					this.WorkSheet1.Cells[5, 4] = strPartyAddress;
					this.WorkSheet1.Cells[5, 8] = strPartyPhone;
					this.WorkSheet1.Cells[6, 4] = strPartyName2;
					this.WorkSheet1.Cells[6, 8] = strPartyLeader;
					this.WorkSheet1.Cells[7, 4] = strPartyAddress2;
					this.WorkSheet1.Cells[7, 8] = strPartyPhone2;
					this.WorkSheet1.Cells[8, 2] = strAnJianJiBenQingKuang;
					this.WorkSheet1.Cells[9, 2] = strCuoShiJiYiJu;
					this.WorkSheet1.Cells[12, 2] = strJiGuanYiJian;
					this.WorkSheet1.Cells[15, 2] = strComment;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Uses the same cell map as printExcelXianChangBiLu, except that the main content goes to
		/// B12 and the comment to B16. Both are one row lower than in that method, matching this
		/// template's layout.
		/// </summary>
		public bool printExcelQiangZhiCuoShiXianChangBiLu(string strZhiFaDiDian, DateTime DTTimeOfZhiFa1, DateTime DTTimeOfZhiFa2, string strZhiFa1, string strZhiFaID1, string strZhiFa2, string strZhiFaID2, string strJiLuRen, string strZhuYaoNeiRong, string strComment, string strName, string strSexes, string strIDNumber, string strRelationship, string strCompany, string strPhone, string strAddress, string strVehicleID, string strVehicleType)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressQiangZhiCuoShiXianChangBiLu))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 2] = strZhiFaDiDian;
					this.WorkSheet1.Cells[2, 6] = DTTimeOfZhiFa1.ToString("yyyy年MM月dd日");
					this.WorkSheet1.Cells[3, 6] = DTTimeOfZhiFa1.ToString("HH时mm分至") + DTTimeOfZhiFa2.ToString("HH时mm分");
					this.WorkSheet1.Cells[4, 2] = strZhiFa1;
					this.WorkSheet1.Cells[4, 4] = strZhiFaID1;
					this.WorkSheet1.Cells[4, 8] = strJiLuRen;
					this.WorkSheet1.Cells[5, 2] = strZhiFa2;
					this.WorkSheet1.Cells[5, 4] = strZhiFaID2;
					this.WorkSheet1.Cells[6, 3] = strName;
					this.WorkSheet1.Cells[6, 7] = strSexes;
					this.WorkSheet1.Cells[7, 3] = strIDNumber;
					this.WorkSheet1.Cells[7, 7] = strRelationship;
					this.WorkSheet1.Cells[8, 3] = strCompany;
					this.WorkSheet1.Cells[8, 7] = strPhone;
					this.WorkSheet1.Cells[9, 3] = strAddress;
					this.WorkSheet1.Cells[10, 3] = strVehicleID;
					this.WorkSheet1.Cells[10, 7] = strVehicleType;
					this.WorkSheet1.Cells[12, 2] = strZhuYaoNeiRong;
					this.WorkSheet1.Cells[16, 2] = "备注：" + strComment;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		public bool printExcelXingZhengQiangZhiJieAnBaoGao(string strCaseName, string strPartyName, string strPartySexes, string strPartyAddress, string strPartyPhone, string strPartyIDNumber, string strPartyName2, string strPartyAddress2, string strPartyLeader, string strPartyPhone2, string strChuLiJieGuo, string strZhiXingQingKuang, string strShenHeYiJian, string strShenPiYiJian)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressXingZhengQiangZhiJieAnBaoGao))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 4] = strCaseName;
					this.WorkSheet1.Cells[4, 9] = strPartyName;
					this.WorkSheet1.Cells[4, 19] = strPartySexes;
					this.WorkSheet1.Cells[5, 9] = strPartyIDNumber;
					this.WorkSheet1.Cells[5, 19] = strPartyPhone;
					this.WorkSheet1.Cells[6, 9] = strPartyAddress;
					this.WorkSheet1.Cells[7, 9] = strPartyName2;
					this.WorkSheet1.Cells[8, 9] = strPartyAddress2;
					this.WorkSheet1.Cells[9, 9] = strPartyLeader;
					this.WorkSheet1.Cells[9, 19] = strPartyPhone2;
					this.WorkSheet1.Cells[10, 3] = strChuLiJieGuo;
					this.WorkSheet1.Cells[11, 3] = strZhiXingQingKuang;
					this.WorkSheet1.Cells[14, 3] = strShenHeYiJian;
					this.WorkSheet1.Cells[14, 16] = strShenPiYiJian;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Party fields go to columns E and J of rows 3 to 6. The case text, grounds, authority
		/// opinion and comment then go to column C of rows 7, 8, 11 and 14.
		/// </summary>
		public bool printExcelYanChangKouYaQiXianShenPiBiao(string strWenShuID, string strPartyName, string strPartySexes, string strPartyAddress, string strPartyIDCardNumber, string strPartyPhone, string strPartyName2, string strPartyLeader, string strPartyAddress2, string strPartyPhone2, string strAnJianJiBenQingKuang, string strCuoShiJiYiJu, string strJiGuanYiJian, string strComment)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressYanChangKouYaQiXianShenPiBiao))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 1] = strWenShuID;
					this.WorkSheet1.Cells[3, 5] = strPartyName;
					this.WorkSheet1.Cells[3, 7] = strPartySexes;
					this.WorkSheet1.Cells[3, 10] = strPartyIDCardNumber;
					this.WorkSheet1.Cells[4, 5] = strPartyAddress;
					this.WorkSheet1.Cells[4, 10] = strPartyPhone;
					this.WorkSheet1.Cells[5, 5] = strPartyName2;
					this.WorkSheet1.Cells[5, 10] = strPartyLeader;
					this.WorkSheet1.Cells[6, 5] = strPartyAddress2;
					this.WorkSheet1.Cells[6, 10] = strPartyPhone2;
					this.WorkSheet1.Cells[7, 3] = strAnJianJiBenQingKuang;
					this.WorkSheet1.Cells[8, 3] = strCuoShiJiYiJu;
					this.WorkSheet1.Cells[11, 3] = strJiGuanYiJian;
					this.WorkSheet1.Cells[14, 3] = strComment;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Fills the seizure list. Row 8 gets a fixed sentence with strCaseReason, strCaiWu,
		/// strQiangZhiCuoShi and strQiXian inserted in that order, each used as given. Items use
		/// rows 13 to 18 in columns A, C, L, Q and T, the same columns as the list in
		/// printExcelZhengJuDengJiBaoCunQingDan but starting two rows higher.
		/// </summary>
		public bool printExcelQiangZhiCuoShiKouYaQingDan(string strWenShuID, string strPartyName, string strPartyIDNumber, string strPartyAddress, string strPartyPhone, string strPartyName2, string strPartyAddress2, string strPartyPhone2, string strPartyLeader, string strCaseReason, string strCaiWu, string strQiangZhiCuoShi, string strQiXian, string strQiTaShuoMing, string strXuHao1, string strZhengJu1, string strGuiGe1, string strShuLiang1, string strBeiZhu1, string strXuHao2, string strZhengJu2, string strGuiGe2, string strShuLiang2, string strBeiZhu2, string strXuHao3, string strZhengJu3, string strGuiGe3, string strShuLiang3, string strBeiZhu3, string strXuHao4, string strZhengJu4, string strGuiGe4, string strShuLiang4, string strBeiZhu4, string strXuHao5, string strZhengJu5, string strGuiGe5, string strShuLiang5, string strBeiZhu5, string strXuHao6, string strZhengJu6, string strGuiGe6, string strShuLiang6, string strBeiZhu6, string strDepartmentName, string strDateWenShu)
		{
			bool result;
			try
			{
				if (!this.OpenWorkbook(ClassExcelHelper.strFileAddressQiangZhiCuoShiKouYaQingDan))
				{
					result = false;
				}
				else
				{
					this.WorkSheet1.Cells[2, 1] = strWenShuID;
					this.WorkSheet1.Cells[3, 7] = strPartyName;
					this.WorkSheet1.Cells[3, 20] = strPartyIDNumber;
					this.WorkSheet1.Cells[4, 7] = strPartyAddress;
					this.WorkSheet1.Cells[4, 20] = strPartyPhone;
					this.WorkSheet1.Cells[5, 7] = strPartyName2;
					this.WorkSheet1.Cells[6, 7] = strPartyAddress2;
					this.WorkSheet1.Cells[7, 8] = strPartyPhone2;
					this.WorkSheet1.Cells[7, 20] = strPartyLeader;
					// With strQiXian set to 30, the text 30 is placed directly between the fixed
					// characters on either side of it, with nothing added.
					this.WorkSheet1.Cells[8, 1] = "    因当事人" + strCaseReason + "一案，本机关对" + strCaiWu + "实施了" + strQiangZhiCuoShi + "的行政强制措施，期限为" + strQiXian + "日，扣押车（船）等财物清单如下：";
					this.WorkSheet1.Cells[13, 1] = strXuHao1;
					this.WorkSheet1.Cells[13, 3] = strZhengJu1;
					this.WorkSheet1.Cells[13, 12] = strGuiGe1;
					this.WorkSheet1.Cells[13, 17] = strShuLiang1;
					this.WorkSheet1.Cells[13, 20] = strBeiZhu1;
					this.WorkSheet1.Cells[14, 1] = strXuHao2;
					this.WorkSheet1.Cells[14, 3] = strZhengJu2;
					this.WorkSheet1.Cells[14, 12] = strGuiGe2;
					this.WorkSheet1.Cells[14, 17] = strShuLiang2;
					this.WorkSheet1.Cells[14, 20] = strBeiZhu2;
					this.WorkSheet1.Cells[15, 1] = strXuHao3;
					this.WorkSheet1.Cells[15, 3] = strZhengJu3;
					this.WorkSheet1.Cells[15, 12] = strGuiGe3;
					this.WorkSheet1.Cells[15, 17] = strShuLiang3;
					this.WorkSheet1.Cells[15, 20] = strBeiZhu3;
					this.WorkSheet1.Cells[16, 1] = strXuHao4;
					this.WorkSheet1.Cells[16, 3] = strZhengJu4;
					this.WorkSheet1.Cells[16, 12] = strGuiGe4;
					this.WorkSheet1.Cells[16, 17] = strShuLiang4;
					this.WorkSheet1.Cells[16, 20] = strBeiZhu4;
					this.WorkSheet1.Cells[17, 1] = strXuHao5;
					this.WorkSheet1.Cells[17, 3] = strZhengJu5;
					this.WorkSheet1.Cells[17, 12] = strGuiGe5;
					this.WorkSheet1.Cells[17, 17] = strShuLiang5;
					this.WorkSheet1.Cells[17, 20] = strBeiZhu5;
					this.WorkSheet1.Cells[18, 1] = strXuHao6;
					this.WorkSheet1.Cells[18, 3] = strZhengJu6;
					this.WorkSheet1.Cells[18, 12] = strGuiGe6;
					this.WorkSheet1.Cells[18, 17] = strShuLiang6;
					this.WorkSheet1.Cells[18, 20] = strBeiZhu6;
					// The extra note in A19 gets a fixed label in front of strQiTaShuoMing.
					// strDepartmentName and strDateWenShu then go to M25 and M26.
					this.WorkSheet1.Cells[19, 1] = "其他说明：" + strQiTaShuoMing;
					this.WorkSheet1.Cells[25, 13] = strDepartmentName;
					this.WorkSheet1.Cells[26, 13] = strDateWenShu;
					this.WorkSheet1.PrintOut(this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing, this.oMissing);
					this.ExcelApp.Visible = false;
					this.Dispose();
					result = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.Dispose();
				result = false;
			}
			return result;
		}
	}
}
