/*
 * Checks what Program.start and Form_main set up. These are the print offsets read when the main
 * window loads, the department name, and the order-number table. The main window refuses to open a
 * document form when the case ID or case reason ID is empty. The document grid lists only the
 * current department's index rows, and a double-click opens the matching form with that row's
 * GUID.
 */
using System.Linq;
using System.Windows.Forms;
using enforceLawSystem.DataClass;
using enforceLawSystem.WenShu;
using Xunit;

namespace enforceLawSystem.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensMainWindowWithDepartmentAndPrintOffsets()
        {
            TestData.Start();
            // Non-zero offsets, so the asserts can tell loaded values from reset ones; finally
            // writes 0 and 0 back.
            TestData.Execute("update setting set value1 = '12.5', value2 = '-3' where type_name = 'printSetting'");
            try
            {
                Program.start();
                using (var main = new Form_main())
                {
                    main.Show();
                    Assert.Equal(12.5f, Form_main.fPrintSettingLeft);
                    Assert.Equal(-3f, Form_main.fPrintSettingRight);
                }
                Assert.Equal("示范市道路运输管理处", ClassDepartment.strDepartmentName);
                // Expects the order-number prefix of wenShuID 0 seeded for the program's
                // department.
                Assert.Equal("2026", ClassOrderNumber.strOrderNumber[0, 0]);
            }
            finally
            {
                TestData.Execute("update setting set value1 = '0', value2 = '0' where type_name = 'printSetting'");
            }
        }

        [Fact]
        public void EmptyCaseOrCaseReasonIsRefusedAndNoFormOpens()
        {
            TestData.Start();
            using (var closer = new Closer())
            using (var main = new Form_main())
            {
                main.Show();
                // With no case ID the first click shows the case ID message. After C1 is entered,
                // both buttons show the case reason message, because its box is still empty.
                UI.Click(main, "buttonWenShuXianChangBiLu");
                UI.Set(main, "textBoxCaseID", "C1");
                UI.Click(main, "buttonWenShuXianChangBiLu");
                UI.Click(main, "buttonFanWenTuiHuanCaiWuPingZheng");
                Assert.Equal(new[] { "案件编号不能为空，请输入。", "案由编号不能为空，请输入。", "案由编号不能为空，请输入。" }, closer.Messages);
                // No form from the document namespace may be open after the three refused clicks.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Namespace == "enforceLawSystem.WenShu");
            }
        }

        [Fact]
        public void GridListsTheCaseDocumentsAndOpensOneInItsFormByDoubleClick()
        {
            TestData.Start();
            string caseID = TestData.NewID("G");
            // Two index rows are added for the program's department and a third under department
            // 999999. The grid is expected to list only the first two, in insertion order.
            ClassWenShuIndex.addWenShuIndex(caseID, "wenShuXianChangBiLu", "{guid-1}", "", "现场笔录", false);
            ClassWenShuIndex.addWenShuIndex(caseID, "wenShuChuFaJieAnBaoGao", "0", "", "处罚结案报告", false);
            TestData.Execute("insert into wenShuIndex (caseID,wenShuTableName,wenShuGUID,wenShuName,departmentID) values ('" + caseID + "','wenShuXianChangBiLu','{other}','现场笔录','999999')");
            string opened = null;
            // Closer closes a modal FormXianChangBiLu after recording its type name and its
            // strWenShuGUID field.
            using (var closer = new Closer(f => opened = f.GetType().Name + " " + UI.Get<string>(f, "strWenShuGUID"), typeof(FormXianChangBiLu)))
            using (var main = new Form_main())
            {
                main.Show();
                UI.Set(main, "textBoxCaseID", caseID);
                main.refreshWenShuIndex();
                var grid = UI.Get<DataGridView>(main, "dataGridViewWenShu");
                Assert.Equal(new[] { "现场笔录", "处罚结案报告" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["wenShuName"].Value.ToString()));
                // Invokes the handler directly for column 0, row 0, which is the row holding
                // {guid-1}.
                UI.Call(main, "dataGridViewWenShu_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("FormXianChangBiLu {guid-1}", opened);
                Assert.Empty(closer.Messages);
            }
        }
    }
}
