/*
 * Checks the letterhead that ReportSettings builds: its company name, its Style1 header and a
 * Theme table with one row.
 */
using Bralerio.Shared.Report;
using Bralerio.Shared.Report.Crystal;
using Xunit;

namespace Bralerio.Shared.VMGold.MI.Tests
{
    public class ReportSettingsTests
    {
        [Fact]
        public void LetterHeadCarriesCompanyTextAndThemes()
        {
            ILetterHead letterHead = new ReportSettings().GetReportLetterHead(MIApplicationType.InsureMagic);

            Assert.Equal("Contoso Systems Limited", letterHead.CompanyName);
            Assert.Equal(ReportLetterHeadStyle.Style1, letterHead.HeaderStyle);
            // Looks the table up by name, whereas Program reads Tables[0].
            Assert.Equal(1, letterHead.DataSource.Tables["Theme"].Rows.Count);
        }
    }
}
