// Stand-in for Microsoft.Office.Interop.Word: Word cannot run here and no registry serves the
// interop assembly. It holds only the members that ClassWordHelper calls. A document opens only
// from an existing file (Windows '\' separators accepted), table cells hold what the code writes,
// and PrintOut is the printer: it writes the document's cells as text, one
// "Table<n>!R<row>C<column><TAB>text" a line, into printout/ beside the program, in a file named
// after the document.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveOptions { wdDoNotSaveChanges }

    public class Application
    {
        public Application() { Documents = new Documents(); }
        public Documents Documents { get; private set; }
        public bool Visible { get; set; }
        public void Quit() { Documents.Items.Clear(); }
    }

    public class ApplicationClass : Application { }

    public class Documents
    {
        internal readonly List<Document> Items = new List<Document>();

        public Document Open(object FileName)
        {
            string path = Convert.ToString(FileName).Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new COMException("Word cannot find '" + FileName + "'.");
            var document = new Document(this, Path.GetFileName(path));
            Items.Add(document);
            return document;
        }
    }

    public class Document
    {
        private readonly Documents owner;

        internal Document(Documents owner, string name)
        {
            this.owner = owner;
            Name = name;
            Tables = new Tables();
        }

        public string Name { get; private set; }
        public Tables Tables { get; private set; }

        public void PrintOut()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printout");
            Directory.CreateDirectory(folder);
            var text = new StringBuilder();
            foreach (var table in Tables.Items)
                foreach (var cell in table.Value.Cells)
                    text.Append("Table").Append(table.Key).Append("!R").Append(cell.Key.Item1).Append('C').Append(cell.Key.Item2)
                        .Append('\t').Append(cell.Value.Range.Text.Replace("\r", "").Replace("\n", "\\n")).Append('\n');
            File.WriteAllText(Path.Combine(folder, Name + ".txt"), text.ToString(), Encoding.UTF8);
        }

        public void Close(object SaveChanges) { owner.Items.Remove(this); }
    }

    public class Tables
    {
        internal readonly SortedDictionary<int, Table> Items = new SortedDictionary<int, Table>();

        public Table this[int Index]
        {
            get
            {
                Table table;
                if (!Items.TryGetValue(Index, out table)) Items[Index] = table = new Table();
                return table;
            }
        }
    }

    public class Table
    {
        internal readonly SortedDictionary<Tuple<int, int>, Cell> Cells = new SortedDictionary<Tuple<int, int>, Cell>();

        public Cell Cell(int Row, int Column)
        {
            Cell cell;
            var key = Tuple.Create(Row, Column);
            if (!Cells.TryGetValue(key, out cell)) Cells[key] = cell = new Cell();
            return cell;
        }
    }

    public class Cell
    {
        public Cell() { Range = new Range(); }
        public Range Range { get; private set; }
    }

    public class Range
    {
        public Range() { Text = ""; }
        public string Text { get; set; }
    }
}
