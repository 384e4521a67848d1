/*
 * Covers the shared helpers in DataClass: order-number lookup and update, right-click row
 * selection on a grid, the wait form, and the ID-card key filter. Each constructor calls
 * TestData.Start, which runs Program.start once for the whole run through TestData's static
 * constructor. The order-number test seeds its own wenShu and orderNumber rows under a fresh
 * department ID and sets classUser._departmentID to it. It then calls Program.start again in
 * finally.
 */
using System.Linq;
using System.Windows.Forms;
using enforceLawSystem.DataClass;
using Xunit;

namespace enforceLawSystem.Tests
{
    /// <summary>The shared helpers of src/DataClass that the windows and documents rest on.</summary>
    public class DataHelperTests
    {
        public DataHelperTests()
        {
            // Start has an empty body; calling it only makes sure TestData's static constructor
            // has run.
            TestData.Start();
        }

        [Fact]
        public void OrderNumbersAreKeptByWenShuIDAndTheNextFreeNumberIsFound()
        {
            string department = TestData.NewID("T");
            string name = TestData.NewID("N");
            // Seeds wenShuID 0 and 2 with order numbers 5 and 6, and orderNumber with
            // lastOrderNumber 5. With these rows the lookup below is expected to give 7.
            TestData.Execute("insert into wenShu (wenShuID,wenShuName,frontOrderNumber,orderNumber,departmentID) values (0,'年号','2027','5','" + department + "'),(2,'现场笔录','测笔','6','" + department + "')");
            TestData.Execute("insert into orderNumber (orderNumberName,lastOrderNumber,departmentID) values ('" + name + "','5','" + department + "')");
            try
            {
                // A fresh department ID keeps these rows apart from the rows of the program's own
                // department.
                classUser._departmentID = department;
                // Closer catches any message box. The empty Messages check shows that neither
                // lookup raised one, and that an unknown name returns the error text instead.
                using (var closer = new Closer())
                {
                    Assert.Equal("7", ClassOrderNumber.getUsefulOrderNumberBaseOnLastOrderNumber(name, "wenShu", "orderNumber"));
                    Assert.Equal("获取顺序号出错", ClassOrderNumber.getUsefulOrderNumberBaseOnLastOrderNumber(name + "x", "wenShu", "orderNumber"));
                    Assert.Empty(closer.Messages);
                }
                // getAllOrderNumber fills the static strOrderNumber table. The assert expects the
                // prefix seeded for wenShuID 2 at row 2, column 0.
                ClassOrderNumber.getAllOrderNumber();
                Assert.Equal("测笔", ClassOrderNumber.strOrderNumber[2, 0]);
                // Expected to write 8 into the current department's wenShu row with ID 2, which
                // the next line reads back from the database.
                Assert.True(ClassOrderNumber.updateOrderNumber(2, 8));
                Assert.Equal("8", TestData.Scalar("select orderNumber from wenShu where wenShuID = 2 and departmentID = '" + department + "'"));
            }
            finally
            {
                // Runs the program's own start again after classUser._departmentID was switched to
                // the test department.
                Program.start();
            }
        }

        [Fact]
        public void RightClickOnARowHeaderSelectsThatRow()
        {
            using (var form = new Form())
            {
                var grid = new DataGridView { Parent = form };
                grid.Columns.Add("a", "a");
                grid.Columns.Add("b", "b");
                grid.Rows.Add("1", "x");
                grid.Rows.Add("2", "y");
                form.Show();
                // A header click arrives as column index -1; row 1 with the right button is
                // expected to become the current and selected row.
                ClassDataGridViewHelper.DataGridViewCellMouseDownBottonRight(grid, grid,
                    new DataGridViewCellMouseEventArgs(-1, 1, 0, 0, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
                Assert.Equal(1, grid.CurrentRow.Index);
                Assert.True(grid.Rows[1].Selected);
            }
        }

        [Fact]
        public void WaitFormIsShown()
        {
            ClassFormControler.openWaitForm(300, 100, "正在导入数据，请稍候");
            // The wait form is found by its shape: one top control whose first child carries the
            // given text. Single fails if no form, or more than one, matches.
            Form wait = Application.OpenForms.Cast<Form>().Single(f => f.Controls.Count == 1 && f.Controls[0].Controls[0].Text == "正在导入数据，请稍候");
            Assert.True(wait.Visible);
            // Nothing else closes the wait form, so the test closes it itself.
            wait.Close();
        }

        [Fact]
        public void IDCardKeyFilterTakesOneLetterAtTheEndEvenBeforeTrailingSpaces()
        {
            using (var form = new Form())
            {
                var textBox = new TextBox { Parent = form };
                form.Show();
                // Sets the text with the caret at its end, runs the handler and returns KeyChar;
                // '\0' means the handler refused the key.
                System.Func<string, char, char> press = (text, key) =>
                {
                    textBox.Text = text;
                    textBox.SelectionStart = text.Length;
                    var e = new KeyPressEventArgs(key);
                    ClassFormControler.checkTextBox_IDCard_keypress(textBox, e);
                    return e.KeyChar;
                };
                // Seventeen digits and a trailing space take an X as the last character, but a
                // second letter after an existing X is refused.
                Assert.Equal('X', press("45010019860101001 ", 'X'));
                Assert.Equal('\0', press("4501001986010100X", 'Y'));
            }
        }
    }
}
