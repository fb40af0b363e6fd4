// Stand-in for Infragistics' grid Excel exporter (not served by any registry here): it writes the
// grid's bound DataTable to a real .xls through NPOI, a header row of column names and then one
// row per data row.
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class UltraGridExcelExporter
    {
        public void Export(UltraGrid grid, string fileName)
        {
            DataTable table = (DataTable)grid.DataSource;
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(table.TableName == "" ? "Sheet1" : table.TableName);
            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < table.Columns.Count; c++)
            {
                header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
            }
            for (int r = 0; r < table.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    row.CreateCell(c).SetCellValue(table.Rows[r][c].ToString());
                }
            }
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(file);
            }
        }
    }
}
