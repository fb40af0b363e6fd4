/*
 * Resolves folder paths from application settings. Each public method uses the ServerFolder
 * setting for MIApplicationType.InsureMagic, and for MyNavigator when ApplicationMode returns
 * "Node"; otherwise it uses ApplicationFolder. It then appends a fixed or configured suffix.
 * ApplicationMode decrypts its setting with Security.Decrypt256, so that setting must hold
 * Encrypt256 output made under the same key.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Permissions;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Configuration;

namespace Bralerio.Shared.VMGold.MI
{
    public class Client
    {        
        /// <summary>
        /// Written by both GetServerPath and GetApplicationFolderPath; each call overwrites it, so
        /// it holds only the last path computed.
        /// </summary>
        string serverPath = "";
        #region Constructor
        public Client()
        {

        }
        #endregion
        #region Server/Application Path
        public string GetServerPath(MIApplicationType licenseType)
        {

            try
            {
                // Because || and && short-circuit, ApplicationMode is evaluated only for
                // MyNavigator. The comparison with "Node" is case-sensitive, and an empty
                // ApplicationMode setting yields "", which falls to ApplicationFolder.
                if ((licenseType == MIApplicationType.InsureMagic) || (licenseType == MIApplicationType.MyNavigator && ApplicationMode() == "Node"))
                {
                    // A missing setting reads as null, which string concatenation treats as empty,
                    // so only the other part remains.
                    serverPath = System.Configuration.ConfigurationManager.AppSettings["ServerFolder"] + System.Configuration.ConfigurationManager.AppSettings["ReportFilePath"];
                }
                else
                {
                    serverPath = System.Configuration.ConfigurationManager.AppSettings["ApplicationFolder"] + System.Configuration.ConfigurationManager.AppSettings["ReportFilePath"];
                }
                return serverPath;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public string GetResourcesPath(MIApplicationType licenseType)
        {
            string resourcePath = "";
            try
            {
                if ((licenseType == MIApplicationType.InsureMagic) || (licenseType == MIApplicationType.MyNavigator && ApplicationMode() == "Node"))
                {
                    // "Resources\" is appended directly, so the base folder setting must end with
                    // a separator.
                    resourcePath = System.Configuration.ConfigurationManager.AppSettings["ServerFolder"] + "Resources\\";
                }
                else
                {
                    resourcePath = System.Configuration.ConfigurationManager.AppSettings["ApplicationFolder"] + "Resources\\";
                }

            }
            catch (Exception err)
            {
                throw err;
            }
            return resourcePath;
        }
        public string GetAppStyleLibraryPath(MIApplicationType licenseType)
        {
            string appStyleLibraryPath = "";
            try
            {
                if ((licenseType == MIApplicationType.InsureMagic) || (licenseType == MIApplicationType.MyNavigator && ApplicationMode() == "Node"))
                {
                    appStyleLibraryPath = System.Configuration.ConfigurationManager.AppSettings["ServerFolder"] + System.Configuration.ConfigurationManager.AppSettings["AppStyleLibrary"];
                }
                else
                {
                    appStyleLibraryPath = System.Configuration.ConfigurationManager.AppSettings["ApplicationFolder"] + System.Configuration.ConfigurationManager.AppSettings["AppStyleLibrary"];
                }

            }
            catch (Exception err)
            {
                throw err;
            }
            return appStyleLibraryPath;
        }
        /// <summary>
        /// Returns "" without decrypting when the setting is empty. A missing setting is null,
        /// which passes the check and makes Decrypt256 throw from FromBase64String.
        /// </summary>
        private string ApplicationMode()
        {
            string strAppMode = "";

            Bralerio.Shared.Security security = null;
            try
            {
                security = new Bralerio.Shared.Security();
                strAppMode = System.Configuration.ConfigurationManager.AppSettings["ApplicationMode"];
                if (strAppMode != "")
                {
                    strAppMode = security.Decrypt256("YOUR_APP_MODE_KEY", strAppMode);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                security = null;
            }
            return strAppMode;
        }


        public string GetApplicationFolderPath(MIApplicationType licenseType)
        {
            try
            {
                if ((licenseType == MIApplicationType.InsureMagic) || (licenseType == MIApplicationType.MyNavigator && ApplicationMode() == "Node"))
                {
                    // Unlike GetResourcesPath, a separator is put before the suffix here and none
                    // after it.
                    serverPath = System.Configuration.ConfigurationManager.AppSettings["ServerFolder"] + "\\ApplicationForms";
                }
                else
                {
                    serverPath = System.Configuration.ConfigurationManager.AppSettings["ApplicationFolder"] + "\\ApplicationForms";
                }
                return serverPath;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion

    }
}
