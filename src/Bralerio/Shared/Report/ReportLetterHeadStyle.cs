namespace Bralerio.Shared.Report
{
    /// <summary>
    /// Layout of a report's letterhead.
    /// </summary>
    public enum ReportLetterHeadStyle : byte
    {
        Style1
    }
}
