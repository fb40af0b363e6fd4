using System;
using System.Diagnostics;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;


namespace Bralerio.Shared.VMGold.MI
{
    /// <summary>
    /// Export helper that takes an Infragistics UltraGrid and keeps no state between calls.
    /// </summary>
    public class ExportExcel
    {
        #region Constructor
        public ExportExcel()
        {

        }
        #endregion

        /// <summary>
        /// Writes the grid to a new .xls in the user's temp folder and starts Excel on it.
        /// </summary>
        public void OpenInExcel(UltraGrid ultraGrid)
        {
            string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            new UltraGridExcelExporter().Export(ultraGrid, fileName);
            Process.Start("EXCEL.EXE", "\"" + fileName + "\"");
        }
    }
}
