/*
 * Defines the numeric codes used across the MI namespace as enums: menu keys, schedule tasks and
 * jobs, transaction kinds, lookup and import-mapping selectors, statuses, report and grid
 * selectors, script and tax kinds, and product categories. The file holds no methods and no state.
 * Each enum fixes the integer behind its names, and most set every value explicitly so that
 * reordering members does not change them. All but two use byte, which limits values to 0–255;
 * MIMenuID uses int and MINewVersionFirstUpload uses Int64 because their values are larger.
 */
using System;

namespace Bralerio.Shared.VMGold.MI
{
    #region Enum : MIMenuID
    /// <summary>
    /// The Primary keys of the menu ids
    /// </summary>
    public enum MIMenuID : int
    {
        /// <summary>
        /// The enum is backed by int rather than byte because values such as 322 and 341 exceed
        /// 255. Every value is explicit, so reordering these members changes no number.
        /// </summary>
        Customer = 23
        , PremiumDeposits = 46
        , Product = 38
        , ProductMaster = 151
        , InsurerMaster = 35
        , CommBillMaster = 205
        , CreateFileStructure = 322
        , ImportTransactions = 320
        , ImportULIPData = 341
    }
    #endregion

    #region Enum : MIScheduleTaskType
    /// <summary>
    /// Defines the various Schedule jobs
    /// </summary>
    public enum MIScheduleTaskType : byte
    {
        /// <summary>
        /// Values run from 1 to 4 with no zero member, so default(MIScheduleTaskType), which is 0,
        /// names no task. MIScheduleJobs continues at 5–7, so the two sets share no value.
        /// </summary>
        GenerateReportEmail = 1
        , GenerateReportUpload = 2
        , GenerateReportEmailUpload = 3
        , ExecuteProcess = 4
    }
    #endregion

    #region Enum : MIScheduleJobs
    /// <summary>
    /// Defines the various Schedule jobs
    /// </summary>
    public enum MIScheduleJobs : byte
    {
        /// <summary>
        /// ComprehensiveChart is 5 both here and in MIReportSchedule.
        /// </summary>
        ComprehensiveChart = 5
        , BackupDatabase = 6
        , InsureMagicUpdateManager = 7
    }
    #endregion

    #region Enum : MITransaction
    /// <summary>
    /// Defines the various types of transactions
    /// </summary>
    public enum MITransaction : byte
    {
        /// <summary>
        /// PremiumDeposit through UlipAdjustment hold 1–5, the same numbers as the like-named
        /// members of MIUlipTransactionType, so a cast between the two enums maps each to its
        /// namesake. InsurerPolicy, at 0, is the default.
        /// </summary>
        InsurerPolicy = 0
        , PremiumDeposit = 1
        , UlipTopUp = 2
        , UlipWithdrawal = 3
        , UlipSwitching = 4
        , UlipAdjustment = 5
        , CommissionRecovery = 6
        , CommissionReceipts = 7
    }
    #endregion

