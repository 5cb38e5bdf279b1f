// Stands in for Aspose.Cells: Cells, Cell, Row, RowCollection and Range (0-based rows and
// columns), done with NPOI 2.4.1.
using System;
using System.Globalization;
using NPOI.SS.UserModel;
using StandIn.Npoi;

namespace Aspose.Cells
{
    public class Cells
    {
        internal readonly Worksheet Owner;

        internal Cells(Worksheet owner)
        {
            Owner = owner;
            Rows = new RowCollection(this);
        }

        private ISheet Sheet { get { return Owner.Sheet; } }

        public Cell this[int row, int column]
        {
            get { return new Cell(Owner, row, column); }
        }

        public RowCollection Rows { get; private set; }

        public void InsertRows(int rowIndex, int totalRows)
        {
            SheetEdit.InsertRows(Sheet, rowIndex, totalRows);
        }

        public void DeleteRows(int rowIndex, int totalRows)
        {
            SheetEdit.DeleteRows(Sheet, rowIndex, totalRows);
        }

        public void DeleteColumn(int columnIndex)
        {
            SheetEdit.DeleteColumn(Sheet, columnIndex);
        }

        public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            return new Range(Owner, firstRow, firstColumn, totalRows, totalColumns);
        }

        /// <summary>Row height in points.</summary>
        public void SetRowHeight(int row, double height)
        {
            IRow r = Sheet.GetRow(row) ?? Sheet.CreateRow(row);
            r.HeightInPoints = (float)height;
        }

        /// <summary>Column width in characters.</summary>
        public void SetColumnWidth(int column, double width)
        {
            Sheet.SetColumnWidth(column, (int)Math.Round(Math.Min(255, width) * 256));
        }

        // A character of the default font is taken as 7 pixels wide.
        public int GetColumnWidthPixel(int column)
        {
            return (int)Math.Round(Sheet.GetColumnWidth(column) * 7 / 256.0);
        }

        public void SetColumnWidthPixel(int column, int pixels)
        {
            Sheet.SetColumnWidth(column, Math.Min(255 * 256, (int)Math.Round(pixels * 256 / 7.0)));
        }
    }

    public class RowCollection
    {
        private readonly Cells cells;

        internal RowCollection(Cells cells)
        {
            this.cells = cells;
        }

        public Row this[int row]
        {
            get { return new Row(cells, row); }
        }

        /// <summary>Rows up to the last one that exists.</summary>
        public int Count
        {
            get
            {
                ISheet s = cells.Owner.Sheet;
                return s.PhysicalNumberOfRows == 0 ? 0 : s.LastRowNum + 1;
            }
        }
    }

    public class Row
    {
        private readonly Cells cells;
        private readonly int row;

        internal Row(Cells cells, int row)
        {
            this.cells = cells;
            this.row = row;
        }

        public Cell this[int column]
        {
            get { return cells[row, column]; }
        }
    }

    public class Cell
    {
        private readonly Worksheet owner;
        private readonly int row;
        private readonly int column;

        internal Cell(Worksheet owner, int row, int column)
        {
            this.owner = owner;
            this.row = row;
            this.column = column;
        }

        private ICell Find()
        {
            IRow r = owner.Sheet.GetRow(row);
            return r == null ? null : r.GetCell(column);
        }

        internal ICell Make()
        {
            IRow r = owner.Sheet.GetRow(row) ?? owner.Sheet.CreateRow(row);
            return r.GetCell(column) ?? r.CreateCell(column);
        }

        /// <summary>Numbers stay numbers, text stays text; null clears the cell.</summary>
        public void PutValue(object value)
        {
            ICell c = Make();
            if (value == null || value is DBNull)
                c.SetCellType(CellType.Blank);
            else if (value is string)
                c.SetCellValue((string)value);
            else if (value is bool)
                c.SetCellValue((bool)value);
            else if (value is DateTime)
                c.SetCellValue((DateTime)value);
            else if (value is int || value is long || value is short || value is byte || value is double
                || value is float || value is decimal || value is uint || value is ulong || value is ushort || value is sbyte)
                c.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
            else
                c.SetCellValue(value.ToString());
        }

        /// <summary>The cell's value: double, string, bool or DateTime; an empty cell gives "".</summary>
        public object Value
        {
            get
            {
                ICell c = Find();
                // A cell that does not exist gives an empty string in this stub, unlike
                // Aspose.Cells, where Value is null for an empty cell.
                if (c == null) return "";
                CellType t = c.CellType == CellType.Formula ? c.CachedFormulaResultType : c.CellType;
                switch (t)
                {
                    case CellType.Numeric:
                        if (DateUtil.IsCellDateFormatted(c)) return c.DateCellValue;
                        return c.NumericCellValue;
                    case CellType.String: return c.StringCellValue;
                    case CellType.Boolean: return c.BooleanCellValue;
                    // Blank and error results also give an empty string here, while Aspose.Cells
                    // gives null for a blank cell and the error text, such as #DIV/0!, for an
                    // error.
                    default: return "";
                }
            }
        }

        /// <summary>The value as the sheet shows it (a formula: its last calculated result).</summary>
        public string StringValue
        {
            get
            {
                ICell c = Find();
                if (c == null) return "";
                var f = new DataFormatter();
                if (c.CellType != CellType.Formula) return f.FormatCellValue(c);
                switch (c.CachedFormulaResultType)
                {
                    case CellType.Numeric: return f.FormatRawCellContents(c.NumericCellValue, c.CellStyle.DataFormat, c.CellStyle.GetDataFormatString());
                    case CellType.String: return c.StringCellValue;
                    case CellType.Boolean: return c.BooleanCellValue ? "TRUE" : "FALSE";
                    default: return "";
                }
            }
        }

        public Style GetStyle()
        {
            ICell c = Find();
            return new Style(owner.Book, c != null ? c.CellStyle : owner.Book.Book.GetCellStyleAt(0));
        }

        public void SetStyle(Style style)
        {
            Make().CellStyle = style.Resolve(owner.Book);
        }
    }

    public class Range
    {
        private readonly Worksheet owner;
        private readonly int firstRow, firstColumn, totalRows, totalColumns;

        internal Range(Worksheet owner, int firstRow, int firstColumn, int totalRows, int totalColumns)
        {
            this.owner = owner;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.totalRows = totalRows;
            this.totalColumns = totalColumns;
        }

        public void SetStyle(Style style)
        {
            ICellStyle s = style.Resolve(owner.Book);
            for (int r = firstRow; r < firstRow + totalRows; r++)
                for (int c = firstColumn; c < firstColumn + totalColumns; c++)
                    owner.Cells[r, c].Make().CellStyle = s;
        }

        /// <summary>Height in points of the range's rows.</summary>
        public double RowHeight
        {
            get
            {
                IRow r = owner.Sheet.GetRow(firstRow);
                return r != null ? r.HeightInPoints : owner.Sheet.DefaultRowHeightInPoints;
            }
            set
            {
                for (int r = firstRow; r < firstRow + totalRows; r++)
                    owner.Cells.SetRowHeight(r, value);
            }
        }
    }
}
