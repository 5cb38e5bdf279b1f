// Stands in for Excel driven through COM (Microsoft.Office.Interop.Excel): Workbook, Sheets,
// Worksheet, Range (1-based rows and columns) and XlInsertShiftDirection, done with NPOI 2.4.1.
using System;
using System.Globalization;
using NPOI.SS.UserModel;
using StandIn.Npoi;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlInsertShiftDirection { xlShiftToRight = -4161, xlShiftDown = -4121 }

    public class Workbook
    {
        internal readonly IWorkbook Book;
        private readonly string path;

        internal Workbook(string path)
        {
            this.path = path;
            Book = SheetEdit.Load(path);
            Worksheets = new Sheets(this);
            Window = new Window(Book.GetSheetAt(Book.ActiveSheetIndex));
        }

        internal Window Window { get; private set; }

        public Sheets Worksheets { get; private set; }

        public void Save()
        {
            SheetEdit.Save(Book, path);
        }

        /// <summary>Shows nothing here and returns at once.</summary>
        public void PrintPreview(object EnableChanges)
        {
        }

        /// <summary>Saves first only when SaveChanges is true.</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
                SheetEdit.Save(Book, Filename as string ?? path);
        }
    }

    public class Sheets
    {
        private readonly Workbook book;

        internal Sheets(Workbook book)
        {
            this.book = book;
        }

        /// <summary>1-based.</summary>
        public object this[object Index]
        {
            get { return new Worksheet(book.Book.GetSheetAt(Convert.ToInt32(Index) - 1)); }
        }
    }

    public class Worksheet
    {
        internal readonly ISheet Sheet;

        internal Worksheet(ISheet sheet)
        {
            Sheet = sheet;
        }

        /// <summary>Cells[row, column] = value, 1-based.</summary>
        public Range Cells { get { return new Range(this, Range.Kind.Sheet, 0, 0); } }

        /// <summary>Rows[row, Missing] is the whole row, 1-based.</summary>
        public Range Rows { get { return new Range(this, Range.Kind.Rows, 0, 0); } }

        /// <summary>Columns[column, Missing] is the whole column, 1-based.</summary>
        public Range Columns { get { return new Range(this, Range.Kind.Columns, 0, 0); } }
    }

    public class Range
    {
        internal enum Kind { Sheet, Rows, Columns, Cell, Row, Column }

        private readonly Worksheet owner;
        private readonly Kind kind;
        private readonly int row, column;

        internal Range(Worksheet owner, Kind kind, int row, int column)
        {
            this.owner = owner;
            this.kind = kind;
            this.row = row;
            this.column = column;
        }

        /// <summary>
        /// On Cells: the cell at [row, column]; setting it puts the value in, text that reads as a
        /// number becoming a number as Excel takes typed input. On Rows / Columns: the row or column.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int i = Convert.ToInt32(RowIndex);
                if (kind == Kind.Rows) return new Range(owner, Kind.Row, i, 0);
                if (kind == Kind.Columns) return new Range(owner, Kind.Column, 0, i);
                return new Range(owner, Kind.Cell, i, Convert.ToInt32(ColumnIndex));
            }
            set
            {
                int r = Convert.ToInt32(RowIndex) - 1, c = Convert.ToInt32(ColumnIndex) - 1;
                IRow sr = owner.Sheet.GetRow(r) ?? owner.Sheet.CreateRow(r);
                ICell cell = sr.GetCell(c) ?? sr.CreateCell(c);
                double d;
                if (value == null)
                    cell.SetCellType(CellType.Blank);
                else if (value is string && double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    cell.SetCellValue(d);
                else if (value is string)
                    cell.SetCellValue((string)value);
                else if (value is bool)
                    cell.SetCellValue((bool)value);
                else if (value is DateTime)
                    cell.SetCellValue((DateTime)value);
                else
                    cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>On a row: inserts a blank row there, the rows below moving down.</summary>
        public object Insert(object Shift, object CopyOrigin)
        {
            if (kind != Kind.Row) throw new NotSupportedException("Insert is made on a whole row.");
            SheetEdit.InsertRows(owner.Sheet, row - 1, 1);
            return true;
        }

        /// <summary>On a row or column: deletes it, the rest moving up or left.</summary>
        public object Delete(object Shift)
        {
            if (kind == Kind.Row) SheetEdit.DeleteRows(owner.Sheet, row - 1, 1);
            else if (kind == Kind.Column) SheetEdit.DeleteColumn(owner.Sheet, column - 1);
            else throw new NotSupportedException("Delete is made on a whole row or column.");
            return true;
        }
    }
}
