/*
 * Exports the stock-offer grids to a new .xls workbook chosen through a save dialog, then opens
 * the saved file. The first sheet gets column captions and the focused record of gridView1. Then
 * each of ten further grids that has data rows gets its own appended sheet, with captions in the
 * first row and one trimmed text value per grid cell below. Every sheet gets a silver header row
 * of height 21 and a frozen first row; the appended sheets also put thin gray top and bottom
 * borders on every data cell. The counter sheetCnt is shared across the sections, so each new
 * sheet is fetched at the index it was appended at, and any exception ends in an error message
 * box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Aspose.Cells;


namespace SalesSystem.Sales.Q
{
    public partial class FrmStockOffer : Form
    {
        /// <summary>
        /// Delegate type matching a method with no parameters and no return value.
        /// </summary>
        public delegate void myMethodDelegate();

        
          /// <summary>
          /// FName is used twice: as the prefix of the suggested file name and as the name of the
          /// first sheet. gridView1 supplies only its focused record, while every other grid
          /// supplies all of its data rows. The sections below run in a fixed order, gridView10,
          /// gridView11, gridView2, gridView5, gridView6, gridView7, gridView8, gridView9,
          /// gridView3, gridView4, which differs from the parameter order and sets the sheet order.
          /// Each cell receives a trimmed string, not the typed field value.
          /// </summary>
          private void ExportData(string FName, GridView gridView1,int FR, GridView gridView2, GridView gridView5, GridView gridView6,
            GridView gridView7, GridView gridView8, GridView gridView9, GridView gridView3, GridView gridView4, GridView gridView10, GridView gridView11)
          { 
              // One try block covers the dialog, file handling, grid reads and saving, so any
              // exception ends in the message box in the catch below instead of reaching the
              // caller.
              try
              {
                  #region 获取保存路径和查询结果

                  SaveFileDialog sfd = new SaveFileDialog();                 
                  // sheetCnt is the index the next appended worksheet will have. It starts at 1
                  // because index 0 is the sheet the workbook already has. It grows only when a
                  // section really adds a sheet, so skipped empty grids leave no gap in the
                  // indices.
                  int sheetCnt=1;

                  // The dialog offers only the .xls file type.
                  sfd.Filter = "Excel文件 (*.xls)|*.xls";
                  // The suggested name is FName followed by today's date as eight digits in
                  // yyyyMMdd form. The dialog appends the extension from the filter.
                  sfd.FileName = FName + System.DateTime.Now.ToString("yyyyMMdd");
                  System.Windows.Forms.DialogResult dr = sfd.ShowDialog();
                  // Cancelling or closing the dialog returns before any file is touched.
                  if (dr != DialogResult.OK)
                      return;
                  else
                  {
                      string strFilePath = sfd.FileName.ToString();
                      // If a file already exists at the chosen path, it is deleted first, so the
                      // export never merges into an older workbook at that path.
                      System.IO.FileInfo finfo = new System.IO.FileInfo(strFilePath);
                      if (finfo.Exists)
                          finfo.Delete();

                      // The file is created at the chosen path and the encoded string is written
                      // to it. The using block closes the stream before the Workbook constructor
                      // opens the same path.
                      System.IO.FileStream strm_new = new System.IO.FileStream(strFilePath, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);                    
                      using (strm_new)
                      {
                          Byte[] bf = System.Text.Encoding.Default.GetBytes("");
                          strm_new.Write(bf, 0, bf.Length);
                      }

                      // The workbook is built from the file just created. Its first worksheet is
                      // renamed to FName and receives gridView1's focused record.
                      Workbook wbook = new Workbook(strFilePath);                      
                      wbook.Worksheets[0].Name = FName;
                      Worksheet wsheet = wbook.Worksheets[0];
                      // cellRange and headerStyle are shared by every section below, and each
                      // section reassigns both before using them.
                      Range cellRange = null;                             
                      Style headerStyle = null;

                      #region 设置表头类型
                      // The header style starts from the current style of cell B1 on this sheet.
                      // It is then given a silver foreground colour, thin gray top and bottom
                      // borders and a solid pattern.
                      headerStyle = wsheet.Cells[0, 1].GetStyle();
                      headerStyle.ForegroundColor = Color.Silver;                    
                      headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                      headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);                  
                      headerStyle.Pattern = BackgroundType.Solid;

                      // The styled range is one row high and exactly as wide as gridView1's column
                      // list. For example, with 5 columns, cells A1 to E1 get the header style and
                      // nothing to their right does.
                      cellRange = wsheet.Cells.CreateRange(0, 0, 1, gridView1.Columns.Count);

                      // Row 0, the caption row, is 21 high; the value row set just below is 18.
                      wsheet.Cells.SetRowHeight(0, 21);
                      if (cellRange != null) cellRange.SetStyle(headerStyle);
                      #endregion

                      #region 写入dataGrdiView1的头
                      // hrow is the sheet row that receives gridView1's values. Row 0 holds the
                      // captions, so the single focused record lands in row 1.
                      int hrow = 1;
                      wsheet.Cells.SetRowHeight(hrow, 18);
                      //先写dataGridView1
                      for (int i = 0; i < gridView1.Columns.Count; i++)
                      {                                     
                              // The focused record is looked up again for every column and read by
                              // each column's FieldName. All values therefore come from one record
                              // as long as focus does not move during the loop.
                              string value1 = gridView1.GetDataRow(gridView1.FocusedRowHandle)[gridView1.Columns[i].FieldName].ToString().Trim();
                              // Each column gets width 12, its caption in row 0 and its value in
                              // row 1. For example, the third column (i = 2) puts its caption in
                              // C1 and its value in C2.
                              wsheet.Cells.SetColumnWidth(i, 12);
                              wsheet.Cells[0, i].PutValue(gridView1.Columns[i].Caption);
                              wsheet.Cells[hrow, i].PutValue(value1);                          
                      }
                      #endregion
                      // After the single record, hrow is 2 and one blank row is inserted there.
                      // Nothing more is written to the first sheet.
                      hrow++;
                      wsheet.Cells.InsertRows(hrow, 1);

                      {
                          // Freezes row 0 so the caption row stays visible while scrolling. Every
                          // section below ends with the same call on its own sheet.
                          wsheet.FreezePanes(1, 0, 1, 0);   
                      }

                      // Each section is skipped completely when its grid has no data rows, so the
                      // workbook can hold the first sheet alone. This section turns gridView10
                      // into the second sheet when it has rows.
                      if (gridView10.DataRowCount != 0)//运输路线
                      {
                          wbook.Worksheets.Add("运输路线");
                          // Add appends the sheet, and at this point sheetCnt equals its index, so
                          // this lookup returns the sheet just added. For example, if only
                          // gridView10 and gridView2 have rows, their sheets get indices 1 and 2.
                          Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                          sheetCnt++;

                         
                          // headerStyle is taken again from the new sheet rather than reused from the
                          // previous one, so each sheet's header style comes from its own workbook
                          // cell.
                          headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                          headerStyle.ForegroundColor = Color.Silver;
                          headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                          headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);                          
                          headerStyle.Pattern = BackgroundType.Solid;
                          // The header range covers row 0 across exactly gridView10's column
                          // count.
                          cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView10.Columns.Count);

                          sectionSheet.Cells.SetRowHeight(0, 21);
                          if (cellRange != null) cellRange.SetStyle(headerStyle);
                          
                          // hrow2 is the sheet row for the current record. It stays equal to row +
                          // 1 through the loop, which is why the border code below can address the
                          // same cell as Cells[row + 1, i].
                          int hrow2 = 1;
                          for (int row = 0; row < gridView10.DataRowCount; row++)
                          {
                              // Data rows are 18 high, below the 21-high caption row.
                              sectionSheet.Cells.SetRowHeight(hrow2, 18);
                              for (int i = 0; i < gridView10.Columns.Count; i++)
                              {                                      
                                      // Width and caption are rewritten for every record, which
                                      // leaves the same result as writing them once. The caption
                                      // row is filled inside the record loop, which is why the
                                      // section needs at least one data row, as the enclosing
                                      // check ensures.
                                      sectionSheet.Cells.SetColumnWidth(i, 12);
                                      sectionSheet.Cells[0, i].PutValue(gridView10.Columns[i].Caption);
                                      // The value for this record and column is read from the
                                      // grid's data row by FieldName and trimmed.
                                      sectionSheet.Cells[hrow2, i].PutValue(gridView10.GetDataRow(row)[gridView10.Columns[i].FieldName].ToString().Trim());                                                        
                                      // Cells[row + 1, i] is the cell just written. Its style is
                                      // read, given thin gray top and bottom borders, and written
                                      // back with SetStyle, so data cells get borders but no
                                      // silver fill.
                                      Aspose.Cells.Cell cell = sectionSheet.Cells[row+1, i];
                                      Aspose.Cells.Style style = cell.GetStyle();
                                      style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                      style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                      cell.SetStyle(style);
                              }                              
                              // hrow2 moves to the next target row and a blank row is inserted at
                              // that index. The next record writes into that same index, so
                              // records stay contiguous: three records land in rows 1, 2 and 3.
                              hrow2++;
                              sectionSheet.Cells.InsertRows(hrow2, 1);

                          }
                          // These widths come after the loop, so they replace the width 12 set
                          // inside it. Column A becomes 16, C 30, D 45 and E 20, while B and any
                          // later columns keep 12.
                          sectionSheet.Cells.SetColumnWidth(0, 16);
                          sectionSheet.Cells.SetColumnWidth(2, 30);
                          sectionSheet.Cells.SetColumnWidth(3, 45);
                          sectionSheet.Cells.SetColumnWidth(4, 20);


                          // Freezes this sheet's caption row.
                          sectionSheet.FreezePanes(1, 0, 1, 0);   
                      }


                      // gridView11 follows the same steps and takes the next free sheet index,
                      // which is 1 if gridView10 was empty and 2 otherwise.
                      if (gridView11.DataRowCount != 0)//运输报价
                      {
                          wbook.Worksheets.Add("运输报价");
                          Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                          sheetCnt++;


                          headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                          headerStyle.ForegroundColor = Color.Silver;
                          headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                          headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                          headerStyle.Pattern = BackgroundType.Solid;
                          // The header range here is as wide as gridView11's column list, which is
                          // independent of gridView10's.
                          cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView11.Columns.Count);

                          sectionSheet.Cells.SetRowHeight(0, 21);
                          if (cellRange != null) cellRange.SetStyle(headerStyle);

                          // Rows are placed as in the previous section: record n goes to sheet row
                          // n + 1.
                          int hrow2 = 1;
                          for (int row = 0; row < gridView11.DataRowCount; row++)
                          {
                              sectionSheet.Cells.SetRowHeight(hrow2, 18);
                              for (int i = 0; i < gridView11.Columns.Count; i++)
                              {
                                  sectionSheet.Cells.SetColumnWidth(i, 12);
                                  sectionSheet.Cells[0, i].PutValue(gridView11.Columns[i].Caption);
                                  // Each value becomes a trimmed string from gridView11's data
                                  // row, by the column's FieldName.
                                  sectionSheet.Cells[hrow2, i].PutValue(gridView11.GetDataRow(row)[gridView11.Columns[i].FieldName].ToString().Trim());
                                  Aspose.Cells.Cell cell = sectionSheet.Cells[row + 1, i];
                                  Aspose.Cells.Style style = cell.GetStyle();
                                  style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                  style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                  cell.SetStyle(style);
                              }
                              hrow2++;
                              sectionSheet.Cells.InsertRows(hrow2, 1);

                          }
                          // Only column A (16) and column B (30) are widened here; every other
                          // column stays at 12.
                          sectionSheet.Cells.SetColumnWidth(0, 16);
                          sectionSheet.Cells.SetColumnWidth(1, 30);
                         

                          // Freezes the caption row of this sheet.
                          sectionSheet.FreezePanes(1, 0, 1, 0);
                      }

                      // gridView2 gets the same sheet layout. Neither this section nor any section
                      // after it overrides widths after the loop, so all their columns stay at 12.
                      if (gridView2.DataRowCount != 0)//清关服务
                      {
                          wbook.Worksheets.Add("清关服务");
                          Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                          sheetCnt++;

                          headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                          headerStyle.ForegroundColor = Color.Silver;
                          headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                          headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);                          
                          headerStyle.Pattern = BackgroundType.Solid;
                          // The header fill and borders span gridView2's columns only.
                          cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView2.Columns.Count);

                          sectionSheet.Cells.SetRowHeight(0, 21);
                          if (cellRange != null) cellRange.SetStyle(headerStyle);

                          int hrow2 = 1;
                          for (int row = 0; row < gridView2.DataRowCount; row++)
                          {
                              sectionSheet.Cells.SetRowHeight(hrow2, 18);
                              for (int i = 0; i < gridView2.Columns.Count; i++)
                              {                                     
                                      sectionSheet.Cells.SetColumnWidth(i, 12);
                                      sectionSheet.Cells[0, i].PutValue(gridView2.Columns[i].Caption);
                                      // Values come from every data row of gridView2, in the
                                      // grid's row order.
                                      sectionSheet.Cells[hrow2, i].PutValue(gridView2.GetDataRow(row)[gridView2.Columns[i].FieldName].ToString().Trim());
                                     Aspose.Cells.Cell cell = sectionSheet.Cells[row + 1, i];
                                     Aspose.Cells.Style style = cell.GetStyle();
                                     style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                     style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                     cell.SetStyle(style);
                              }

                              // The inserted row at the next target index keeps the records
                              // contiguous, as in the first appended section.
                              hrow2++;
                              sectionSheet.Cells.InsertRows(hrow2, 1);

                          }


                          sectionSheet .FreezePanes(1, 0, 1, 0);   
                      }

                      // gridView5 produces its own sheet the same way, again with all columns at
                      // width 12.
                      if (gridView5.DataRowCount != 0)//海外仓服务
                      {
                          wbook.Worksheets.Add("海外仓服务");
                          Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                          sheetCnt++;

                          headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                          headerStyle.ForegroundColor = Color.Silver;
                          headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                          headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);                          
                          headerStyle.Pattern = BackgroundType.Solid;
                          // The header range spans gridView5's columns in row 0.
                          cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView5.Columns.Count);

                          sectionSheet.Cells.SetRowHeight(0, 21);
                          if (cellRange != null) cellRange.SetStyle(headerStyle);

                          int hrow2 = 1;
                          for (int row = 0; row < gridView5.DataRowCount; row++)
                          {
                              sectionSheet.Cells.SetRowHeight(hrow2, 18);
                              for (int i = 0; i < gridView5.Columns.Count; i++)
                              {
                                 
                                      sectionSheet.Cells.SetColumnWidth(i, 12);
                                      sectionSheet.Cells[0, i].PutValue(gridView5.Columns[i].Caption);
                                      sectionSheet.Cells[hrow2, i].PutValue(gridView5.GetDataRow(row)[gridView5.Columns[i].FieldName].ToString().Trim());
                                      Aspose.Cells.Cell cell = sectionSheet.Cells[row + 1, i];
                                      Aspose.Cells.Style style = cell.GetStyle();
                                      style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                      style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                      cell.SetStyle(style);
                              }

                              hrow2++;
                              // A blank row is inserted after each record; the next record fills
                              // that same index.
                              sectionSheet.Cells.InsertRows(hrow2, 1);

                          }

                          sectionSheet.FreezePanes(1, 0, 1, 0);  
                      }                       

                      // gridView6 gets the next free sheet index when it has data rows.
                      if (gridView6.DataRowCount != 0)//提货和卡派服务
                      {
                          wbook.Worksheets.Add("提货和卡派服务");
                          Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                          sheetCnt++;

                          headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                          headerStyle.ForegroundColor = Color.Silver;
                          headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                          headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);                     
                          headerStyle.Pattern = BackgroundType.Solid;
                          // The header range spans gridView6's columns in row 0.
                          cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView6.Columns.Count);

                          sectionSheet.Cells.SetRowHeight(0, 21);
                          if (cellRange != null) cellRange.SetStyle(headerStyle);

                          int hrow2 = 1;
                          for (int row = 0; row < gridView6.DataRowCount; row++)
                          {
                              sectionSheet.Cells.SetRowHeight(hrow2, 18);
                              for (int i = 0; i < gridView6.Columns.Count; i++)
                              {
                                   
                                      sectionSheet.Cells.SetColumnWidth(i, 12);
                                      sectionSheet.Cells[0, i].PutValue(gridView6.Columns[i].Caption);
                                      // Each cell value is the trimmed string of gridView6's field
                                      // for that record and column.
                                      sectionSheet.Cells[hrow2, i].PutValue(gridView6.GetDataRow(row)[gridView6.Columns[i].FieldName].ToString().Trim());
                                      Aspose.Cells.Cell cell = sectionSheet.Cells[row + 1, i];
                                      Aspose.Cells.Style style = cell.GetStyle();
                                      style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                      style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                      cell.SetStyle(style);
                              }

                              hrow2++;
                              sectionSheet.Cells.InsertRows(hrow2, 1);

                          }

                          sectionSheet.FreezePanes(1, 0, 1, 0); 
                      }

                      // gridView7's section sits in an extra block that only scopes sectionSheet
                      // and hrow2; the sheet layout is unchanged.
                      if (gridView7.DataRowCount != 0)//空运
                      {                          
                          {
                              wbook.Worksheets.Add("空运货物中转");
                            Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                            sheetCnt++;

                           
                            headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                            headerStyle.ForegroundColor = Color.Silver;
                            headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                            headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);                       
                            headerStyle.Pattern = BackgroundType.Solid;
                            // The header range spans gridView7's columns.
                            cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView7.Columns.Count);

                            sectionSheet.Cells.SetRowHeight(0, 21);
                            if (cellRange != null) cellRange.SetStyle(headerStyle);

                            int hrow2 = 1;
                            for (int row = 0; row < gridView7.DataRowCount; row++)
                            {
                                sectionSheet.Cells.SetRowHeight(hrow2, 18);
                                for (int i = 0; i < gridView7.Columns.Count; i++)
                                {
                                  
                                        sectionSheet.Cells.SetColumnWidth(i, 12);
                                        sectionSheet.Cells[0, i].PutValue(gridView7.Columns[i].Caption);
                                        sectionSheet.Cells[hrow2, i].PutValue(gridView7.GetDataRow(row)[gridView7.Columns[i].FieldName].ToString().Trim());
                                        // The bordered cell is the one just written, because hrow2
                                        // equals row + 1 here.
                                        Aspose.Cells.Cell cell = sectionSheet.Cells[row + 1, i];
                                        Aspose.Cells.Style style = cell.GetStyle();
                                        style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                        style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                        cell.SetStyle(style);
                                }
                                hrow2++;
                                sectionSheet.Cells.InsertRows(hrow2, 1);

                            }

                            sectionSheet.FreezePanes(1, 0, 1, 0); 
                          }
                      }

                      // gridView8 follows, again wrapped in an extra scope block.
                      if (gridView8.DataRowCount != 0)//海运
                      {                          
                          {
                              wbook.Worksheets.Add("海运货物中转");
                            Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                            sheetCnt++;

                           
                            headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                            headerStyle.ForegroundColor = Color.Silver;
                            headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                            headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);                      
                            headerStyle.Pattern = BackgroundType.Solid;
                            // The header range spans gridView8's columns.
                            cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView8.Columns.Count);

                            sectionSheet.Cells.SetRowHeight(0, 21);
                            if (cellRange != null) cellRange.SetStyle(headerStyle);

                            int hrow2 = 1;
                            for (int row = 0; row < gridView8.DataRowCount; row++)
                            {
                                sectionSheet.Cells.SetRowHeight(hrow2, 18);
                                for (int i = 0; i < gridView8.Columns.Count; i++)
                                {
                                   
                                        sectionSheet.Cells.SetColumnWidth(i, 12);
                                        sectionSheet.Cells[0, i].PutValue(gridView8.Columns[i].Caption);
                                        sectionSheet.Cells[hrow2, i].PutValue(gridView8.GetDataRow(row)[gridView8.Columns[i].FieldName].ToString().Trim());
                                        Aspose.Cells.Cell cell = sectionSheet.Cells[row + 1, i];
                                        Aspose.Cells.Style style = cell.GetStyle();
                                        style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                        style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                        cell.SetStyle(style);
                                }

                                hrow2++;
                                // The row insert keeps later records directly below earlier ones.
                                sectionSheet.Cells.InsertRows(hrow2, 1);

                            }

                            sectionSheet.FreezePanes(1, 0, 1, 0);   

                          }
                      }
                      
                      
                      // gridView9 gets the next free sheet index.
                      if (gridView9.DataRowCount != 0)//包仓和其他非主营业务
                      {

                          {                            
                               
                              wbook.Worksheets.Add("包仓和其他非主营业务");
                            Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                            // Incrementing here keeps sheetCnt pointing past this sheet for the
                            // gridView3 and gridView4 sections that follow.
                            sheetCnt ++;

                          


                            headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                            headerStyle.ForegroundColor = Color.Silver;
                            headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                            headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);                      
                            headerStyle.Pattern = BackgroundType.Solid;
                            cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView9.Columns.Count);

                            sectionSheet.Cells.SetRowHeight(0, 21);
                            if (cellRange != null) cellRange.SetStyle(headerStyle);

                            int hrow2 = 1;
                            for (int row = 0; row < gridView9.DataRowCount; row++)
                            {
                                sectionSheet.Cells.SetRowHeight(hrow2, 18);
                                for (int i = 0; i < gridView9.Columns.Count; i++)
                                {
                                  
                                        sectionSheet.Cells.SetColumnWidth(i, 12);
                                        sectionSheet.Cells[0, i].PutValue(gridView9.Columns[i].Caption);
                                        // Each value comes from gridView9's data row, by
                                        // FieldName, trimmed.
                                        sectionSheet.Cells[hrow2, i].PutValue(gridView9.GetDataRow(row)[gridView9.Columns[i].FieldName].ToString().Trim());
                                        Aspose.Cells.Cell cell = sectionSheet.Cells[row + 1, i];
                                        Aspose.Cells.Style style = cell.GetStyle();
                                        style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                        style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                        cell.SetStyle(style);
                                }

                                hrow2++;
                                sectionSheet.Cells.InsertRows(hrow2, 1);

                            }

                            sectionSheet.FreezePanes(1, 0, 1, 0);   

                          }
                      }

                       // gridView3 is placed after gridView9 even though it comes earlier in the
                       // parameter list.
                       if (gridView3.DataRowCount != 0)//空运货代
                      {

                          {
                              wbook.Worksheets.Add("空运货代服务");
                            Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                            sheetCnt++;

                          

                            headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                            headerStyle.ForegroundColor = Color.Silver;
                            headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                            headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                            
                            headerStyle.Pattern = BackgroundType.Solid;
                            // The header range spans gridView3's columns.
                            cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView3.Columns.Count);

                            sectionSheet.Cells.SetRowHeight(0, 21);
                            if (cellRange != null) cellRange.SetStyle(headerStyle);

                            int hrow2 = 1;
                            for (int row = 0; row < gridView3.DataRowCount; row++)
                            {
                                sectionSheet.Cells.SetRowHeight(hrow2, 18);
                                for (int i = 0; i < gridView3.Columns.Count; i++)
                                {
                                  
                                        sectionSheet.Cells.SetColumnWidth(i, 12);



                                        sectionSheet.Cells[0, i].PutValue(gridView3.Columns[i].Caption);
                                        // Each value comes from gridView3's data row for this
                                        // record.
                                        sectionSheet.Cells[hrow2, i].PutValue(gridView3.GetDataRow(row)[gridView3.Columns[i].FieldName].ToString().Trim());
                                        Aspose.Cells.Cell cell = sectionSheet.Cells[row + 1, i];
                                        Aspose.Cells.Style style = cell.GetStyle();
                                        style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                        style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                        cell.SetStyle(style);
                                }

                                hrow2++;
                                sectionSheet.Cells.InsertRows(hrow2, 1);

                            }
                            sectionSheet.FreezePanes(1, 0, 1, 0);   

                          }
                      }

                    // gridView4 is the last section, so when it has rows its sheet is always the
                    // final one in the workbook.
                    if (gridView4.DataRowCount != 0)//海运货代
                      {

                          {
                              wbook.Worksheets.Add("海运货代服务");
                            Worksheet sectionSheet = wbook.Worksheets[sheetCnt];
                            sheetCnt++;

                            headerStyle = sectionSheet.Cells[0, 1].GetStyle();
                            headerStyle.ForegroundColor = Color.Silver;
                            headerStyle.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                            headerStyle.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                            
                            headerStyle.Pattern = BackgroundType.Solid;
                            // The header range spans gridView4's columns.
                            cellRange = sectionSheet.Cells.CreateRange(0, 0, 1, gridView4.Columns.Count);

                            sectionSheet.Cells.SetRowHeight(0, 21);
                            if (cellRange != null) cellRange.SetStyle(headerStyle);

                            int hrow2 = 1;
                            for (int row = 0; row < gridView4.DataRowCount; row++)
                            {
                                sectionSheet.Cells.SetRowHeight(hrow2, 18);
                                for (int i = 0; i < gridView4.Columns.Count; i++)
                                {                                     
                                        sectionSheet.Cells.SetColumnWidth(i, 12);
                                        sectionSheet.Cells[0, i].PutValue(gridView4.Columns[i].Caption);
                                        sectionSheet.Cells[hrow2, i].PutValue(gridView4.GetDataRow(row)[gridView4.Columns[i].FieldName].ToString().Trim());

                                        // Same per-cell border step as the other sections, applied
                                        // to the cell just written.
                                        Aspose.Cells.Cell cell = sectionSheet.Cells[row + 1, i];
                                        Aspose.Cells.Style style=cell.GetStyle(); 
                                        style.SetBorder(BorderType.TopBorder, CellBorderType.Thin, Color.Gray);
                                        style.SetBorder(BorderType.BottomBorder, CellBorderType.Thin, Color.Gray);
                                        cell.SetStyle(style);
                                }

                                hrow2++;
                                sectionSheet.Cells.InsertRows(hrow2, 1);

                            }

                            // Freezes the caption row of the last sheet.
                            sectionSheet.FreezePanes(1, 0, 1, 0);

                          }
                      }
                       // The finished workbook is saved over the file created at the start, at the
                       // same path.
                       wbook.Save(strFilePath);  
                       // Forces a garbage collection after the save and before the file is opened.
                       GC.Collect();
                        // Opens the saved file through the shell, in the application the system
                        // associates with .xls files. Any exception raised while opening it still
                        // lands in the catch below.
                        System.Diagnostics.Process.Start(strFilePath);
                        return;
                      }
                      
                }
                  

                #endregion

                catch (Exception ex)
                {
                    // Only the exception message is shown, with a fixed caption and an error icon,
                    // and nothing is rethrown. The caller cannot tell that the export failed, and
                    // a file created before the failure stays at the chosen path.
                    MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
          }
         
    
    }
}
