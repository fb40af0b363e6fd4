// Stand-in for Infragistics' UltraGrid (not served by any registry here): it holds only the data
// the grid shows, which its callers bind through DataSource.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid
    {
        public object DataSource { get; set; }
    }
}
