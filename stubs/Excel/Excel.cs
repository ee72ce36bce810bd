// Stand-in for Excel's interop assembly: no Excel runs on these machines. It holds only the members
// that fmStat.btnExcel_Click calls. The cells it is given are kept in memory and SaveAs writes them
// row by row as tab-separated text; number formats, fonts, alignment, merging and column widths are
// taken and dropped.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet = -4167 }

    public enum XlHAlign { xlHAlignCenter = -4108 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit() { }
    }

    public class ApplicationClass : Application { }

    public class Workbooks
    {
        public Workbook Add(object Template) { return new Workbook(); }
    }

    public class Workbook
    {
        public Sheets Worksheets { get; } = new Sheets();

        public void Save() { }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { }
    }

    /// <summary>A workbook made from xlWBATWorksheet holds one sheet, whatever the index.</summary>
    public class Sheets
    {
        private readonly Worksheet sheet = new Worksheet();

        public object this[object Index] { get { return sheet; } }
    }

    public class Worksheet
    {
        // Row, then column, both 1-based as in Excel.
        internal readonly SortedDictionary<int, SortedDictionary<int, object>> values = new SortedDictionary<int, SortedDictionary<int, object>>();

        public Range Cells { get { return new Range(this); } }

        public Range get_Range(object Cell1, object Cell2) { return new Range(this); }

        public void SaveAs(string Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            File.WriteAllLines(Filename, values.Values.Select(row => string.Join("\t", row.Values)));
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;

        internal Range(Worksheet sheet) { this.sheet = sheet; }

        /// <summary>Setting a cell stores its value; getting one gives a range to format.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet); }
            set
            {
                if (!sheet.values.ContainsKey((int)RowIndex))
                    sheet.values[(int)RowIndex] = new SortedDictionary<int, object>();
                sheet.values[(int)RowIndex][(int)ColumnIndex] = value;
            }
        }

        public object NumberFormat { get; set; }

        public object HorizontalAlignment { get; set; }

        public Font Font { get; } = new Font();

        public Range Columns { get { return this; } }

        public void Merge(object Across) { }

        public object Select() { return null; }

        public object AutoFit() { return null; }
    }

    public class Font
    {
        public object Name { get; set; }

        public object Size { get; set; }

        public object Bold { get; set; }
    }
}
