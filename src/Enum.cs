/*
 * Declares the byte-backed enumerations of this namespace, for application type, file type,
 * configuration sections, data-entry screens, dashboard items, upload members, transaction types,
 * forms, commission reports, branch forms and grouping. Client branches on MIApplicationType.
 */
namespace Bralerio.Shared.VMGold.MI
{
    /// <summary>
    /// Starts at 1, so default(MIApplicationType), the value 0, is neither member; Client treats it
    /// like MyNavigator without "Node" and uses ApplicationFolder.
    /// </summary>
    public enum MIApplicationType : byte
    {
        InsureMagic = 1,
        MyNavigator = 2
    }
    public enum MIFileType : byte
    {
        DBF = 1
    }
    /// <summary>
    /// Numbered 0 to 13 without gaps.
    /// </summary>
    public enum MIAppConfigurationSettings : byte
    {
        NAVTickerSettings=0,
        DashBoardSetting=1,
        DashBoardParameterSetting=2,
        FavouriteMenusSetting=3,
        JobScheduleSetting=4,
        EmailReportScheduleSetting=5,
        LetterHeadSetting=6,
        DefaultReportFilterSetting=7,
        DefaultInsurerSelectionSetting=8,
        CommissionToleranceSetting=9,
        ApplicationCofiguration=10,
        UMSSetting=11,
        UploadReportScheduleSetting=12,
        ReportScheduleSetting=13
    }
    public enum MIDEPreSale : byte
    {
        ScenarioMaster=0,
        Quotation=1
    }
    public enum MIDEMaster : byte
    {
        ULIPFundMaster = 0,
        Rider=1,
        Agency=2,
        NAVEntry = 3,
        PolicyAlteration =4,
        CommissionBill=5
    }
    public enum MIDEMasterDetail : byte
    {
        Insurer = 0,
        InsurerProductCashFlow = 1,
        Product = 2,
        MedicalHistory = 3,
        Commission=4,
        FamilyHistory=5,
        ImportTransFileStruct=6,
        CommissionPayableRateEntry=7,
        RateBrowser=8,
        BatchUpdate=9,
        InsurerBranch=10
    }
    /// <summary>
    /// Values 1 and 2 are unassigned; casting them gives a value with no name, whose ToString is
    /// the bare number.
    /// </summary>
    public enum MIDashBoardType : byte
    {
        ParameterSettings=0,
        PremiumDue=3,
        Annuity=4,
        CashFlowDue=5,
        PremiumOutstanding=6,
        FundPerformance=7,
        LapsedPolicy=8
    }
    /// <summary>
    /// Like MIFileType, MIBranchFormType and LICUlipTransactionType, numbering starts at 1, so the
    /// default 0 is not a named value.
    /// </summary>
    public enum InsurerAndProductUploadMembers : byte
    {
        UXInsuMast=1,
        UXRideMast=2,
        UXFundMast=3,
        UXProdMast=4,
        UXProdPremLimi=5,
        UXProdRideMapp=6,
        UXProdFundMapp=7,
        UXProdCashFlowMast=8,
        UXProdAddiInfo=9
    }
    public enum LICUlipTransactionType : byte
    {
        PremiumPayment=1,
        Topup=2,
        Switching=3,
        Deduction=4,
        Withdrawal=5,
        Adjustment=6
    }
    public enum MIApplicationForm : byte
    {
        ApplicationFormsBrochure=0,
        FormsDispatchLog=1
    }
    public enum MICommissionReportType : byte
    {
        Recievable=0,
        Recieved=1
    }
    public enum MIBranchFormType :byte
    {
        Insurer=1
    }
    public enum GroupBy : byte
    {
        Agency = 0,
        Branch = 1,
        SalesChannel = 2,
        CustomerGroup = 3,
        CustomerRating = 4,
        SumAssured = 5,
        Insurer = 6,
        Product = 7
    }
}