    #region Enum : MIWECustomerLogin
    /// <summary>
    /// The login types
    /// </summary>
    public enum MIWECustomerLogin : byte
    {
        DataUpload = 0
        , CreateCustomerLogin = 1
        , ManageCustomerLogin = 2
        , CustomerLogin = 3
        , LoginAdPage = 4
        , CreateSubDomain = 5
    }
    #endregion
    #region Enum : MILookUpType
    /// <summary>
    /// Values are explicit and not contiguous: 35–47, 53–68 and 77–87 are unassigned. A byte from
    /// those ranges still casts without error, but gives an unnamed value for which Enum.IsDefined
    /// returns false. The byte base caps new members at 255; the highest value used is 132.
    /// </summary>
    public enum MILookUpType : byte
    {
        Insurer = 0,
        Product = 1,
        Policy = 2,
        Fund = 3,
        ProductFund = 4,
        PaymentMode = 5,
        PremiumMode = 6,
        PolicyStatus = 7,
        NAV = 8,
        NomineeType = 9,
        ProductRider = 10,
        CashFlowType = 11,
        Ulip = 12,
        Branch = 13,
        FundWiseCB = 14,
        PolicyType = 15,
        InsurerFund = 16,
        InsurerRider = 17,
        CashFlowPeriods = 18,
        ProductDetails = 19,
        ProdPremPayMode = 20,
        NAVOfLatestTranDate = 21,
        PolicyFactSheet = 22,
        Rating = 23,
        Agency = 24,
        GroupCodes = 25,
        Common = 26,
        REInsurer = 27,
        RecoveryCauses = 28,
        CommissionRecovery = 29,
        InsuProdFunds = 30,
        CommissionedAgency = 31,
        CashFlowDescription = 32,
        ProdCashFlowRuleName = 33,
        ProdComparisonCriteria = 34,
        RESalesChannelBranch = 48,
        PeriodUnits = 49,
        REProduct = 50,
        REGroups = 51,
        REMembers = 52,
        ComparePeriod = 69,
        ProductsOfFund = 70,
        ProductInfo = 71,
        DataType = 72,
        AdditionalInfoGrid = 73,
        SalesChannel = 74,
        SalesChannelBranch = 75,
        CustomerBankDetails = 76,
        ApplForm = 88,
        InsurerForms = 89,
        PolicyDetails = 90,
        RESalesChannel = 91,
        REAgency = 92,
        REUlip = 93,
        PolicyPremiumSchedule = 94,
        PremiumTransactionTypes = 95,
        PolicyECSDeta = 96,
        PolicyULIPFundStatus = 97,
        commBillCode = 98,
        CommissionReceivable = 99,
        CommissionTolerance= 100,
        ProductBrochure= 101,
        FundCategory = 102,
        FundMISInsurer = 103,
        REFundMast = 104,
        ProductGroupNames = 105,
        ImportTransactionTypes = 106,
        ImportFileStructure = 107,
        InsurerFundNew = 108,
        UlipTranRemarks = 109,
        UlipTranType = 110,
        ProductFundManagement= 111,
        ProductPremAlloCharges = 112,
        ProductAdminCharges = 113,
        ProductFeatures = 114,
        ProductForComp = 115,
        ProductForBulkEmail = 116, 
        ProductsMappedToICICI = 117,
        ProdComparisonCriteriaForICICI = 118,
        InsurerForProductComparison = 119,
        FundBenchmark = 120,
        ProductByInsuranceType = 121,
        PolicySearch = 122,
        InsurerProductSearch = 123,
        InsuranceCounselor = 124,
        PremiumModeType = 125,
        CustomerRating = 126,
        UlipPolicy = 127, 
        InsuerbyAgencyType = 128,
		ProductList = 129,
		ProductCategory = 130,
        LifeInsuranceAgency = 131,
        PolicyOfMemb = 132
    }
    #endregion
    #region Enum : MIImportTransMappingType
    /// <summary>
    /// Starts at 1, so 0, the default, names no mapping type.
    /// </summary>
    public enum MIImportTransMappingType : byte
    {
        Product = 1,
        PolicyStatus = 2,
        SalesChannel = 3,
        Agency = 4,
        ModeOfPayment = 5,
        PremiumPayingMode = 6,
        Fund = 7,
        ULIPTransactionType = 8,
        NomineeRelation = 9
    }
    #endregion
    #region Enum: MIImportExternalData
    /// <summary>
    /// Contiguous from 0, so a field of this type left unset reads as ImportExternalData.
    /// </summary>
    public enum MIImportExternalData : byte
    {
        ImportExternalData = 0,
        AutoCreateMembers = 1,
        CommissionRate = 2,
        ULIPData = 3
    }
    #endregion Enum: MIImportExternalData
    #region Enum : MIImpoTransMappingBasis
    public enum MIImpoTransMappingBasis : byte
    {
        PolicyNo = 1,
        PANAndDOB = 2,
        PAN = 3,
        NameAndDOB = 4,
        NameAndMobileNo = 5,
        NameOnly = 6
    }
    #endregion
    #region Enum :PolicyStatus
    /// <summary>
    /// Status Of A given policy.
    /// </summary>
    public enum PolicyStatus : byte
    {
        /// <summary>
        /// Explicit 1–8, so a stored 0 matches no status. MIPolicyAlteration.PolicyStatus (19) and
        /// MILookUpType.PolicyStatus (7) are separate enums with other values.
        /// </summary>
        InForce = 1,
        ReducedPaidup = 2,
        FullyPaidup = 3,
        Lapsed = 4,
        Surrendered = 5,
        Matured = 6,
        DeathClaim = 7,
        RecordOnly = 8
    }
    #endregion
    #region Enum : StageType
    /// <summary>
    /// Stage Establishment Masters.
    /// </summary>
    public enum StageType : byte
    {
        DistributorBranches = 0,
        SalesChannels = 1,
        Insurers = 2,
        Products = 3,
        Groups = 4,
        Members = 5,
        Policies = 6
  ,     Agency = 7
    }
    #endregion
    #region Enum : MIReportSchedule
    /// <summary>
    /// The reports that can be generated through the schedule manager.
    /// </summary>
    public enum MIReportSchedule : byte
    {
        /// <summary>
        /// Shared names do not share numbers with REOffice. PremiumDue is 1 here and 0 there,
        /// PremiumOutstanding is 2 against 5, and CashFlowDue is 3 against 2. Only AnnuityStatement
        /// is 4 in both, so converting between the two enums needs a match by name, not a cast.
        /// </summary>
        PremiumDue = 1
        , PremiumOutstanding = 2
        , CashFlowDue = 3
        , AnnuityStatement = 4
        , ComprehensiveChart = 5
    }
    #endregion
    #region Enum : MIMiscellaneous
    /// <summary>
    /// A member without an initialiser takes the previous value plus one. NAVTicker = 3 makes
    /// UpfrontReceivableBatchUpdate 4 through NAVHistory 7, and LetterHead = 12 runs on to
    /// ProductSnapShot 34. That leaves 1, 8, 11, 35 and 36 unused. Inserting a member inside a run
    /// shifts every later member of that run. Three new members after ProductSnapShot would give
    /// the third the value 37, a duplicate of ProductSnapshotBrowser that C# accepts without error.
    /// </summary>
    public enum MIMiscellaneous : byte
    {
        Holiday = 0
        , NAVGraph = 2
        , NAVTicker = 3
        , UpfrontReceivableBatchUpdate
        , UpfrontReceivableBatchDelete
        , UpfrontBrokerageReconcillation
        , NAVHistory
        , TrailReceivableBatchUpdate = 9
        , TrailReceivableBatchDelete
        , LetterHead = 12
        , FundPerformanceDetail
        , FundPerformanceUpdate
        , TopCustomers
        , NAVCalender
        , NAVDataHealthCheckup
        , NAVComparison
        , PolicyAlteration
        , CommissionPayableBatchUpdate
        , CommissionPayableRateBrowser
        , RateBrowser
        , BatchUpdate 
        , IndirectFixedCommission
        , BulkEmail
        , PolicyFUPDateBatchUpdate
        , PremAllocCharges
        , PoliAdminCharges
        , FundManaCharges
        , MortCharges
        , ULIPMiscCharges
        , FundBenchmark
        , BenchmarkNAVComparison
        , ProductSnapShot
        , ProductSnapshotBrowser = 37
    }
    #endregion
    #region Enum : ProductBroucherUploadMembers
    public enum ProductBroucherUploadMembers : byte
    {
        UXProdBrocMast = 1
    }
    #endregion
    #region Enum : ULIPNAVsUploadMembers
    /// <summary>
    /// Numbered from 1, so 0 names no upload member.
    /// </summary>
    public enum ULIPNAVsUploadMembers : byte
    {
        UXNAVHist = 1
        , UXFundRetu = 2
    }
    #endregion
    #region Enum : ServiceUpdateStatusMembers
    public enum ServiceUpdateStatusMembers : byte
    {
        ServiceUpdateStatusMaster = 1
        , TablesToBeUpdated = 2
    }
    #endregion
    #region Enum : MISubscriptionStatus
    /// <summary>
    /// Active is 1 and each other member is a non-active state. The default 0 names no status, so
    /// an unset field is neither Active nor any of the failures.
    /// </summary>
    public enum MISubscriptionStatus : byte
    {
        Active = 1
        , Expired = 2
        , IncorrectRegEntry = 3
        , ImproperInternetConn = 4
        , SystemDateAltered = 5
    }
    #endregion
    #region Enum : MIProductComparisonCriteria
    public enum MIProductComparisonCriteria : byte
    {
        BasicParameters = 1
        , EligibilityCriteria = 2
        , Riders = 3
        , Funds = 4
        , Benefits = 5
        , LiquidityOptions = 6
        , FundManagementCharges = 7
        , PremiumAllocationCharges = 8
        , PolicyAdminCharges = 9
        , MortalityCharges = 10
        , AdditionalFeature = 11
        , CoverPage = 12
        , ProductFeatures = 13
        , ChargeStructure = 14
        , BenefitsNew = 15
        , Terms = 16
        , BoundryConditions = 17
    }
    #endregion
    #region Enum : MIPolicyAlteration
    public enum MIPolicyAlteration : byte
    {
        PolicyNo = 1
        , InsurerName = 2
        , ProductName = 3
        , BranchName = 4
        , SalesChannelName = 5
        , AgencyAlias = 6
        , AgencyCode = 7
        , ApplNo = 8
        , RcvdDate = 9
        , InForceDate = 10
        , SumAssured = 11
        , PolicyTerm = 12
        , PPT = 13
        , PremiumAmt = 14
        , ModePrem = 15
        , AnnPrem = 16
        , PaymentMode = 17
        , PremPayingMode = 18
        , PolicyStatus = 19
        , NextFUPDate = 20
        , PolicyMaturityDate = 21
        , OrigCommPerc = 22
        , OrigCommAmt = 23
    }
    #endregion
    #region Enum : MIUlipTransactionType
    /// <summary>
    /// Same 1–5 numbering as MITransaction.PremiumDeposit through UlipAdjustment, but with no
    /// member at 0.
    /// </summary>
    public enum MIUlipTransactionType : byte
    {
        PremiumDeposit = 1
        , TopUp = 2
        , Withdrawal = 3
        , Switching = 4
        , Adjustment = 5
    }
    #endregion
    #region Enum : REClient
    /// <summary>
    /// GetMailID and CashFlowDue are 7 and 8 here but 6 and 2 in REOffice, so values must not be
    /// moved between the two by cast. REClient runs 0–16 with no gaps, so its default is
    /// PremiumCalendar.
    /// </summary>
    public enum REClient : byte
    {
        PremiumCalendar = 0
        , InsurerUlipFundLedger = 1
        , InsurerUlipFundValuation = 2
        , CashFlowChart = 3
        , ComprehensiveChart = 4
        , PolicyFactSheet = 5
        , ProductFactSheet = 6
        , GetMailID = 7
        , CashFlowDue = 8
        , GainLoss = 9
        , ProductFactSheetNew = 10
        , LifeInsuranceCRM = 11
        , LifeInsuranceCRMPortFolio = 12 
        , LifeInsurancePremiumCalender = 13 
        , PolicyCurrentStatus = 14
        , InsuranceSummary = 15
        , LifeInsuranceCRMCashFlowChart = 16
    }
    #endregion
    #region Enum : REOffice
    /// <summary>
    /// Contiguous 0–8, so an unset field reads as PremiumDue.
    /// </summary>
    public enum REOffice : byte
    {
        PremiumDue = 0
        , PolicyRegister = 1
        , CashFlowDue = 2
        , PremiumDepositRegister = 3
        , AnnuityStatement = 4
        , PremiumOutstanding = 5
        , GetMailID = 6
        , DirectCommissionPayable = 7
        , LapsePolicyStatement =8
    }
    #endregion
    #region Enum : REPreSale
    public enum REPreSale : byte
    {
        RetirementPlan = 0
        , QuickHLV = 1
        , Counselor = 2
        , WealthPotentialAnalysis =3
    }
    #endregion

