/*
 * Builds the letterhead used for reports. It combines fixed organisation text and a header style
 * with a themes DataSet read from XML under the server path.
 */
using Bralerio.Shared.Report.Crystal;
using System.Data;

namespace Bralerio.Shared.VMGold.MI
{
    public class ReportSettings
    {
        #region Variable Declarations
        Client client = null;
        #endregion

        #region Constructor
        public ReportSettings()
        {

        }
        #endregion

        /// <summary>
        /// The folder comes from Client.GetServerPath, and XMLData\Themes.xml is appended directly,
        /// so that path must end with a separator. ReadXml throws if the file is absent, and the
        /// client field is replaced on every call.
        /// </summary>
        public ILetterHead GetReportLetterHead(MIApplicationType licenseType)
        {
            client = new Client();
            ILetterHead letterHeadInfo = new LetterHead();
            DataSet dsLetterHead = new DataSet();
            string serverPath = "";
            serverPath = client.GetServerPath(licenseType);
            letterHeadInfo.CompanyName = "Contoso Systems Limited";
            letterHeadInfo.CompanySubHeading ="Insure Magic Pro - Investments Empowered";
            letterHeadInfo.AddressLine1 = "Unit 12, Sample Tower, Example Road,  ";
            letterHeadInfo.AddressLine2 = "Example City 100 001.";
            letterHeadInfo.AddressLine3 = "Tel: +00 00 00000000, Fax: +00 00 00000001";
            letterHeadInfo.AddressLine4 = "E-Mail: sales@contoso.example, Web: http://www.contoso.example";
            letterHeadInfo.HeaderStyle = Bralerio.Shared.Report.ReportLetterHeadStyle.Style1;
            dsLetterHead.ReadXml(serverPath + "XMLData\\Themes.xml");
            letterHeadInfo.DataSource = dsLetterHead;
            return letterHeadInfo;
        }

    }
}
