// Stands in for Aspose.Cells: Workbook, Worksheets and Worksheet, done with NPOI 2.4.1
// (.xls through HSSF, .xlsx through XSSF).
using System;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using StandIn.Npoi;

namespace Aspose.Cells
{
    public class Workbook
    {
        internal readonly IWorkbook Book;
        internal readonly Dictionary<string, ICellStyle> StyleCache = new Dictionary<string, ICellStyle>();

        /// <summary>A new .xls workbook with one sheet.</summary>
        public Workbook()
        {
            Book = SheetEdit.New(null);
            Book.CreateSheet("Sheet1");
            Worksheets = new WorksheetCollection(this);
        }

        /// <summary>Opens the file; a 0-byte file gives a new workbook with one sheet, a missing one throws.</summary>
        public Workbook(string file)
        {
            Book = SheetEdit.Load(file);
            Worksheets = new WorksheetCollection(this);
        }

        public WorksheetCollection Worksheets { get; private set; }

        /// <summary>
        /// Recalculates the formula cells. NPOI's evaluation cache fails at random under Mono
        /// (negative object hash codes), so a failed pass is retried with a fresh evaluator; if none
        /// succeeds the results saved in the file stay.
        /// </summary>
        public void CalculateFormula()
        {
            for (int i = 0; i < 10; i++)
            {
                try
                {
                    Book.GetCreationHelper().CreateFormulaEvaluator().EvaluateAll();
                    return;
                }
                catch (IndexOutOfRangeException)
                {
                }
            }
        }

        public void Save(string file)
        {
            SheetEdit.Save(Book, file);
        }
    }

    public class WorksheetCollection
    {
        private readonly Workbook book;

        internal WorksheetCollection(Workbook book)
        {
            this.book = book;
        }

        public Worksheet this[int index]
        {
            get { return new Worksheet(book, index); }
        }

        public Worksheet Add(string sheetName)
        {
            book.Book.CreateSheet(sheetName);
            return this[book.Book.NumberOfSheets - 1];
        }
    }

    public class Worksheet
    {
        internal readonly Workbook Book;
        internal readonly ISheet Sheet;
        private readonly int index;

        internal Worksheet(Workbook book, int index)
        {
            if (index < 0 || index >= book.Book.NumberOfSheets)
                throw new ArgumentOutOfRangeException("index");
            Book = book;
            this.index = index;
            Sheet = book.Book.GetSheetAt(index);
            Cells = new Cells(this);
        }

        public string Name
        {
            get { return Book.Book.GetSheetName(index); }
            set { Book.Book.SetSheetName(index, value); }
        }

        public Cells Cells { get; private set; }

        /// <summary>Freezes the rows above row and the columns left of column.</summary>
        public void FreezePanes(int row, int column, int freezedRows, int freezedColumns)
        {
            Sheet.CreateFreezePane(column, row);
        }

        /// <summary>Sets the column wide enough for the text of rows firstRow..lastRow.</summary>
        public void AutoFitColumn(int columnIndex, int firstRow, int lastRow)
        {
            int widest = 0;
            for (int r = firstRow; r <= lastRow; r++)
            {
                int w = 0;
                foreach (char ch in Cells[r, columnIndex].StringValue)
                    w += ch > 0x2E80 ? 2 : 1;
                if (w > widest) widest = w;
            }
            Sheet.SetColumnWidth(columnIndex, Math.Min(255, widest + 2) * 256);
        }
    }
}
