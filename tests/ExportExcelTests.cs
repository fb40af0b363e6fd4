/*
 * Exports a two-row grid through ExportExcel.OpenInExcel, then reads the new .xls back with NPOI
 * to check the header row, both data rows and the absence of any extra row.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Bralerio.Shared.VMGold.MI.Tests
{
    public class ExportExcelTests
    {
        [Fact]
        public void OpenInExcelWritesGridRowsToNewXls()
        {
            // Excel is the host's part: its stand-in in stubs/Excel goes on PATH.
            string excelFolder = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the output folder until it finds one that holds stubs/Excel. If no
            // folder does, GetDirectoryName returns null at the root and Path.Combine throws.
            while (!Directory.Exists(Path.Combine(excelFolder, "stubs", "Excel")))
            {
                excelFolder = Path.GetDirectoryName(excelFolder);
            }
            Environment.SetEnvironmentVariable("PATH", Path.Combine(excelFolder, "stubs", "Excel") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            DataTable policies = new DataTable("Policies");
            policies.Columns.Add("PolicyNo");
            policies.Columns.Add("Premium");
            policies.Rows.Add("P-001", "1200");
            policies.Rows.Add("P-002", "860");
            UltraGrid grid = new UltraGrid();
            grid.DataSource = policies;

            // The export is identified as the single .xls added to the temp folder since this
            // snapshot. Single throws if no file or more than one file appeared, for example one
            // written by another process.
            string[] before = Directory.GetFiles(Path.GetTempPath(), "*.xls");
            new ExportExcel().OpenInExcel(grid);
            string written = Directory.GetFiles(Path.GetTempPath(), "*.xls").Except(before).Single();
            try
            {
                ISheet sheet;
                // HSSFWorkbook reads the whole stream when it is built, so the sheet stays usable
                // after the file closes. Closing the file early also lets the finally block delete
                // it.
                using (FileStream file = File.OpenRead(written))
                {
                    sheet = new HSSFWorkbook(file).GetSheetAt(0);
                }
                Assert.Equal(new[] { "PolicyNo", "Premium" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                Assert.Equal(new[] { "P-001", "1200" }, sheet.GetRow(1).Cells.Select(c => c.StringCellValue));
                Assert.Equal(new[] { "P-002", "860" }, sheet.GetRow(2).Cells.Select(c => c.StringCellValue));
                // No rows beyond the data were created, so GetRow returns null here.
                Assert.Null(sheet.GetRow(3));
            }
            finally
            {
                File.Delete(written);
            }
        }
    }
}
