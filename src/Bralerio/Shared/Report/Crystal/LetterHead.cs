/*
 * Holds the letterhead text, the header style and the theme DataSet as plain get/set properties
 * with no checks, so every value, including null, is stored as given and read back unchanged.
 */
using System.Data;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Letterhead values that ReportSettings fills for a report.
    /// </summary>
    public class LetterHead : ILetterHead
    {
        #region Variable Declaration
        /// <summary>
        /// Text fields start as empty strings, so an unfilled letterhead reads as empty text rather
        /// than null. A setter can still store null.
        /// </summary>
        string companyName = "";
        string companySubHeading = "";
        string addressLine1 = "";
        string addressLine2 = "";
        string addressLine3 = "";
        string addressLine4 = "";
        /// <summary>
        /// Left at its default of 0, which is Style1, the only ReportLetterHeadStyle member, so a
        /// new letterhead already has a valid style.
        /// </summary>
        ReportLetterHeadStyle headerStyle;
        /// <summary>
        /// Stays null until it is set. Callers that read Tables[0] or Tables["Theme"] need it
        /// filled first, as the letterhead from ReportSettings is in the tests.
        /// </summary>
        DataSet dataSource;
        #endregion

        #region Constructors
        /// <summary>
        /// Sets nothing, so every field keeps the default from its declaration.
        /// </summary>
        public LetterHead()
        {

        }
        #endregion

        #region Properties
        public string CompanyName
        {
            get
            {
                return companyName;
            }
            set
            {
                companyName = value;
            }
        }

        public string CompanySubHeading
        {
            get
            {
                return companySubHeading;
            }
            set
            {
                companySubHeading = value;
            }
        }

        public string AddressLine1
        {
            get
            {
                return addressLine1;
            }
            set
            {
                addressLine1 = value;
            }
        }

        public string AddressLine2
        {
            get
            {
                return addressLine2;
            }
            set
            {
                addressLine2 = value;
            }
        }

        public string AddressLine3
        {
            get
            {
                return addressLine3;
            }
            set
            {
                addressLine3 = value;
            }
        }

        public string AddressLine4
        {
            get
            {
                return addressLine4;
            }
            set
            {
                addressLine4 = value;
            }
        }

        public ReportLetterHeadStyle HeaderStyle
        {
            get
            {
                return headerStyle;
            }
            set
            {
                headerStyle = value;
            }
        }

        public DataSet DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                dataSource = value;
            }
        }
        #endregion
    }
}
