/*
 * Holds the helpers that every test class uses. The assembly attribute turns off parallel runs
 * because tests share the program's static fields, one database and Application.OpenForms. Closer
 * closes message boxes and chosen modal forms from a timer. TestData starts the program once and
 * wraps ClassDBHelper, case values, document forms and print listings. UI reaches private fields
 * and event handlers of forms by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enforceLawSystem.DataClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace enforceLawSystem.Tests
{
    /// <summary>
    /// Closes, from a timer, each message box the code under test opens (keeping its text) and each
    /// open modal form of the given types (after handing it to the inspector).
    /// </summary>
    sealed class Closer : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread's message loop. It therefore keeps firing
        /// while a modal dialog or message box runs its own loop inside a call made by the test.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        public Closer(Action<Form> inspect = null, params Type[] forms)
        {
            timer.Tick += delegate
            {
                // ToList takes a copy, because closing a form changes OpenForms while the loop
                // runs.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are matched by type name, and their text is read from the
                    // private msgbox_text field. If that field is missing, GetValue is called on
                    // null and throws.
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                    else if (form.Modal && forms.Contains(form.GetType()))
                    {
                        // inspect must be passed whenever form types are given, or this call
                        // throws on null. It runs before Close, while the form still holds its
                        // fields.
                        inspect(form);
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            // Disposing the timer stops the ticks, so forms opened after the using block are left
            // alone.
            timer.Dispose();
        }
    }

    static class TestData
    {
        static TestData()
        {
            // A static constructor runs once per test process, on the first touch of TestData.
            Program.start();
        }

        /// <summary>The program's own start: settings, database, department and order numbers.</summary>
        public static void Start() { }

        public static string NewID(string prefix)
        {
            // The prefix plus the first 12 hex digits of a new GUID, so "X" gives a 13-character
            // ID.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        public static DataTable Query(string sql)
        {
            return new ClassDBHelper().getDataTabelWithSQL(sql);
        }

        public static object Scalar(string sql)
        {
            DataTable table = Query(sql);
            // Returns null when no row matches, otherwise the first column of the first row.
            return table.Rows.Count == 0 ? null : table.Rows[0][0];
        }

        public static void Execute(string sql)
        {
            // A false result fails the test and shows the SQL as the assert message.
            Assert.True(new ClassDBHelper().executeWithSQL(sql, false), sql);
        }

        /// <summary>The case values that the case screen fills in before a document is written.</summary>
        public static void SetCase(string partyType)
        {
            // initalizeCustomParameter runs first, so slots not set below keep the values it gives
            // them. The values go into column 1 of the fixed rows that the forms read.
            ClassCustomParameter.initalizeCustomParameter();
            string[,] p = ClassCustomParameter.strCustomParameter;
            p[2, 1] = "超限运输";
            p[3, 1] = partyType;
            p[4, 1] = "张三";
            p[5, 1] = "示范市江南路8号";
            p[6, 1] = "13800000001";
            p[7, 1] = "男";
            p[8, 1] = "40";
            p[9, 1] = "450100198601010011";
            p[11, 1] = "王五";
            p[12, 1] = "桂A12345";
            p[13, 1] = "重型货车";
            p[15, 1] = "李四";
            p[16, 1] = "450100199001010022";
            p[22, 1] = "李明";
            p[23, 1] = "45010001";
            p[24, 1] = "王芳";
            p[25, 1] = "45010002";
            p[26, 1] = "赵强";
            p[28, 1] = "王芳";
            p[53, 1] = "人民路口";
        }

        /// <summary>Opens a document form the way the main window creates it, for this case.</summary>
        public static Form OpenForm(string table, bool isWenShu, string caseID, string caseReasonID, string wenShuGUID = "")
        {
            // The main window is never shown; only its case boxes are filled for createWenShuForm
            // to read.
            var main = new Form_main();
            UI.Get<TextBox>(main, "textBoxCaseID").Text = caseID;
            UI.Get<TextBox>(main, "textBoxCaseReasonID").Text = caseReasonID;
            Form form = main.createWenShuForm(table, isWenShu, wenShuGUID);
            // The form is shown without ShowDialog, so the call returns and the test drives the
            // form directly.
            form.Show();
            return form;
        }

        public static string[] Printout(string name)
        {
            // Reads printout\<name>.txt from the test base directory, as written by the print
            // methods.
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printout", name + ".txt"));
        }
    }

    static class UI
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object target, string field)
        {
            // Members includes static and non-public fields. An unknown name makes GetField return
            // null, and the call then throws.
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        public static void Set(object target, string field, string text)
        {
            Get<Control>(target, field).Text = text;
        }

        public static string Text(object target, string field)
        {
            return Get<Control>(target, field).Text;
        }

        public static void Click(object target, string button)
        {
            object control = target.GetType().GetField(button, Members).GetValue(target);
            // Tool strip items and buttons both have PerformClick but no shared base.
            // Button.PerformClick only raises Click when the button can be selected, so the form
            // must be shown first.
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((Button)control).PerformClick();
        }

        public static object Call(object target, string method, params object[] args)
        {
            // GetMethod looks up by name alone and throws if the name is overloaded.
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }
    }
}
