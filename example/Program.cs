/*
 * Runs each public operation of the library once and prints the results: Client path lookups for
 * two licence types, the ReportSettings letterhead, a DrillDown that is built and then trimmed, an
 * Excel export of a small grid, and the VMProProtect calls. The steps share no state, since each
 * one builds its own objects.
 */
using System;
using System.Data;
using Bralerio.Shared.Report;
using Bralerio.Shared.Report.Crystal;
using Bralerio.Shared.VMGold.MI;
using Infragistics.Win.UltraWinGrid;

namespace Example
{
    /// <summary>
    /// Calls each job of the library once and prints what it returns.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Client client = new Client();
            foreach (MIApplicationType licenseType in new[] { MIApplicationType.InsureMagic, MIApplicationType.MyNavigator })
            {
                Console.WriteLine(licenseType + " server path: " + client.GetServerPath(licenseType));
                Console.WriteLine(licenseType + " resources path: " + client.GetResourcesPath(licenseType));
                Console.WriteLine(licenseType + " style library: " + client.GetAppStyleLibraryPath(licenseType));
                Console.WriteLine(licenseType + " application forms: " + client.GetApplicationFolderPath(licenseType));
            }

            // This reads the first table of the letterhead's DataSet, so it fails if DataSource is
            // null or holds no tables. The tests expect a single row in a table named Theme.
            ILetterHead letterHead = new ReportSettings().GetReportLetterHead(MIApplicationType.InsureMagic);
            Console.WriteLine("Letterhead: " + letterHead.CompanyName + ", themes: " + letterHead.DataSource.Tables[0].Rows.Count);

            DrillDown drillDown = new DrillDown();
            drillDown.Type = DrillDownType.Insurers;
            drillDown.BaseCriteria = new DBParameters();
            drillDown.BaseCriteria.Add(new DBParameter("@FromDate", "2026-04-01"));
            drillDown.Stages = new DrillDownStages();
            drillDown.Stages.Add(new DrillDownStage(StageType.Insurers, new DBParameter("@InsurerID", 4), "Insurer"));
            drillDown.Stages.Add(new DrillDownStage(StageType.Products, new DBParameter("@ProductID", 9), "Insurer/Product"));
            // DrillDownTests expect Remove(1) to drop the second stage, so the next line prints 1.
            drillDown.Stages.Remove(1);
            Console.WriteLine("Drill-down stages left: " + drillDown.Stages.Count);

            DataTable policies = new DataTable("Policies");
            policies.Columns.Add("PolicyNo");
            policies.Columns.Add("Premium");
            policies.Rows.Add("P-001", "1200");
            policies.Rows.Add("P-002", "860");
            UltraGrid grid = new UltraGrid();
            grid.DataSource = policies;
            // ExportExcelTests expect this to write the grid's rows to a new .xls in the temp
            // folder, and that test puts an Excel folder on PATH before making the call.
            new ExportExcel().OpenInExcel(grid);

            VMProProtect protect = new VMProProtect();
            string scrambled = protect.Encrypt("key", "Licence 42");
            Console.WriteLine("Scrambled: " + scrambled + ", back: " + protect.Decrypt("key", scrambled));
            // The array holds 1, which is the byte value of ApplicationName.PremiumAssistPro, so
            // by the rule VMProProtectTests check this prints True.
            Console.WriteLine("VMPro installed: " + protect.IsVMProInstalled(new byte[] { 0, 1 }));
            Console.WriteLine("VMPro path: " + protect.GetVMProPath());
        }
    }
}
