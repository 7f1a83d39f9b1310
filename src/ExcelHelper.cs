/*
 * Moves tabular data between ADO.NET DataSets and Excel workbooks through NPOI. Export builds a
 * legacy .xls (HSSF) workbook in a memory stream, with one sheet per comma-separated name filled
 * from the DataTable at the same index. The public export overload then copies that stream into a
 * new file. Import opens either .xls or .xlsx through WorkbookFactory and turns each sheet that
 * has a row at the header index into a DataTable, reading every cell as text. The path-based
 * import overload only opens the file and hands the stream to the stream-based one.
 */
using System;
using System.Data;
using System.IO;

using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;

using NPOI.XSSF.UserModel;
using NPOI.Util;
public class ExcelHelper
{
    /// <summary>
    /// DataSet导出到Excel文件
    /// </summary>
    /// <param name="sourceDs">源DataSet</param>
    /// <param name="sheetName">工作薄名称</param>
    /// <param name="haveHeader">是否写取字段名但为标题</param>
    /// <returns>导出的excel文件流Stream</returns>
    private static Stream ExportDataSetToExcel(DataSet sourceDs, string sheetName, bool haveHeader)
    {
        HSSFWorkbook workbook = new HSSFWorkbook();
        MemoryStream ms = new MemoryStream();
        // Sheet names map to tables by position: "Sales,Costs" fills sheet Sales from Tables[0]
        // and Costs from Tables[1]. Every name therefore needs a table at its index, or Tables[i]
        // throws.
        string[] strSheetNames = sheetName.Split(new char[] { ',' });

        for (int i = 0; i < strSheetNames.Length; i++)
        {
            HSSFSheet sheet = (HSSFSheet)workbook.CreateSheet(strSheetNames[i]);
            // Next sheet row to write: row 0 holds the header when haveHeader is true, otherwise
            // data starts at row 0.
            int dataRowIndex = 1;
            if (haveHeader)
            {
                HSSFRow headerRow = (HSSFRow)sheet.CreateRow(0);
                foreach (DataColumn column in sourceDs.Tables[i].Columns)
                {
                    headerRow.CreateCell(column.Ordinal).SetCellValue(column.ColumnName);
                }
                dataRowIndex = 1;
            }
            else
            {
                dataRowIndex = 0;
            }

            foreach (DataRow row in sourceDs.Tables[i].Rows)
            {
                HSSFRow dataRow = (HSSFRow)sheet.CreateRow(dataRowIndex);
                foreach (DataColumn column in sourceDs.Tables[i].Columns)
                {
                    // Every value is written as a string cell via ToString, so numbers and dates
                    // lose their cell type and DBNull becomes an empty string.
                    dataRow.CreateCell(column.Ordinal).SetCellValue(row[column].ToString());
                }
                dataRowIndex++;
            }
        }

        workbook.Write(ms);
        ms.Flush();
        // Rewound so the caller reads the workbook from its first byte.
        ms.Position = 0;

        workbook = null;
        return ms;
    }
    /// <summary>
    /// 将DataSet导出到excel文件
    /// </summary>
    /// <param name="sourceDs">源数据，字段名可以作为Excel的列名</param>
    /// <param name="fileName">导出到的Excel文件路径及文件名，如：e://file.xls</param>
    /// <param name="sheetName">工作表（sheeet）名称</param>
    /// <param name="haveHeader">源数据中是否包含列标题</param>
    public static void ExportDataSetToExcel(DataSet sourceDs, string fileName, string sheetName, bool haveHeader)
    {
        using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
        {
            Stream ms = ExportDataSetToExcel(sourceDs, sheetName, haveHeader);
            // The whole workbook is copied to the file in one buffer sized to the memory stream.
            byte[] buffer = new byte[ms.Length];
            ms.Read(buffer, 0, buffer.Length);
            fs.Write(buffer, 0, buffer.Length);
            fs.Flush();
            fs.Close();
            ms.Close();
        }
    }
    /// <summary>
    /// 将流转换成DataSet，约定指定行为列名
    /// </summary>
    /// <param name="excelFileStream">Excel文件流</param>
    /// <param name="headerRowIndex">包含列名的行</param>
    /// <returns>DataSet</returns>
    public static DataSet ImportDataSetFromExcel(Stream excelFileStream, int headerRowIndex)
    {
        DataSet sourceDs = new DataSet();
        // The factory picks the HSSF or XSSF reader from the stream content, not from a file
        // extension.
        IWorkbook workbook = NPOI.SS.UserModel.WorkbookFactory.Create(excelFileStream);
        for (int sheetIndex = 0, count = workbook.NumberOfSheets; sheetIndex < count; sheetIndex++)
        {
            ISheet sheet = workbook.GetSheetAt(sheetIndex);
            DataTable sheetDt = new DataTable();
            // headerRowIndex is zero-based. A sheet with no row there adds no table, so table
            // indices can differ from sheet indices.
            IRow headerRow = sheet.GetRow(headerRowIndex);
            if (headerRow != null)
            {
                // LastCellNum is one past the last cell, so the loop bound is exclusive: header
                // cells in B to D give FirstCellNum 1 and LastCellNum 4, which makes three
                // columns.
                int lastCellNum = headerRow.LastCellNum;
                for (int j = headerRow.FirstCellNum; j < lastCellNum; j++)
                {
                    // Column names come from the header text, and a repeated name makes
                    // Columns.Add throw DuplicateNameException.
                    DataColumn sheetCol = new DataColumn(headerRow.GetCell(j).StringCellValue);
                    sheetDt.Columns.Add(sheetCol);
                }
                
                // Data rows are the rows below the header row.
                for (int i = headerRowIndex + 1; i <= sheet.LastRowNum; i++)
                {
                    IRow row = sheet.GetRow(i);
                    // Rows never created in the file are skipped, so the DataTable gets no blank
                    // row for them.
                    if (row == null)
                    {
                        continue;
                    }
                    DataRow dr = sheetDt.NewRow();
                    for (int j = headerRow.FirstCellNum; j < lastCellNum; j++)
                    {
                        if (row.GetCell(j) != null)
                        {
                            // Cells are read under the header's columns, counted from its first
                            // cell. Empty cells stay DBNull.
                            dr[j - headerRow.FirstCellNum] = row.GetCell(j).ToString();
                        }
                    }
                    sheetDt.Rows.Add(dr);
                }
                sourceDs.Tables.Add(sheetDt);
            }
        }
        // The caller's stream is closed here, so it cannot be reused after the import.
        excelFileStream.Close();
        workbook = null;
        return sourceDs;
    }

    /// <summary>
    /// 将Excel文件中数据读入到DataSet中
    /// </summary>
    /// <param name="excelFilePath">Excel文件路径</param>
    /// <param name="headerRowIndex">Excel表头所在行索引</param>
    /// <returns>DataSet</returns>
    public static DataSet ImportDataSetFromExcel(string excelFilePath, int headerRowIndex)
    {
        using (FileStream fs = File.OpenRead(excelFilePath))
        {
            return ImportDataSetFromExcel(fs, headerRowIndex);
        }
    }
}
