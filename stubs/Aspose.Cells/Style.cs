// Stands in for Aspose.Cells: Style, its Font and Borders, and the style enums. A Style is a copy
// of a cell's NPOI style plus the changes made to it; SetStyle turns it into an NPOI cell style of
// the workbook (one per distinct look, so the .xls style limit is not reached).
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NpoiBorder = NPOI.SS.UserModel.BorderStyle;

namespace Aspose.Cells
{
    public enum BackgroundType { None, Solid }

    public enum BorderType { LeftBorder, RightBorder, TopBorder, BottomBorder }

    public enum CellBorderType { None, Thin }

    public enum TextAlignmentType { General, Left }

    public class Style
    {
        private readonly ICellStyle baseStyle;
        private Color? foreground;
        private BackgroundType? pattern;
        private TextAlignmentType? alignment;

        internal Style(Workbook book, ICellStyle baseStyle)
        {
            this.baseStyle = baseStyle;
            Font = new StyleFont(baseStyle.GetFont(book.Book).IsBold);
            Borders = new BorderCollection(baseStyle);
        }

        public Color ForegroundColor
        {
            // Until it is set, this gives Color.Empty rather than the fill colour the cell already
            // has, which is what Aspose.Cells reports.
            get { return foreground ?? Color.Empty; }
            set { foreground = value; }
        }

        public BackgroundType Pattern
        {
            // Any NPOI fill other than a solid foreground reads as None here, while Aspose.Cells
            // reports the cell's actual pattern.
            get { return pattern ?? (baseStyle.FillPattern == FillPattern.SolidForeground ? BackgroundType.Solid : BackgroundType.None); }
            set { pattern = value; }
        }

        public TextAlignmentType HorizontalAlignment
        {
            get { return alignment ?? (baseStyle.Alignment == NPOI.SS.UserModel.HorizontalAlignment.Left ? TextAlignmentType.Left : TextAlignmentType.General); }
            set { alignment = value; }
        }

        public StyleFont Font { get; private set; }

        public BorderCollection Borders { get; private set; }

        public void SetBorder(BorderType borderEdge, CellBorderType borderStyle, Color borderColor)
        {
            Borders[borderEdge].LineStyle = borderStyle;
            Borders[borderEdge].Color = borderColor;
        }

        internal ICellStyle Resolve(Workbook book)
        {
            var key = new StringBuilder();
            key.Append(baseStyle.Index).Append('|').Append(foreground.HasValue ? foreground.Value.ToArgb().ToString() : "")
               .Append('|').Append(pattern).Append('|').Append(alignment).Append('|').Append(Font.IsBold);
            foreach (Border b in Borders.All) key.Append('|').Append(b.Key);
            ICellStyle made;
            if (book.StyleCache.TryGetValue(key.ToString(), out made)) return made;

            IWorkbook wb = book.Book;
            made = wb.CreateCellStyle();
            made.CloneStyleFrom(baseStyle);
            if (foreground.HasValue) SetFill(wb, made, foreground.Value);
            if (pattern.HasValue) made.FillPattern = pattern == BackgroundType.Solid ? FillPattern.SolidForeground : FillPattern.NoFill;
            if (alignment.HasValue) made.Alignment = alignment == TextAlignmentType.Left ? NPOI.SS.UserModel.HorizontalAlignment.Left : NPOI.SS.UserModel.HorizontalAlignment.General;
            IFont f = baseStyle.GetFont(wb);
            if (f.IsBold != Font.IsBold)
            {
                short weight = (short)(Font.IsBold ? FontBoldWeight.Bold : FontBoldWeight.Normal);
                IFont bf = wb.FindFont(weight, f.Color, (short)f.FontHeight, f.FontName, f.IsItalic, f.IsStrikeout, f.TypeOffset, f.Underline);
                if (bf == null)
                {
                    bf = wb.CreateFont();
                    bf.Boldweight = weight;
                    bf.Color = f.Color;
                    bf.FontHeight = f.FontHeight;
                    bf.FontName = f.FontName;
                    bf.IsItalic = f.IsItalic;
                    bf.IsStrikeout = f.IsStrikeout;
                    bf.TypeOffset = f.TypeOffset;
                    bf.Underline = f.Underline;
                }
                made.SetFont(bf);
            }
            foreach (Border b in Borders.All) b.Apply(wb, made);
            book.StyleCache[key.ToString()] = made;
            return made;
        }

