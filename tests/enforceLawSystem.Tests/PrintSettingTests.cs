/*
 * Drives Form_printSetting through its text boxes and button1. Valid offsets are stored in the
 * setting row whose type_name is printSetting, and the next Form_main loads them into its static
 * fPrintSettingLeft and fPrintSettingRight. Bad input shows exactly one message, keeps the dialog
 * open and leaves the stored row unchanged. The key-press handlers of both boxes let through only
 * characters that can form a signed decimal. The submit test writes 0 and 0 back in finally, so
 * the shared row ends each run as it started.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace enforceLawSystem.Tests
{
    public class PrintSettingTests
    {
        public PrintSettingTests()
        {
            TestData.Start();
        }

        private static string StoredOffsets()
        {
            // Joins value1 and value2 with a space, for example "5.5 -20", so that a
            // before-and-after pair compares as one string.
            var row = TestData.Query("select value1,value2 from setting where type_name = 'printSetting'").Rows[0];
            return row["value1"] + " " + row["value2"];
        }

        [Fact]
        public void SubmitStoresTheOffsetsAndTheNextStartShowsThem()
        {
            try
            {
                using (var closer = new Closer())
                using (var dialog = new Form_printSetting())
                {
                    dialog.Show();
                    // On opening, the left box shows the current static left offset.
                    Assert.Equal(Form_main.fPrintSettingLeft.ToString(), UI.Text(dialog, "textBox_printSettingLeft"));
                    UI.Set(dialog, "textBox_printSettingLeft", "5.5");
                    UI.Set(dialog, "textBox_printSettingRight", "-20");
                    // button1 submits the dialog; a DialogResult of OK means the values were
                    // accepted.
                    UI.Click(dialog, "button1");
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    Assert.Empty(closer.Messages);
                }
                Assert.Equal("5.5 -20", StoredOffsets());
                // The offsets are zeroed first, so the asserts after main.Show can pass only if
                // Form_main's load reads them back from the row.
                Form_main.fPrintSettingLeft = Form_main.fPrintSettingRight = 0;
                using (var main = new Form_main())
                {
                    main.Show();
                    Assert.Equal(5.5f, Form_main.fPrintSettingLeft);
                    Assert.Equal(-20f, Form_main.fPrintSettingRight);
                }
            }
            finally
            {
                TestData.Execute("update setting set value1 = '0', value2 = '0' where type_name = 'printSetting'");
            }
        }

        /// <summary>
        /// The first argument goes into the left box and the second into the other box, whatever
        /// the parameter names say. Each case has one bad value: empty, not a number, or just past
        /// the upper limit that the expected message names, 150.5 over 150 and 200.5 over 200.
        /// </summary>
        [Theory]
        [InlineData("", "1", "向右偏移量不能为空，请重新输入!")]
        [InlineData("1", "", "向下偏移量不能为空，请重新输入!")]
        [InlineData("1.2.3", "1", "左偏移量栏中输入的字符为非合法数据！请重新输入。")]
        [InlineData("1", "--1", "下偏移量栏中输入的字符为非合法数据！请重新输入。")]
        [InlineData("150.5", "1", "左偏移量不能大于150或小于-100，请重新输入。")]
        [InlineData("1", "200.5", "下偏移量不能大于200或小于-100，请重新输入。")]
        public void BadOffsetIsRefusedAndNothingStored(string right, string down, string message)
        {
            string before = StoredOffsets();
            using (var closer = new Closer())
            using (var dialog = new Form_printSetting())
            {
                dialog.Show();
                UI.Set(dialog, "textBox_printSettingLeft", right);
                UI.Set(dialog, "textBox_printSettingRight", down);
                UI.Click(dialog, "button1");
                Assert.Single(closer.Messages);
                // Only the start of the message is compared, so text the dialog adds after it does
                // not matter.
                Assert.StartsWith(message, closer.Messages[0]);
                // DialogResult None means the dialog stays open after the refused submit.
                Assert.Equal(DialogResult.None, dialog.DialogResult);
            }
            // The stored pair must match the value read before the dialog opened.
            Assert.Equal(before, StoredOffsets());
        }

        [Fact]
        public void KeyFiltersLetThroughDigitsOneLeadingMinusAndOneDot()
        {
            using (var dialog = new Form_printSetting())
            {
                dialog.Show();
                foreach (string box in new[] { "textBox_printSettingLeft", "textBox_printSettingRight" })
                {
                    var textBox = UI.Get<TextBox>(dialog, box);
                    // Sets the text and the caret, invokes the form's private KeyPress handler by
                    // reflection and returns KeyChar; '\0' means refused.
                    Func<string, int, char, char> press = (text, caret, key) =>
                    {
                        textBox.Text = text;
                        textBox.SelectionStart = caret;
                        var e = new KeyPressEventArgs(key);
                        UI.Call(dialog, box + "_KeyPress", textBox, e);
                        return e.KeyChar;
                    };
                    // Digits pass and letters and spaces are refused. A minus passes only at caret
                    // 0 when none is present, and a dot only when none is present. Backspace
                    // always passes.
                    Assert.Equal('7', press("1", 1, '7'));
                    Assert.Equal('\0', press("1", 1, 'a'));
                    Assert.Equal('-', press("1", 0, '-'));
                    Assert.Equal('\0', press("-1", 0, '-'));
                    Assert.Equal('\0', press("1", 1, '-'));
                    Assert.Equal('.', press("1", 1, '.'));
                    Assert.Equal('\0', press("1.5", 3, '.'));
                    Assert.Equal('\0', press("1", 1, ' '));
                    Assert.Equal('\b', press("1", 1, '\b'));
                }
            }
        }
    }
}
