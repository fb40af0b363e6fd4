using Infragistics.Win.UltraWinGrid;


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

        public void OpenInExcel(UltraGrid ultraGrid)
        {
        }
    }
}