        internal static void SetFill(IWorkbook wb, ICellStyle s, Color c)
        {
            if (s is XSSFCellStyle)
                ((XSSFCellStyle)s).SetFillForegroundColor(new XSSFColor(c));
            else
                s.FillForegroundColor = PaletteIndex(wb, c);
        }

        internal static short PaletteIndex(IWorkbook wb, Color c)
        {
            HSSFPalette p = ((HSSFWorkbook)wb).GetCustomPalette();
            HSSFColor hc = p.FindColor(c.R, c.G, c.B) ?? p.FindSimilarColor(c.R, c.G, c.B);
            return hc.Indexed;
        }
    }

    public class StyleFont
    {
        internal StyleFont(bool bold)
        {
            IsBold = bold;
        }

        public bool IsBold { get; set; }
    }

    public class BorderCollection
    {
        private readonly Dictionary<BorderType, Border> borders = new Dictionary<BorderType, Border>();

        internal BorderCollection(ICellStyle s)
        {
            borders[BorderType.LeftBorder] = new Border(BorderType.LeftBorder, s.BorderLeft);
            borders[BorderType.RightBorder] = new Border(BorderType.RightBorder, s.BorderRight);
            borders[BorderType.TopBorder] = new Border(BorderType.TopBorder, s.BorderTop);
            borders[BorderType.BottomBorder] = new Border(BorderType.BottomBorder, s.BorderBottom);
        }

        public Border this[BorderType borderType]
        {
            get { return borders[borderType]; }
        }

        internal IEnumerable<Border> All
        {
            get { return borders.Values; }
        }
    }

    public class Border
    {
        private readonly BorderType edge;
        private readonly NpoiBorder baseLine;
        private CellBorderType? line;

        internal Border(BorderType edge, NpoiBorder baseLine)
        {
            this.edge = edge;
            this.baseLine = baseLine;
        }

        public CellBorderType LineStyle
        {
            // Any NPOI line other than None reads as Thin in this stub, while Aspose.Cells reports
            // the cell's actual line style, such as thick or dashed.
            get { return line ?? (baseLine == NpoiBorder.None ? CellBorderType.None : CellBorderType.Thin); }
            set { line = value; }
        }

        internal Color? Color { get; set; }

        internal string Key
        {
            get { return line + ":" + (Color.HasValue ? Color.Value.ToArgb().ToString() : ""); }
        }

        internal void Apply(IWorkbook wb, ICellStyle s)
        {
            if (line.HasValue)
            {
                NpoiBorder b = line == CellBorderType.Thin ? NpoiBorder.Thin : NpoiBorder.None;
                switch (edge)
                {
                    case BorderType.LeftBorder: s.BorderLeft = b; break;
                    case BorderType.RightBorder: s.BorderRight = b; break;
                    case BorderType.TopBorder: s.BorderTop = b; break;
                    default: s.BorderBottom = b; break;
                }
            }
            if (!Color.HasValue) return;
            if (s is XSSFCellStyle)
            {
                var xs = (XSSFCellStyle)s;
                var xc = new XSSFColor(Color.Value);
                switch (edge)
                {
                    case BorderType.LeftBorder: xs.SetLeftBorderColor(xc); break;
                    case BorderType.RightBorder: xs.SetRightBorderColor(xc); break;
                    case BorderType.TopBorder: xs.SetTopBorderColor(xc); break;
                    default: xs.SetBottomBorderColor(xc); break;
                }
                return;
            }
            short i = Style.PaletteIndex(wb, Color.Value);
            switch (edge)
            {
                case BorderType.LeftBorder: s.LeftBorderColor = i; break;
                case BorderType.RightBorder: s.RightBorderColor = i; break;
                case BorderType.TopBorder: s.TopBorderColor = i; break;
                default: s.BottomBorderColor = i; break;
            }
        }
    }
}
