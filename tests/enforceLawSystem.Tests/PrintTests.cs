/*
 * Calls the Excel and Word print methods with fixed values and compares the listing each print
 * leaves in printout\<template>.txt. The listing has one line per filled cell: the address, a tab,
 * then the text. The constructor sets the static template paths again before every test because
 * MissingTemplateGivesFalse points two of them at absent files. xUnit creates a new instance for
 * each test, so that constructor runs every time. The last test shows that in trial mode the print
 * button only shows a message and writes no printout.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using enforceLawSystem.DataClass;
using Xunit;

namespace enforceLawSystem.Tests
{
    /// <summary>What stands behind the trial check of the print buttons, called as the forms call it.</summary>
    public class PrintTests
    {
        /// <summary>
        /// The folder path ends in a backslash, so a file name can be appended directly.
        /// </summary>
        private static readonly string Template = AppDomain.CurrentDomain.BaseDirectory + "\\template\\";
        private static readonly DateTime Start = new DateTime(2026, 3, 5, 9, 5, 0), End = new DateTime(2026, 3, 5, 10, 30, 0);

        public PrintTests()
        {
            TestData.Start();
            // The program finds its templates beside itself; under the test host that is this folder.
            ClassExcelHelper.strFileAddressXianChangBiLu = Template + "现场笔录.xls";
            ClassExcelHelper.strFileAddressQiangZhiCuoShiXianChangBiLu = Template + "行政强制措施现场笔录.xls";
            ClassExcelHelper.strFileAddressChuFaJieAnBaoGao = Template + "处罚结案报告.xls";
            ClassWordHelper.strFileAddressTuiHuanCaiWuPingZheng = Template + "退还财物凭证.doc";
        }

        /// <summary>
        /// Calls one of two record print methods by name; both take the same 19 values.
        /// </summary>
        private static bool PrintRecord(bool coerciveMeasure)
        {
            var helper = new ClassExcelHelper();
            // The values follow the parameter order, with the start and end time as DateTime in
            // the second and third places.
            object[] values = { "人民路口", Start, End, "李明", "45010001", "王芳", "45010002", "赵强", "主要内容", "备注内容",
                "李四", "男", "450100199001010022", "驾驶员", "示范物流公司", "13800000002", "示范市江南路8号", "桂A12345", "重型货车" };
            string method = coerciveMeasure ? "printExcelQiangZhiCuoShiXianChangBiLu" : "printExcelXianChangBiLu";
            // MethodInfo.Invoke returns the method's bool boxed, so it is unboxed here.
            return (bool)typeof(ClassExcelHelper).GetMethod(method).Invoke(helper, values);
        }

        [Theory]
        [InlineData(false, "现场笔录.xls", "B11", "B15")]
        [InlineData(true, "行政强制措施现场笔录.xls", "B12", "B16")]
        public void RecordPrintsEachValueAtItsCell(bool coerciveMeasure, string workbook, string contentCell, string commentCell)
        {
            Assert.True(PrintRecord(coerciveMeasure));
            // The start and end times turn into a date in F2 and a time range in F3. Arguments six
            // and seven land in B5 and D5, while argument eight goes up to H4. The two templates
            // differ only in the rows used for the content and the comment (11 and 15 against 12
            // and 16), and the comment gets a prefix.
            Assert.Equal(new[] {
                "B2\t人民路口", "F2\t2026年03月05日", "F3\t09时05分至10时30分", "B4\t李明", "D4\t45010001", "H4\t赵强", "B5\t王芳", "D5\t45010002",
                "C6\t李四", "G6\t男", "C7\t450100199001010022", "G7\t驾驶员", "C8\t示范物流公司", "G8\t13800000002", "C9\t示范市江南路8号",
                "C10\t桂A12345", "G10\t重型货车", contentCell + "\t主要内容", commentCell + "\t备注：备注内容" }, TestData.Printout(workbook));
        }

        [Fact]
        public void ClosingReportPrintsEachValueAtItsCell()
        {
            // Sixteen strings in parameter order; each lands in the cell listed at the same
            // position below.
            Assert.True(new ClassExcelHelper().printExcelChuFaJieAnBaoGao("张三超限运输案", "张三", "40", "男", "示范物流公司", "示范市江南路8号", "13800000001",
                "司机", "\\", "\\", "\\", "\\", "罚款一千元", "已缴纳", "同意", "同意结案"));
            Assert.Equal(new[] {
                "D2\t张三超限运输案", "G4\t张三", "Q4\t40", "V4\t男", "G5\t示范物流公司", "Q5\t示范市江南路8号", "G6\t13800000001", "Q6\t司机",
                "G7\t\\", "Q7\t\\", "G8\t\\", "Q8\t\\", "C9\t罚款一千元", "C10\t已缴纳", "C13\t同意", "O13\t同意结案" }, TestData.Printout("处罚结案报告.xls"));
        }

        [Fact]
        public void ReturnReceiptPrintsEachValueInItsTableCell()
        {
            // Forty-three arguments: the first ten are the party and basis fields, index 10 is the
            // date, and 11 and 12 are the place and the explanation. Indices 13 to 42 become "v13"
            // to "v42" and fill the item table.
            var values = new object[43];
            string[] heads = { "张三", "450100198601010011", "示范市江南路8号", "13800000001", "男", "\\", "\\", "\\", "\\", "《解除行政强制措施决定书》" };
            for (int i = 0; i < 43; i++) values[i] = i < 10 ? heads[i] : "v" + i;
            values[10] = Start;
            values[11] = "示范市停车场";
            values[12] = "当场退还";
            Assert.True((bool)typeof(ClassWordHelper).GetMethod("printWordTuiHuanCaiWuPingZheng").Invoke(new ClassWordHelper(), values));
            string[] printed = TestData.Printout("退还财物凭证.doc");
            Assert.Equal(new[] {
                "Table1!R1C2\t张三", "Table1!R1C4\t男", "Table1!R2C2\t450100198601010011", "Table1!R2C4\t13800000001", "Table1!R3C2\t示范市江南路8号",
                "Table1!R4C2\t\\", "Table1!R4C4\t\\", "Table1!R5C2\t\\", "Table1!R5C4\t\\", "Table1!R6C2\t《解除行政强制措施决定书》",
                "Table1!R7C2\t2026年03月05日", "Table1!R7C4\t示范市停车场", "Table1!R8C2\t当场退还" }, printed.Take(13));
            Assert.Equal("Table1!R9C1\tv13", printed[13]);
            Assert.Equal("Table1!R14C5\tv42", printed[42]);
        }

        [Fact]
        public void MissingTemplateGivesFalse()
        {
            // Points both templates at file names that do not exist.
            ClassExcelHelper.strFileAddressXianChangBiLu = Template + "不存在.xls";
            ClassWordHelper.strFileAddressTuiHuanCaiWuPingZheng = Template + "不存在.doc";
            using (var closer = new Closer())
            {
                Assert.False(PrintRecord(false));
                var values = new object[43];
                // Index 10 stays a DateTime, as in the successful call; every other value is empty
                // text.
                for (int i = 0; i < 43; i++) values[i] = i == 10 ? (object)Start : "";
                Assert.False((bool)typeof(ClassWordHelper).GetMethod("printWordTuiHuanCaiWuPingZheng").Invoke(new ClassWordHelper(), values));
                // Two messages in call order: the spreadsheet open error first, then the Word
                // print error.
                Assert.Equal(2, closer.Messages.Count);
                Assert.StartsWith("打开电子表格出错", closer.Messages[0]);
                Assert.StartsWith("打印文档出错", closer.Messages[1]);
            }
        }

        [Fact]
        public void TrialCheckAnswersTrueAndTheSavedDocumentIsNotPrinted()
        {
            string caseID = TestData.NewID("P");
            // Sets the party type and the case values that the form reads when it opens.
            TestData.SetCase("公民");
            string printout = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printout", "现场笔录.xls.txt");
            // Any old listing is removed first, so the File.Exists check below can only see one
            // written by this test.
            File.Delete(printout);
            using (var closer = new Closer())
            using (Form form = TestData.OpenForm("wenShuXianChangBiLu", true, caseID, "R-P"))
            {
                UI.Set(form, "richTextBoxZhuYaoNeiRong", "主要内容");
                // toolStripButton8 saves the document and toolStripButton1 prints it. The only
                // message expected is the trial-version refusal.
                UI.Click(form, "toolStripButton8");
                UI.Click(form, "toolStripButton1");
                Assert.Equal(new[] { "您使用的是试用版，试用版不能打印文书。" }, closer.Messages);
            }
            Assert.False(File.Exists(printout));
            // The index row of the saved document must still have isPrint false.
            Assert.Equal(false, TestData.Scalar("select isPrint from wenShuIndex where caseID = '" + caseID + "'"));
        }
    }
}
