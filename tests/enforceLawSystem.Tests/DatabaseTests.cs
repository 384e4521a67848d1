/*
 * Runs ClassDBHelper against the database that Program.start sets up. It round-trips text and a
 * DateTime through operationNote, checks the identity returned for an insert, and checks what
 * rejected statements and queries return. It also reads one department row through a data reader.
 * Each insert uses a fresh caseID from TestData.NewID, so rows left by earlier runs never match
 * the selects.
 */
using System;
using System.Data.Common;
using enforceLawSystem.DataClass;
using Xunit;

namespace enforceLawSystem.Tests
{
    /// <summary>ClassDBHelper as the program sets it up, on the SQL Server replacement.</summary>
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            TestData.Start();
        }

        [Fact]
        public void ChineseTextAndDateGoInAndComeBack()
        {
            string caseID = TestData.NewID("D");
            // The value has no fractional seconds. Written with DateTime.ToString and read back
            // with Convert.ToDateTime, it can compare equal.
            DateTime when = new DateTime(2026, 3, 5, 9, 7, 45);
            var db = new ClassDBHelper();
            Assert.True(db.executeWithSQL("insert into operationNote (operateType,operateTime,caseID,departmentID) values ('新增现场笔录','" + when.ToString() + "','" + caseID + "','450100')", true));
            var table = db.getDataTabelWithSQL("select operateType,operateTime from operationNote where caseID = '" + caseID + "'");
            Assert.Equal("新增现场笔录", table.Rows[0]["operateType"]);
            // The column is converted rather than cast, so the check holds whether the database
            // returns a DateTime or text.
            Assert.Equal(when, Convert.ToDateTime(table.Rows[0]["operateTime"]));
        }

        [Fact]
        public void IdentityOfTheInsertedRowIsReturned()
        {
            string caseID = TestData.NewID("I");
            int id = new ClassDBHelper().executeWithSQLAndGetReturnIdentity("insert into operationNote (caseID,departmentID) values ('" + caseID + "','450100')", true);
            // The returned identity must equal the id column of the row holding this caseID.
            Assert.Equal(id, Convert.ToInt32(TestData.Scalar("select id from operationNote where caseID = '" + caseID + "'")));
        }

        [Fact]
        public void StatementTheDatabaseRejectsGivesFalse()
        {
            using (var closer = new Closer())
            {
                // With false as the second argument, a statement the database rejects returns
                // false and shows no message box.
                Assert.False(new ClassDBHelper().executeWithSQL("insert into noSuchTable (a) values ('1')", false));
                Assert.Empty(closer.Messages);
            }
        }

        [Fact]
        public void QueryTheDatabaseRejectsGivesAnEmptyArrayAfterTheMessage()
        {
            using (var closer = new Closer())
            {
                // A failing query shows exactly one message box, and only then returns an empty
                // array.
                Assert.Empty(new ClassDBHelper().putIntoArray("select a,b from noSuchTable", "a", "b"));
                Assert.Single(closer.Messages);
            }
        }

        [Fact]
        public void ReaderReadsARow()
        {
            DbDataReader reader = new ClassDBHelper().getDataReaderWithSQL("select DepartmentAddress from department where DepartmentID = '450100'");
            Assert.True(reader.Read());
            Assert.Equal("示范市人民路1号", reader[0]);
            // The reader is closed here because the test does not dispose it any other way.
            reader.Close();
        }
    }
}
