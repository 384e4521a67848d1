/*
 * Opens each document form through TestData.OpenForm, the way the main window creates it, and
 * checks saving, editing, samples and field rules against the stored rows. In these tests
 * toolStripButton8 saves, toolStripButton2 unlocks for editing and toolStripButton1 prints. A
 * sample form opens with isWenShu false, an empty case ID and the case reason ID as its key; a
 * document form opens with isWenShu true. Count and Value append the program's department filter,
 * so rows of other departments never count. The constructor sets citizen case values again before
 * every test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using enforceLawSystem.DataClass;
using Xunit;

namespace enforceLawSystem.Tests
{
    /// <summary>
    /// The jobs of the four document forms, each form opened as the main window opens it.
    /// </summary>
    public class WenShuFormTests
    {
        public WenShuFormTests()
        {
            TestData.Start();
            // Set for every test because PartyFieldsFollowThePartyType switches the party type and
            // the case values are static.
            TestData.SetCase("公民");
        }

        private static int Count(string table, string where)
        {
            // The where text is appended as it is, so callers quote their own values.
            return Convert.ToInt32(TestData.Scalar("select count(*) from " + table + " where " + where + " and departmentID = '450100'"));
        }

        private static string Value(string table, string column, string where)
        {
            return Convert.ToString(TestData.Scalar("select " + column + " from " + table + " where " + where + " and departmentID = '450100'"));
        }

        private static string Guid(string caseID)
        {
            // Scalar takes the first row, so this is meant for cases with a single index row.
            return Value("wenShuIndex", "wenShuGUID", "caseID = '" + caseID + "'");
        }

        // ---- 现场笔录 and 行政强制措施现场笔录: the same fields, each form its own code ----

        [Theory]
        [InlineData("wenShuXianChangBiLu", "现场笔录")]
        [InlineData("wenShuQiangZhiCuoShiXianChangBiLu", "行政措施现场笔录")]
        public void RecordSaveRefusesEmptyContentThenWritesRowNoteAndIndex(string table, string name)
        {
            string caseID = TestData.NewID("X");
            using (var closer = new Closer())
            using (Form form = TestData.OpenForm(table, true, caseID, TestData.NewID("R")))
            {
                // Fields are filled from SetCase values: the first officer and ID from rows 22 and
                // 23, the place from row 53 and the driver ID from row 16. The second officer list
                // holds three names in a fixed order.
                Assert.Equal("李明", UI.Text(form, "comboBoxZhiFa1"));
                Assert.Equal("45010001", UI.Text(form, "textBoxZhiFaID1"));
                Assert.Equal("人民路口", UI.Text(form, "textBoxZhiFaDiDian"));
                Assert.Equal("450100199001010022", UI.Text(form, "textBoxVehicleDriverIDNumber"));
                Assert.Equal(new[] { "李明", "王芳", "赵强" }, UI.Get<ComboBox>(form, "comboBoxZhiFa2").Items.Cast<System.Data.DataRowView>().Select(r => r[0].ToString()));
                // Empty content is refused with one message, and no row is written.
                UI.Set(form, "richTextBoxZhuYaoNeiRong", "");
                UI.Click(form, "toolStripButton8");
                Assert.Equal(new[] { "主要内容不能为空，请输入。" }, closer.Messages);
                Assert.Equal(0, Count(table, "caseID = '" + caseID + "'"));

                UI.Set(form, "richTextBoxZhuYaoNeiRong", "经现场检查，车辆超限。");
                UI.Click(form, "toolStripButton8");
                // After a valid save, the content and the second officer are stored in the
                // document row. One index row and one document row share the GUID, and the
                // operation note records the admin account.
                Assert.Equal("经现场检查，车辆超限。", Value(table, "zhuYaoNeiRong", "caseID = '" + caseID + "'"));
                Assert.Equal("王芳", Value(table, "zhiFa2", "caseID = '" + caseID + "'"));
                Assert.Equal(name, Value("wenShuIndex", "wenShuName", "caseID = '" + caseID + "' and wenShuTableName = '" + table + "' and wenShuGUID = '" + Guid(caseID) + "'"));
                Assert.Equal(1, Count(table, "wenShuGUID = '" + Guid(caseID) + "'"));
                Assert.Equal("admin", Value("operationNote", "operatorAccount", "caseID = '" + caseID + "'"));
                // After saving, the content box and the save button are disabled.
                Assert.False(UI.Get<RichTextBox>(form, "richTextBoxZhuYaoNeiRong").Enabled);
                Assert.False(UI.Get<ToolStripButton>(form, "toolStripButton8").Enabled);
                // The only message is still the one from the refused save.
                Assert.Single(closer.Messages);
            }
        }

        [Theory]
        [InlineData("wenShuXianChangBiLu")]
        [InlineData("wenShuQiangZhiCuoShiXianChangBiLu")]
        public void RecordEditThenSaveUpdatesTheSameRowAndReopensReadOnly(string table)
        {
            string caseID = TestData.NewID("E");
            using (var closer = new Closer())
            {
                using (Form form = TestData.OpenForm(table, true, caseID, TestData.NewID("R")))
                {
                    UI.Set(form, "richTextBoxZhuYaoNeiRong", "初稿");
                    UI.Click(form, "toolStripButton8");
                    // toolStripButton2 unlocks the saved form; the enabled place box shows it.
                    UI.Click(form, "toolStripButton2");
                    Assert.True(UI.Get<TextBox>(form, "textBoxZhiFaDiDian").Enabled);
                    UI.Set(form, "textBoxZhiFaDiDian", "江南路口");
                    UI.Set(form, "richTextBoxZhuYaoNeiRong", "定稿");
                    UI.Click(form, "toolStripButton8");
                }
                // The second save updates the same row and index entry but adds a second operation
                // note, one per save.
                Assert.Equal(1, Count(table, "caseID = '" + caseID + "'"));
                Assert.Equal("定稿", Value(table, "zhuYaoNeiRong", "caseID = '" + caseID + "'"));
                Assert.Equal(1, Count("wenShuIndex", "caseID = '" + caseID + "'"));
                Assert.Equal(2, Count("operationNote", "caseID = '" + caseID + "'"));
                // The stored start time is read here to compare with the picker after reopening.
                DateTime begin = Convert.ToDateTime(TestData.Scalar("select beginTimeOfZhiFa from " + table + " where caseID = '" + caseID + "'"));

                // Reopened by GUID with an empty case reason, the form shows the stored values
                // read-only and allows printing.
                using (Form form = TestData.OpenForm(table, true, caseID, "", Guid(caseID)))
                {
                    Assert.Equal("江南路口", UI.Text(form, "textBoxZhiFaDiDian"));
                    Assert.Equal("定稿", UI.Text(form, "richTextBoxZhuYaoNeiRong"));
                    Assert.Equal(begin, UI.Get<DateTimePicker>(form, "dateTimePicker1").Value);
                    Assert.False(UI.Get<TextBox>(form, "textBoxZhiFaDiDian").Enabled);
                    Assert.False(UI.Get<ToolStripButton>(form, "toolStripButton8").Enabled);
                    Assert.True(UI.Get<ToolStripButton>(form, "toolStripButton1").Enabled);
                }
                Assert.Empty(closer.Messages);
            }
        }

        [Theory]
        [InlineData("wenShuXianChangBiLu")]
        [InlineData("wenShuQiangZhiCuoShiXianChangBiLu")]
        public void RecordSampleIsSavedUpdatedAndStartsTheNextDocumentWithCaseValues(string table)
        {
            string reasonID = TestData.NewID("S");
            using (var closer = new Closer())
            {
                using (Form form = TestData.OpenForm(table, false, "", reasonID))
                {
                    // The content box's context menu lists the display names in
                    // strDisplayCustomParameter, in the same order.
                    var menu = UI.Get<RichTextBox>(form, "richTextBoxZhuYaoNeiRong").ContextMenuStrip;
                    Assert.Equal(ClassCustomParameter.strDisplayCustomParameter, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
                    Assert.EndsWith("（范文）", UI.Text(form, "labelTitle"));
                    UI.Set(form, "richTextBoxZhuYaoNeiRong", "旧范文");
                    UI.Click(form, "toolStripButton8");
                    // Saving a sample closes the form with OK.
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
                using (Form form = TestData.OpenForm(table, false, "", reasonID))
                {
                    Assert.Equal("旧范文", UI.Text(form, "richTextBoxZhuYaoNeiRong"));
                    UI.Set(form, "richTextBoxZhuYaoNeiRong", "{#当事人#}驾驶{#当事车辆车牌号#}于{#执法地点#}接受检查。");
                    UI.Click(form, "toolStripButton8");
                }
                // Two saves leave one sample row, stored with the reason ID as wenShuGUID and the
                // fixed text as caseID.
                Assert.Equal(1, Count(table, "wenShuGUID = '" + reasonID + "' and caseID = '范文'"));
                using (Form form = TestData.OpenForm(table, true, TestData.NewID("N"), reasonID))
                {
                    // A new document for this reason starts from the sample with its keywords
                    // filled from SetCase rows 4, 12 and 53.
                    Assert.Equal("张三驾驶桂A12345于人民路口接受检查。", UI.Text(form, "richTextBoxZhuYaoNeiRong"));
                }
                Assert.Empty(closer.Messages);
            }
        }

        [Fact]
        public void NewDocumentWithoutSampleForItsCaseReasonStartsFromTheDefaultSample()
        {
            // Adds the default sample, which is used when the case reason has none; its keyword
            // takes SetCase row 2.
            TestData.Execute("insert into wenShuXianChangBiLu (wenShuGUID,caseID,zhuYaoNeiRong,departmentID) values ('defaultCaseReasonSample','范文','默认：{#案由#}','450100')");
            try
            {
                using (Form form = TestData.OpenForm("wenShuXianChangBiLu", true, TestData.NewID("N"), TestData.NewID("R")))
                {
                    Assert.Equal("默认：超限运输", UI.Text(form, "richTextBoxZhuYaoNeiRong"));
                }
            }
            finally
            {
                // Deleted in finally, so the default sample does not stay behind for other tests.
                TestData.Execute("delete from wenShuXianChangBiLu where wenShuGUID = 'defaultCaseReasonSample'");
            }
        }

        // ---- 扣押财物退还收据（退还财物凭证） ----

        [Fact]
        public void ReturnReceiptTakesBasisAndItemsFromTheCaseAndSavesBlankCellsWithTheMark()
        {
            string caseID = TestData.NewID("T");
            // Adds a release decision and a seizure list for the case. The form builds the basis
            // text from the decision number and takes item one from the list.
            TestData.Execute("insert into wenShuJieChuXingZhengQiangZhiCuoShiJueDingShu (caseID,WenShuID,departmentID) values ('" + caseID + "','示运解〔2026〕00007号','450100')");
            TestData.Execute("insert into wenShuQiangZhiCuoShiKouYaQingDan (caseID,xuHao1,zhengJu1,guiGe1,shuLiang1,beiZhu1,departmentID) values ('" + caseID + "','1','行驶证','','1','原件','450100')");
            using (var closer = new Closer())
            using (Form form = TestData.OpenForm("wenShuTuiHuanCaiWuPingZheng", true, caseID, TestData.NewID("R")))
            {
                Assert.Equal("《解除行政强制措施决定书》（文号：示运解〔2026〕00007号）", UI.Text(form, "textBoxTuiHuanYiJu"));
                Assert.Equal("行驶证", UI.Text(form, "comboBoxZhengJu1"));
                // The party box is expected to take the value of SetCase row 15.
                Assert.Equal("李四", UI.Text(form, "textBoxDangShiRen"));
                // An empty return place is refused with one message.
                UI.Set(form, "textBoxTuiHuanDiDian", "");
                UI.Click(form, "toolStripButton8");
                Assert.Equal(new[] { "取回财物的地点称不能为空，请输入。" }, closer.Messages);
                UI.Set(form, "textBoxTuiHuanDiDian", "示范市停车场");
                UI.Click(form, "toolStripButton8");
                string where = "caseID = '" + caseID + "'";
                Assert.Equal("行驶证", Value("wenShuTuiHuanCaiWuPingZheng", "zhengJu1", where));
                // A blank cell is saved as "\\", both the empty specification of item one and all
                // of unused item six.
                Assert.Equal("\\", Value("wenShuTuiHuanCaiWuPingZheng", "guiGe1", where));
                Assert.Equal("原件", Value("wenShuTuiHuanCaiWuPingZheng", "beiZhu1", where));
                Assert.Equal("\\", Value("wenShuTuiHuanCaiWuPingZheng", "zhengJu6", where));
                Assert.Equal("扣押财物退还收据（退还财物凭证）", Value("wenShuIndex", "wenShuName", where + " and wenShuGUID = '" + Guid(caseID) + "'"));
                // One operation note after the first save.
                Assert.Equal(1, Count("operationNote", where));

                UI.Click(form, "toolStripButton2");
                UI.Set(form, "textBoxBeiZhu1", "复印件");
                UI.Click(form, "toolStripButton8");
                // Saving after an edit updates the row in place: still one row, now with the new
                // remark.
                Assert.Equal(1, Count("wenShuTuiHuanCaiWuPingZheng", where));
                Assert.Equal("复印件", Value("wenShuTuiHuanCaiWuPingZheng", "beiZhu1", where));
                // The only message is still the one from the refused save.
                Assert.Single(closer.Messages);
            }
            using (Form form = TestData.OpenForm("wenShuTuiHuanCaiWuPingZheng", true, caseID, "", Guid(caseID)))
            {
                Assert.Equal("复印件", UI.Text(form, "textBoxBeiZhu1"));
                Assert.Equal("示范市停车场", UI.Text(form, "textBoxTuiHuanDiDian"));
                Assert.False(UI.Get<TextBox>(form, "textBoxBeiZhu1").Enabled);
            }
        }

        [Fact]
        public void ReturnReceiptWithoutDecisionOrSeizureListAsksForItems()
        {
            string caseID = TestData.NewID("T");
            using (var closer = new Closer())
            using (Form form = TestData.OpenForm("wenShuTuiHuanCaiWuPingZheng", true, caseID, TestData.NewID("R")))
            {
                // Without a decision, the number in the basis is left as spaces. Without items,
                // saving is refused and no row is written.
                Assert.Equal("《解除行政强制措施决定书》（文号：        ）", UI.Text(form, "textBoxTuiHuanYiJu"));
                UI.Set(form, "textBoxTuiHuanDiDian", "示范市停车场");
                UI.Click(form, "toolStripButton8");
                Assert.Equal(new[] { "您尚未输入退还财物信息，请输入。" }, closer.Messages);
                Assert.Equal(0, Count("wenShuTuiHuanCaiWuPingZheng", "caseID = '" + caseID + "'"));
            }
        }

        [Fact]
        public void ReturnReceiptItemRowRulesApplyWhenTheNameIsLeft()
        {
            using (Form form = TestData.OpenForm("wenShuTuiHuanCaiWuPingZheng", true, TestData.NewID("T"), TestData.NewID("R")))
            {
                // Leaving a named item fills its row number 3, turns a quantity of "\\" into 1 and
                // clears a specification of "\\".
                UI.Set(form, "comboBoxZhengJu3", "货物");
                UI.Set(form, "textBoxShuLiang3", "\\");
                UI.Set(form, "comboBoxGuiGe3", "\\");
                UI.Call(form, "comboBoxZhengJu3_Leave", null, EventArgs.Empty);
                Assert.Equal(new[] { "3", "1", "" }, new[] { UI.Text(form, "textBoxXuHao3"), UI.Text(form, "textBoxShuLiang3"), UI.Text(form, "comboBoxGuiGe3") });

                // A name of "\\" leaves an empty quantity empty.
                UI.Set(form, "comboBoxZhengJu3", "\\");
                UI.Set(form, "textBoxShuLiang3", "");
                UI.Call(form, "comboBoxZhengJu3_Leave", null, EventArgs.Empty);
                Assert.Equal("", UI.Text(form, "textBoxShuLiang3"));

                // Clearing the name empties the whole row, the remark included.
                UI.Set(form, "textBoxBeiZhu3", "备注");
                UI.Set(form, "comboBoxZhengJu3", "");
                UI.Call(form, "comboBoxZhengJu3_Leave", null, EventArgs.Empty);
                Assert.Equal(new[] { "", "", "", "" }, new[] { UI.Text(form, "textBoxXuHao3"), UI.Text(form, "textBoxShuLiang3"), UI.Text(form, "comboBoxGuiGe3"), UI.Text(form, "textBoxBeiZhu3") });
            }
        }

        [Fact]
        public void ReturnReceiptSampleIsSavedThenUpdated()
        {
            string reasonID = TestData.NewID("S");
            using (var closer = new Closer())
            {
                using (Form form = TestData.OpenForm("wenShuTuiHuanCaiWuPingZheng", false, "", reasonID))
                {
                    // In a sample, the explanation box can be edited.
                    Assert.True(UI.Get<TextBox>(form, "textBoxTuiHuanShuoMing").Enabled);
                    UI.Set(form, "textBoxTuiHuanShuoMing", "当场退还");
                    UI.Click(form, "toolStripButton8");
                }
                using (Form form = TestData.OpenForm("wenShuTuiHuanCaiWuPingZheng", false, "", reasonID))
                {
                    Assert.Equal("当场退还", UI.Text(form, "textBoxTuiHuanShuoMing"));
                    UI.Set(form, "textBoxTuiHuanShuoMing", "次日退还");
                    UI.Click(form, "toolStripButton8");
                }
                // Two sample saves leave one row, keyed by the reason ID.
                Assert.Equal(1, Count("wenShuTuiHuanCaiWuPingZheng", "wenShuGUID = '" + reasonID + "'"));
                using (Form form = TestData.OpenForm("wenShuTuiHuanCaiWuPingZheng", true, TestData.NewID("N"), reasonID))
                {
                    // A new receipt for this reason takes its explanation from the sample.
                    Assert.Equal("次日退还", UI.Text(form, "textBoxTuiHuanShuoMing"));
                }
                Assert.Empty(closer.Messages);
            }
        }

        [Theory]
        [InlineData("公民", "张三", "\\", "450100198601010011", "\\")]
        [InlineData("单位", "\\", "张三", "\\", "王五")]
        public void PartyFieldsFollowThePartyType(string partyType, string name, string name2, string idNumber, string leader)
        {
            // For a citizen, the name goes in the first name box, "\\" in the second and the ID
            // number is filled. For a company, the name moves to the second box, the leader comes
            // from row 11 and the ID number becomes "\\".
            TestData.SetCase(partyType);
            using (Form form = TestData.OpenForm("wenShuTuiHuanCaiWuPingZheng", true, TestData.NewID("T"), TestData.NewID("R")))
            {
                Assert.Equal(new[] { name, name2, idNumber, leader }, new[] {
                    UI.Text(form, "textBoxPartyName"), UI.Text(form, "textBoxPartyName2"), UI.Text(form, "textBoxpartyIDNumber"), UI.Text(form, "textBoxPartyLeader") });
            }
            using (Form form = TestData.OpenForm("wenShuChuFaJieAnBaoGao", true, TestData.NewID("C"), TestData.NewID("R")))
            {
                Assert.Equal(new[] { name, name2, leader }, new[] { UI.Text(form, "textBoxPartyName"), UI.Text(form, "textBoxPartyName2"), UI.Text(form, "textBoxPartyLeader") });
                // The closing report enables the company box only for a citizen and the position
                // box only for other party types.
                Assert.Equal(partyType == "公民", UI.Get<TextBox>(form, "textBoxPartyCompany").Enabled);
                Assert.Equal(partyType != "公民", UI.Get<TextBox>(form, "textBoxZhiWu").Enabled);
            }
        }

        // ---- 处罚结案报告: one per case ----

        [Fact]
        public void ClosingReportIsOnePerCaseSavedThenEditedInPlace()
        {
            string caseID = TestData.NewID("C");
            using (var closer = new Closer())
            {
                using (Form form = TestData.OpenForm("wenShuChuFaJieAnBaoGao", true, caseID, TestData.NewID("R")))
                {
                    // The closing report is expected to start with a different first officer than
                    // the record forms.
                    Assert.Equal("赵强", UI.Text(form, "comboBoxZhiFa1"));
                    UI.Set(form, "textBoxCaseName", "张三超限运输案");
                    UI.Click(form, "toolStripButton8");
                    // A report with no result is refused with one message.
                    Assert.Equal(new[] { "处理结果不能为空，请输入。" }, closer.Messages);
                    UI.Set(form, "richTextBoxChuLiJieGuo", "罚款一千元");
                    UI.Click(form, "toolStripButton8");
                }
                string where = "caseID = '" + caseID + "'";
                Assert.Equal("罚款一千元", Value("wenShuChuFaJieAnBaoGao", "chuLiJieGuo", where));
                // A blank position is saved as "\\", and the index row uses "0" as its GUID, one
                // report per case.
                Assert.Equal("\\", Value("wenShuChuFaJieAnBaoGao", "zhiWu", where));
                Assert.Equal("0", Value("wenShuIndex", "wenShuGUID", where + " and wenShuName = '处罚结案报告'"));

                // Opening again for the same case with a new reason loads the saved report
                // read-only.
                using (Form form = TestData.OpenForm("wenShuChuFaJieAnBaoGao", true, caseID, TestData.NewID("R")))
                {
                    Assert.Equal("罚款一千元", UI.Text(form, "richTextBoxChuLiJieGuo"));
                    Assert.False(UI.Get<ToolStripButton>(form, "toolStripButton8").Enabled);
                    UI.Click(form, "toolStripButton2");
                    UI.Set(form, "richTextBoxZhiXingQingKuang", "已缴纳");
                    UI.Click(form, "toolStripButton8");
                }
                // Saving the edit keeps one report row and one index row.
                Assert.Equal(1, Count("wenShuChuFaJieAnBaoGao", where));
                Assert.Equal("已缴纳", Value("wenShuChuFaJieAnBaoGao", "zhiXingQingKuang", where));
                Assert.Equal(1, Count("wenShuIndex", where));
                Assert.Single(closer.Messages);
            }
        }

        [Fact]
        public void ClosingReportSampleIsSavedUpdatedAndFillsTheNextReport()
        {
            string reasonID = TestData.NewID("S");
            using (var closer = new Closer())
            {
                using (Form form = TestData.OpenForm("wenShuChuFaJieAnBaoGao", false, "", reasonID))
                {
                    // The approval box shares contextMenuStrip1.
                    Assert.Same(UI.Get<ContextMenuStrip>(form, "contextMenuStrip1"), UI.Get<RichTextBox>(form, "richTextBoxShenPiYiJian").ContextMenuStrip);
                    UI.Set(form, "textBoxCaseName", "{#当事人#}案");
                    UI.Set(form, "richTextBoxChuLiJieGuo", "旧结果");
                    UI.Click(form, "toolStripButton8");
                }
                using (Form form = TestData.OpenForm("wenShuChuFaJieAnBaoGao", false, "", reasonID))
                {
                    UI.Set(form, "richTextBoxChuLiJieGuo", "对{#当事人#}罚款");
                    UI.Click(form, "toolStripButton8");
                }
                // Unlike the record forms, the report sample is stored with the reason ID in
                // caseID.
                Assert.Equal(1, Count("wenShuChuFaJieAnBaoGao", "caseID = '" + reasonID + "'"));
                using (Form form = TestData.OpenForm("wenShuChuFaJieAnBaoGao", true, TestData.NewID("C"), reasonID))
                {
                    // Keywords in both the case name and the result are replaced with SetCase row
                    // 4.
                    Assert.Equal("张三案", UI.Text(form, "textBoxCaseName"));
                    Assert.Equal("对张三罚款", UI.Text(form, "richTextBoxChuLiJieGuo"));
                }
                Assert.Empty(closer.Messages);
            }
        }

        // ---- the keyword rule the samples rest on ----

        [Fact]
        public void KeywordsAreReplacedLongestFirstAndUnfilledOnesVanish()
        {
            // Type and party come from rows 3 and 4. An unfilled keyword and one not in the list
            // are both expected to vanish, and text with a space inside the braces is left as it
            // is.
            Assert.Equal("公民张三，", ClassCustomParameter.replaceParameter("{#当事人类型#}{#当事人#}{#辅助信息1#}，{#尚未使用#}"));
            Assert.Equal("{#当事人 #}", ClassCustomParameter.replaceParameter("{#当事人 #}"));
        }
    }
}
