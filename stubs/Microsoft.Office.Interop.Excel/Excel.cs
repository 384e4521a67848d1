// Stand-in for Microsoft.Office.Interop.Excel: Excel cannot run here and no registry serves the
// interop assembly. It holds only the types and members that ClassExcelHelper calls. A workbook
// opens only from an existing file (Windows '\' separators accepted), cells hold what the code
// writes, and PrintOut is the printer: it writes the printed sheet as text, one "address<TAB>value"
// a line, into printout/ beside the program, in a file named after the workbook.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum Constants { }
    public enum XlLineStyle { }
    public enum XlBordersIndex { xlEdgeLeft, xlEdgeTop, xlEdgeBottom, xlEdgeRight }
    public enum XlDeleteShiftDirection { xlShiftToLeft }
    public enum XlWBATemplate { xlWBATWorksheet }

    public class Application
    {
        public Application() { Workbooks = new Workbooks(); }
        public Workbooks Workbooks { get; private set; }
        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public void Quit() { Workbooks.Items.Clear(); }
    }

    public class ApplicationClass : Application { }

    public class Workbooks
    {
        internal readonly List<Workbook> Items = new List<Workbook>();

        /// <summary>
        /// Only Filename is used and the other arguments are ignored; the workbook starts with one
        /// empty sheet, unlike Excel, which loads the file's own sheets and cells.
        /// </summary>
        public Workbook Open(object Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            string path = Convert.ToString(Filename).Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new COMException("Excel cannot find '" + Filename + "'.");
            return Register(new Workbook(this, Path.GetFileName(path)));
        }

        public Workbook Add(object Template)
        {
            return Register(new Workbook(this, "Book" + (Items.Count + 1)));
        }

        private Workbook Register(Workbook workbook)
        {
            Items.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        private readonly Workbooks owner;

        internal Workbook(Workbooks owner, string name)
        {
            this.owner = owner;
            Name = name;
            Worksheets = new Sheets(this);
            Worksheets.Add(null, null, null, null);
            Saved = true;
        }

        public string Name { get; private set; }
        public Sheets Worksheets { get; private set; }
        public bool Saved { get; set; }

        /// <summary>
        /// Save only marks the workbook as saved and writes nothing, unlike Excel, which writes the
        /// file to disk.
        /// </summary>
        public void Save() { Saved = true; }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges) Save();
            owner.Items.Remove(this);
        }
    }

    public class Sheets
    {
        internal readonly Workbook Workbook;
        private readonly List<Worksheet> items = new List<Worksheet>();
        private int created;

        internal Sheets(Workbook workbook) { Workbook = workbook; }

        public int Count { get { return items.Count; } }

        public object this[object Index]
        {
            get
            {
                if (Index is string) return items.First(s => string.Equals(s.Name, (string)Index, StringComparison.OrdinalIgnoreCase));
                return items[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>
        /// All four arguments are ignored and the new sheet always goes first, whereas Excel places
        /// it by Before or After, and before the active sheet when both are omitted.
        /// </summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            created++;
            var sheet = new Worksheet(this, "Sheet" + created);
            items.Insert(0, sheet);
            return sheet;
        }

        internal void Remove(Worksheet sheet) { items.Remove(sheet); }
    }

    public class Worksheet
    {
        private readonly Sheets owner;
        internal readonly SortedDictionary<Tuple<int, int>, object> Values = new SortedDictionary<Tuple<int, int>, object>();

        internal Worksheet(Sheets owner, string name)
        {
            this.owner = owner;
            Name = name;
            HPageBreaks = new HPageBreaks();
            PageSetup = new PageSetup();
        }

        public string Name { get; set; }
        public HPageBreaks HPageBreaks { get; private set; }
        public PageSetup PageSetup { get; private set; }
        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }
        public Range Columns { get { return Cells; } }

        public Range UsedRange
        {
            get
            {
                if (Values.Count == 0) return new Range(this, 1, 1, 1, 1);
                return new Range(this, Values.Keys.Min(k => k.Item1), Values.Keys.Min(k => k.Item2),
                    Values.Keys.Max(k => k.Item1), Values.Keys.Max(k => k.Item2));
            }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range first = Cell1 as Range ?? Range.Parse(this, Convert.ToString(Cell1));
            Range second = Cell2 as Range ?? (Cell2 is string ? Range.Parse(this, (string)Cell2) : first);
            return new Range(this, Math.Min(first.Row1, second.Row1), Math.Min(first.Col1, second.Col1),
                Math.Max(first.Row2, second.Row2), Math.Max(first.Col2, second.Col2));
        }

        public void Delete() { owner.Remove(this); }

        /// <summary>
        /// Every argument is ignored, and PageSetup.PrintArea, page breaks, fonts and borders do
        /// not shape the output, whereas Excel honours them when printing.
        /// </summary>
        public void PrintOut(object From, object To, object Copies, object Preview, object ActivePrinter,
            object PrintToFile, object Collate, object PrToFileName)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printout");
            Directory.CreateDirectory(folder);
            var text = new StringBuilder();
            foreach (var cell in Values.OrderBy(v => v.Key.Item1).ThenBy(v => v.Key.Item2))
                text.Append(Range.Address(cell.Key.Item1, cell.Key.Item2)).Append('\t')
                    .Append(Convert.ToString(cell.Value).Replace("\r", "").Replace("\n", "\\n")).Append('\n');
            File.WriteAllText(Path.Combine(folder, owner.Workbook.Name + ".txt"), text.ToString(), Encoding.UTF8);
        }

        internal void Set(int row, int col, object value)
        {
            var key = Tuple.Create(row, col);
            if (value == null || value is string && (string)value == "") Values.Remove(key);
            else Values[key] = value;
            owner.Workbook.Saved = false;
        }
    }

    public class Range
    {
        internal readonly Worksheet Sheet;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            Sheet = sheet; Row1 = row1; Col1 = col1; Row2 = row2; Col2 = col2;
            Font = new Font();
            Borders = new Borders();
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get { return Cell(RowIndex, ColumnIndex); }
            set { Cell(RowIndex, ColumnIndex).Value2 = value is Range ? ((Range)value).Value2 : value; }
        }

        public object Value2
        {
            // For a multi-cell range the getter gives only the top-left value, whereas Excel
            // returns a two-dimensional array.
            get { object v; return Sheet.Values.TryGetValue(Tuple.Create(Row1, Col1), out v) ? v : null; }
            set { foreach (var cell in CellKeys()) Sheet.Set(cell.Item1, cell.Item2, value); }
        }

        public Font Font { get; private set; }
        public Borders Borders { get; private set; }
        public object RowHeight { get; set; }
        public object HorizontalAlignment { get; set; }
        public object NumberFormat { get; set; }
        public Range EntireColumn { get { return new Range(Sheet, 1, Col1, int.MaxValue, Col2); } }

        /// <summary>
        /// AutoFit and Select do nothing here; in Excel they resize columns or rows to fit their
        /// content and select the range.
        /// </summary>
        public object AutoFit() { return true; }
        public object Select() { return true; }

        /// <summary>
        /// Across is ignored, so a range always merges as one block, whereas Excel with Across true
        /// merges each row separately.
        /// </summary>
        public object Merge(object Across)
        {
            foreach (var cell in CellKeys().Where(k => !(k.Item1 == Row1 && k.Item2 == Col1))) Sheet.Set(cell.Item1, cell.Item2, null);
            return true;
        }

        public object Delete(object Shift)
        {
            int width = Col2 - Col1 + 1;
            foreach (var cell in Sheet.Values.Keys.Where(k => k.Item1 >= Row1 && k.Item1 <= Row2 && k.Item2 >= Col1).OrderBy(k => k.Item2).ToList())
            {
                object value = Sheet.Values[cell];
                Sheet.Set(cell.Item1, cell.Item2, null);
                if (cell.Item2 > Col2) Sheet.Set(cell.Item1, cell.Item2 - width, value);
            }
            return true;
        }

        /// <summary>
        /// Without a Range destination nothing is copied, whereas Excel copies to the clipboard;
        /// only values are copied here, not formatting.
        /// </summary>
        public object Copy(object Destination)
        {
            var target = Destination as Range;
            if (target != null)
                foreach (var cell in Sheet.Values.Where(v => Contains(v.Key)).ToList())
                    target.Sheet.Set(target.Row1 + cell.Key.Item1 - Row1, target.Col1 + cell.Key.Item2 - Col1, cell.Value);
            return true;
        }

        public object Cut(object Destination)
        {
            var moved = Sheet.Values.Where(v => Contains(v.Key)).ToList();
            foreach (var cell in moved) Sheet.Set(cell.Key.Item1, cell.Key.Item2, null);
            var target = (Range)Destination;
            foreach (var cell in moved)
                target.Sheet.Set(target.Row1 + cell.Key.Item1 - Row1, target.Col1 + cell.Key.Item2 - Col1, cell.Value);
            return true;
        }

        internal static Range Parse(Worksheet sheet, string address)
        {
            string[] parts = address.Replace("$", "").Split(':');
            int[] first = ParseCell(parts[0]);
            int[] last = parts.Length > 1 ? ParseCell(parts[1]) : first;
            return new Range(sheet, first[0], first[1], last[0], last[1]);
        }

        internal static string Address(int row, int col)
        {
            string letters = "";
            for (; col > 0; col = (col - 1) / 26) letters = (char)('A' + (col - 1) % 26) + letters;
            return letters + row;
        }

        private static int[] ParseCell(string cell)
        {
            int col = 0, i = 0;
            for (; i < cell.Length && char.IsLetter(cell[i]); i++) col = col * 26 + char.ToUpperInvariant(cell[i]) - 'A' + 1;
            return new[] { int.Parse(cell.Substring(i)), col };
        }

        private Range Cell(object row, object col)
        {
            int r = Row1 + Convert.ToInt32(row) - 1, c = Col1 + Convert.ToInt32(col) - 1;
            return new Range(Sheet, r, c, r, c);
        }

        private bool Contains(Tuple<int, int> key)
        {
            return key.Item1 >= Row1 && key.Item1 <= Row2 && key.Item2 >= Col1 && key.Item2 <= Col2;
        }

        private IEnumerable<Tuple<int, int>> CellKeys()
        {
            if (Row2 == int.MaxValue || Col2 == int.MaxValue) return Sheet.Values.Keys.Where(Contains).ToList();
            return Enumerable.Range(Row1, Row2 - Row1 + 1).SelectMany(r => Enumerable.Range(Col1, Col2 - Col1 + 1).Select(c => Tuple.Create(r, c)));
        }
    }

    public class Font
    {
        public object Size { get; set; }
        public object Name { get; set; }
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> items = new Dictionary<XlBordersIndex, Border>();

        public Border this[XlBordersIndex Index]
        {
            get
            {
                Border border;
                if (!items.TryGetValue(Index, out border)) items[Index] = border = new Border();
                return border;
            }
        }
    }

    public class Border
    {
        public object LineStyle { get; set; }
    }

    public class HPageBreaks
    {
        internal readonly List<Range> Items = new List<Range>();

        public object Add(object Before)
        {
            Items.Add((Range)Before);
            return Before;
        }
    }

    public class PageSetup
    {
        public object PrintArea { get; set; }
    }
}
