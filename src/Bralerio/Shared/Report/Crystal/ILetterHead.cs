using System.Data;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// The company text, header style and theme data printed at the top of a report.
    /// </summary>
    public interface ILetterHead
    {
        string CompanyName { get; set; }
        string CompanySubHeading { get; set; }
        string AddressLine1 { get; set; }
        string AddressLine2 { get; set; }
        string AddressLine3 { get; set; }
        string AddressLine4 { get; set; }
        ReportLetterHeadStyle HeaderStyle { get; set; }
        DataSet DataSource { get; set; }
    }
}
