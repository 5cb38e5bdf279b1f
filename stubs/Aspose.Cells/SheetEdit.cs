// Stands in for the row and column editing of Aspose.Cells (Cells.InsertRows, DeleteRows,
// DeleteColumn) and of Excel through COM (Range.Insert, Range.Delete): the shared NPOI work,
// compiled into both stand-ins (stubs/Excel links this file).
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace StandIn.Npoi
{
    internal static class SheetEdit
    {
        /// <summary>An empty file gives a new workbook with one sheet (.xlsx: XSSF, else HSSF); a missing one throws.</summary>
        public static IWorkbook Load(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            if (new FileInfo(path).Length > 0)
            {
                using (var ms = new MemoryStream(File.ReadAllBytes(path)))
                    return WorkbookFactory.Create(ms);
            }
            IWorkbook book = New(path);
            book.CreateSheet("Sheet1");
            return book;
        }

        public static IWorkbook New(string path)
        {
            if (path != null && Path.GetExtension(path).ToLowerInvariant() == ".xlsx")
                return new XSSFWorkbook();
            return new HSSFWorkbook();
        }

        public static void Save(IWorkbook book, string path)
        {
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }

        /// <summary>Inserts count blank rows at row; they take the format of the row above.</summary>
        public static void InsertRows(ISheet sheet, int row, int count)
        {
            if (sheet.PhysicalNumberOfRows > 0 && row <= sheet.LastRowNum)
                sheet.ShiftRows(row, sheet.LastRowNum, count, true, false);
            IRow above = row > 0 ? sheet.GetRow(row - 1) : null;
            for (int k = 0; k < count; k++)
            {
                IRow old = sheet.GetRow(row + k);
                if (old != null) sheet.RemoveRow(old);
                if (above == null) continue;
                IRow made = sheet.CreateRow(row + k);
                made.Height = above.Height;
                if (above.RowStyle != null) made.RowStyle = above.RowStyle;
                foreach (ICell c in above)
                    made.CreateCell(c.ColumnIndex).CellStyle = c.CellStyle;
            }
        }

        /// <summary>Deletes count rows at row; the rows below move up.</summary>
        public static void DeleteRows(ISheet sheet, int row, int count)
        {
            for (int i = sheet.NumMergedRegions - 1; i >= 0; i--)
            {
                CellRangeAddress m = sheet.GetMergedRegion(i);
                if (m.FirstRow >= row && m.LastRow < row + count) sheet.RemoveMergedRegion(i);
            }
            for (int k = row; k < row + count; k++)
            {
                IRow r = sheet.GetRow(k);
                if (r != null) sheet.RemoveRow(r);
            }
            int last = sheet.LastRowNum;
            if (row + count <= last)
                sheet.ShiftRows(row + count, last, -count, true, false);
        }

        /// <summary>Deletes a column; the columns to its right move left, with their widths.</summary>
        public static void DeleteColumn(ISheet sheet, int col)
        {
            // Merged regions are not moved or narrowed here, unlike Excel, which shifts them along
            // with the cells when a column is deleted.
            int maxCol = 0;
            for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
            {
                IRow r = sheet.GetRow(i);
                if (r == null || r.LastCellNum <= col) continue;
                int last = r.LastCellNum;
                if (last > maxCol) maxCol = last;
                for (int j = col; j < last; j++)
                {
                    ICell from = r.GetCell(j + 1);
                    ICell to = r.GetCell(j);
                    if (from == null)
                    {
                        if (to != null) r.RemoveCell(to);
                        continue;
                    }
                    if (to == null) to = r.CreateCell(j);
                    CopyCell(from, to);
                }
            }
            for (int j = col; j < maxCol; j++)
                sheet.SetColumnWidth(j, sheet.GetColumnWidth(j + 1));
        }

        private static void CopyCell(ICell from, ICell to)
        {
            to.CellStyle = from.CellStyle;
            switch (from.CellType)
            {
                case CellType.Numeric: to.SetCellValue(from.NumericCellValue); break;
                case CellType.String: to.SetCellValue(from.RichStringCellValue); break;
                case CellType.Boolean: to.SetCellValue(from.BooleanCellValue); break;
                // A formula moved left keeps its text unchanged, so its references are not shifted
                // as Excel shifts them when a column is deleted.
                case CellType.Formula: to.SetCellFormula(from.CellFormula); break;
                case CellType.Error: to.SetCellErrorValue(from.ErrorCellValue); break;
                default: to.SetCellType(CellType.Blank); break;
            }
        }
    }
}
