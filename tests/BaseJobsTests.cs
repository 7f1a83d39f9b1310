/*
 * xUnit tests of the shared helpers: an Excel round trip through a temporary .xls file, header-row
 * handling on import, config value lookup, and progress fan-out through the callback sink. They
 * check only observable results: table and column names, cell text, and the order in which
 * callbacks arrive.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using Brilator.KMS.Types;
using KMS.Common;
using NPOI.HSSF.UserModel;
using Xunit;

public class BaseJobsTests
{
    [Fact]
    public void ExcelExportAndImport()
    {
        DataSet ds = new DataSet();
        DataTable t1 = ds.Tables.Add("Emp");
        t1.Columns.Add("Code");
        t1.Columns.Add("Name");
        t1.Rows.Add("0001", "张三");
        t1.Rows.Add("0002", "李四");
        DataTable t2 = ds.Tables.Add("Dev");
        t2.Columns.Add("Id");
        // Columns added without a type hold strings, so 7 is stored, exported and read back as
        // "7".
        t2.Rows.Add(7);
        string file = Path.Combine(Path.GetTempPath(), "kms_excel_test.xls");

        ExcelHelper.ExportDataSetToExcel(ds, file, "Sheet1,Sheet2", true);
        // The second argument picks the header row: row 0 here, row 1 in the next test.
        DataSet back = ExcelHelper.ImportDataSetFromExcel(file, 0);

        Assert.Equal(2, back.Tables.Count);
        DataTable b1 = back.Tables[0];
        Assert.Equal(new[] { "Code", "Name" }, new[] { b1.Columns[0].ColumnName, b1.Columns[1].ColumnName });
        Assert.Equal(2, b1.Rows.Count);
        Assert.Equal("0001", b1.Rows[0][0]);
        Assert.Equal("李四", b1.Rows[1][1]);
        Assert.Equal("Id", back.Tables[1].Columns[0].ColumnName);
        Assert.Equal("7", back.Tables[1].Rows[0][0]);
    }

    [Fact]
    public void ExcelImportSkipsSheetWithoutHeaderRowAndReadsBelowTheHeader()
    {
        HSSFWorkbook wb = new HSSFWorkbook();
        // This sheet has no row at index 1, so the import skips it and only "Data" becomes a
        // table.
        wb.CreateSheet("Empty").CreateRow(0).CreateCell(0).SetCellValue("Title");
        NPOI.SS.UserModel.ISheet sheet = wb.CreateSheet("Data");
        sheet.CreateRow(0).CreateCell(0).SetCellValue("Title");
        sheet.CreateRow(1).CreateCell(1).SetCellValue("Col");
        sheet.CreateRow(2).CreateCell(1).SetCellValue("v");
        MemoryStream ms = new MemoryStream();
        wb.Write(ms);

        // ToArray copies the written bytes into a new stream that starts at position 0.
        DataSet ds = ExcelHelper.ImportDataSetFromExcel(new MemoryStream(ms.ToArray()), 1);

        Assert.Single(ds.Tables);
        // "Col" sits in the sheet's second column, yet it becomes the table's first column.
        Assert.Equal("Col", ds.Tables[0].Columns[0].ColumnName);
        Assert.Equal("v", ((DataRow)Assert.Single(ds.Tables[0].Rows))[0]);
    }

    [Fact]
    public void ConfigManagerAnswersFixedKeysThenAppSettings()
    {
        Assert.Equal("dateRange", ConfigManager.GetValue("DateRangeFilterTag"));
        Assert.Equal("tags", ConfigManager.GetValue("TagFilterTag"));
        Assert.Equal("1", ConfigManager.GetValue("RootKnowledgeClassId"));
        Assert.Equal("/Resource/GetBinaryResource", ConfigManager.GetValue("BinaryResourceLocation"));
        // Needs KmsTestKey with the value v1 in the test project's app settings; a missing key
        // gives null, not an error.
        Assert.Equal("v1", ConfigManager.GetValue("KmsTestKey"));
        Assert.Null(ConfigManager.GetValue("KmsMissingKey"));
    }

    [Fact]
    public void CallbackSinkRelaysProgressToEverySubscriber()
    {
        CallbackSink sink = new CallbackSink();
        // Called before anyone subscribes: the call must not throw, and nothing is recorded.
        sink.HandleToClient(1, 0, "a", "b");
        List<string> got = new List<string>();
        sink.OnHostToClient += (t, d, up, down) => got.Add(t + "/" + d + " " + up + " " + down);
        sink.OnHostToClient += (t, d, up, down) => got.Add("second");

        sink.HandleToClient(10, 3, "up", "down");

        // Handlers run in the order they subscribed.
        Assert.Equal(new[] { "10/3 up down", "second" }, got);
    }
}
