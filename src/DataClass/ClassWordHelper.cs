/*
 * Fills one property-return receipt through Word automation. The constructor starts Word, and the
 * print method writes the parties, basis, date, place and note into fixed cells, then spreads six
 * item rows of five fields each over table rows 9 to 14 and prints. Both the success path and the
 * failure path call Quit, so each instance serves a single print call. The bool result tells the
 * caller whether printing got through.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Windows.Forms;

namespace enforceLawSystem.DataClass
{
	/// <summary>
	/// Wraps one Word instance. Each print method opens a template, writes the values into the
	/// cells of its first table, prints, closes the document without saving and quits Word.
	/// </summary>
	internal class ClassWordHelper
	{
		private Microsoft.Office.Interop.Word.Application WordApp = null;

		/// <summary>
		/// The template path is built from the program's start-up folder; the opened copy is closed
		/// without saving, so the template on disk stays unchanged between prints.
		/// </summary>
		public static string strFileAddressTuiHuanCaiWuPingZheng = System.Windows.Forms.Application.StartupPath + "\\template\\退还财物凭证.doc";

		public ClassWordHelper()
		{
			if (this.WordApp == null)
			{
				this.WordApp = new ApplicationClass();
			}
		}

		/// <summary>
		/// 扣押财物退还收据（退还财物凭证）。当事人（公民）在第1至3行，当事人（单位）在第4、5行，
		/// 依据、日期、地点、说明在第6至8行，六行财物在第9至14行。
		/// </summary>
		public bool printWordTuiHuanCaiWuPingZheng(string strPartyName, string strPartyIDNumber, string strPartyAddress, string strPartyPhone, string strPartySex, string strPartyName2, string strPartyAddress2, string strPartyPhone2, string strPartyLeader, string strTuiHuanYiJu, DateTime dateOfTuiHuan, string strTuiHuanDiDian, string strTuiHuanShuoMing, string strXuHao1, string strZhengJu1, string strGuiGe1, string strShuLiang1, string strBeiZhu1, string strXuHao2, string strZhengJu2, string strGuiGe2, string strShuLiang2, string strBeiZhu2, string strXuHao3, string strZhengJu3, string strGuiGe3, string strShuLiang3, string strBeiZhu3, string strXuHao4, string strZhengJu4, string strGuiGe4, string strShuLiang4, string strBeiZhu4, string strXuHao5, string strZhengJu5, string strGuiGe5, string strShuLiang5, string strBeiZhu5, string strXuHao6, string strZhengJu6, string strGuiGe6, string strShuLiang6, string strBeiZhu6)
		{
			Document document = null;
			try
			{
				document = this.WordApp.Documents.Open(strFileAddressTuiHuanCaiWuPingZheng);
				// Word collections and Cell(row, column) are 1-based, so this is the template's
				// first table and Cell(1, 2) is row 1, column 2.
				Table table = document.Tables[1];
				table.Cell(1, 2).Range.Text = strPartyName;
				table.Cell(1, 4).Range.Text = strPartySex;
				table.Cell(2, 2).Range.Text = strPartyIDNumber;
				table.Cell(2, 4).Range.Text = strPartyPhone;
				table.Cell(3, 2).Range.Text = strPartyAddress;
				table.Cell(4, 2).Range.Text = strPartyName2;
				table.Cell(4, 4).Range.Text = strPartyPhone2;
				table.Cell(5, 2).Range.Text = strPartyAddress2;
				table.Cell(5, 4).Range.Text = strPartyLeader;
				table.Cell(6, 2).Range.Text = strTuiHuanYiJu;
				// The date is written with two-digit month and day, e.g. 5 March 2026 becomes
				// 2026年03月05日, not the Chinese-numeral form of ClassMath.
				table.Cell(7, 2).Range.Text = dateOfTuiHuan.ToString("yyyy年MM月dd日");
				table.Cell(7, 4).Range.Text = strTuiHuanDiDian;
				table.Cell(8, 2).Range.Text = strTuiHuanShuoMing;
				string[] items = new string[] { strXuHao1, strZhengJu1, strGuiGe1, strShuLiang1, strBeiZhu1,
					strXuHao2, strZhengJu2, strGuiGe2, strShuLiang2, strBeiZhu2, strXuHao3, strZhengJu3, strGuiGe3, strShuLiang3, strBeiZhu3,
					strXuHao4, strZhengJu4, strGuiGe4, strShuLiang4, strBeiZhu4, strXuHao5, strZhengJu5, strGuiGe5, strShuLiang5, strBeiZhu5,
					strXuHao6, strZhengJu6, strGuiGe6, strShuLiang6, strBeiZhu6 };
				for (int i = 0; i < items.Length; i++)
				{
					// i / 5 picks the table row and i % 5 the column: i = 0 goes to cell (9, 1), i
					// = 7 (strGuiGe2) to cell (10, 3), and i = 29 to cell (14, 5).
					table.Cell(9 + i / 5, 1 + i % 5).Range.Text = items[i];
				}
				document.PrintOut();
				document.Close(WdSaveOptions.wdDoNotSaveChanges);
				this.WordApp.Quit();
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show("打印文档出错，错误代码：" + ex.ToString(), "提示！", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// document stays null when Open itself throws, e.g. for a missing template, so
				// Close is called only for a document that was actually opened.
				if (document != null)
				{
					document.Close(WdSaveOptions.wdDoNotSaveChanges);
				}
				this.WordApp.Quit();
				return false;
			}
		}
	}
}