    #region Enum: MIWebServiceUploadLookUpType
    public enum MIWebServiceUploadLookUpType : byte
    {
        InsurerAndProduct = 1
        , ULIPNAVs = 2
        , ProductBrouchers = 3
        , FlashFiles = 4
     
    }
    #endregion Enum: MIWebServiceUploadLookUpType

    #region Enum: NAVDownloadType
    /// <summary>
    /// MissingNAV is 0 and is therefore the value of an unassigned field of this type.
    /// </summary>
    public enum NAVDownloadType : byte
    {
        MissingNAV = 0
        , Bralerio = 1
    }
    #endregion Enum: NAVDownloadType

    /// <summary>
    /// Backed by Int64 because its only member, 20100414113000, exceeds both the byte range and
    /// Int32.MaxValue (2,147,483,647), so the value does not fit in an int.
    /// </summary>
    public enum MINewVersionFirstUpload : Int64
    {Version120 = 20100414113000}
    #region Enum : MIWSValidSubscriptionCallType
    /// <summary>
    /// None at 0 coincides with the default, so an unset call type reads as None rather than as a
    /// download.
    /// </summary>
    public enum MIWSValidSubscriptionCallType : byte
    {
        None = 0
        , DataDownload = 1
        , SoftwareDownload=2
    }
    #endregion

    #region MIMIS
    public enum MIMIS : byte
    {
        ProspectiveClientList1=1
        , ProspectiveClientList2=2
        , AgewiseBusinessAnalysis=3
        , ProductwiseBusinessAnalysis=4
        , PremiumPerLacAnalysis=5
        , PerformanceComparison=6
        , CommissionStatement=7
    }
    #endregion
    #region ULIPCharges
    /// <summary>
    /// Numbered 1–5 with Other last. These values are unrelated to the MIMiscellaneous charge
    /// members PremAllocCharges through MortCharges (27–30), and Mortality and FundManagement
    /// appear in the opposite order here.
    /// </summary>
    public enum ULIPCharges : byte {
        PremAllocation = 1,
        PoliAdmin = 2,
        Mortality = 3,
        FundManagement = 4,
        Other = 5
    }
    #endregion

    #region Enum : REGrid
    /// <summary>
    /// Contiguous from 0, so NAVGlance is the default grid.
    /// </summary>
    public enum REGrid : byte {
        NAVGlance=0
        , DrillDown=1
        , CommissionReconciliation=2
        , ProductComparison=3
        , ImportPendingLog=4
        , ProductChargesComparison = 5
        , UlipComparison = 6
    }
    #endregion

    #region Enum : MIScriptType
    /// <summary>
    /// Create, alter and drop each take a block of four in the order table, view, procedure,
    /// constraint. The same object kind is therefore four apart from block to block: CreateView 2,
    /// AlterView 6, DropView 10. Record operations follow at 13–15.
    /// </summary>
    public enum MIScriptType : byte
    {
        CreateTable = 1
        , CreateView = 2
        , CreateProcedure = 3
        , CreateConstraint = 4
        , AlterTable = 5
        , AlterView = 6
        , AlterProcedure = 7
        , AlterConstraint = 8
        , DropTable = 9
        , DropView = 10
        , DropProcedure = 11
        , DropConstraint = 12
        , InsertRecord = 13
        , UpdateRecord = 14
        , DeleteRecord = 15
    }
    #endregion Enum : MIScriptType
    #region Enum: ScheduleMessageType
    /// <summary>
    /// MailSent is 0 and every other outcome is non-zero, so comparing with 0 separates a sent mail
    /// from the four other results.
    /// </summary>
    public enum ScheduleMessageType : byte
    {
        MailSent = 0,
        NoRecord = 1,
        NoMailID = 2,
        MapiFailure = 3,
        NetworkError = 4,
    }
    #endregion
    #region Enum: TaxType
    /// <summary>
    /// Only the first member has an initialiser; the rest count up, giving ServiceTax 2, SalesTax 3
    /// and TaxDeductionAtSource 4. A member inserted anywhere in the list shifts all that follow
    /// it.
    /// </summary>
    public enum MITaxType : byte
    {
        SecurityTransactionTax = 1,
        ServiceTax,
        SalesTax,
        TaxDeductionAtSource
    }
    #endregion Enum: TaxType

    #region XIRRType
    /// <summary>
    /// Group is 0 and is therefore the default XIRR type.
    /// </summary>
    public enum XIRRType : byte {
        Group = 0
        , Member = 1
    }
    #endregion

	#region Enum: ProductCategory
	/// <summary>
	/// Explicit 1–12 with no zero member, so an unset category names none. This enum is distinct
	/// from MILookUpType.ProductCategory, whose value is 130.
	/// </summary>
	public enum ProductCategory : byte
	{
		Endowment = 1,
		Savings = 2,
		Protection = 3,
		Term = 4,
		Rural = 5,
		Health = 6,
		Pension = 7,
		Retirement = 8,
		WholeLife = 9,
		MoneyBack = 10,
		ChildPlan = 11,
		ULIP = 12    
	}
	#endregion
}
