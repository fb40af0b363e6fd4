/*
 * Checks the four paths Client returns for each licence type under this project's App.config. It
 * then reruns the MyNavigator lookup in a separate application domain whose config has
 * ApplicationMode emptied, and there the paths move under a fixed drive folder. PathReader gathers
 * all four paths in one call, so both domains run the same code.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;

namespace Bralerio.Shared.VMGold.MI.Tests
{
    public class ClientTests
    {
        /// <summary>
        /// The expected server, resources, style-library and application-forms paths, in that
        /// order. The last one contains a doubled backslash, and the test expects it exactly as
        /// written.
        /// </summary>
        static readonly string[] ServerFolderPaths = new[] { ".\\Reports\\", ".\\Resources\\", ".\\Styles\\AppStyle.isl", ".\\\\ApplicationForms" };

        [Fact]
        public void InsureMagicPathsStartAtServerFolder()
        {
            Assert.Equal(ServerFolderPaths, new PathReader().Paths(MIApplicationType.InsureMagic));
        }

        [Fact]
        public void MyNavigatorUsesServerFolderOnlyInNodeMode()
        {
            Assert.Equal(ServerFolderPaths, new PathReader().Paths(MIApplicationType.MyNavigator));

            // appSettings cannot be changed in a running program, so the empty ApplicationMode is
            // read from a copy of this project's App.config in an application domain of its own.
            XmlDocument config = new XmlDocument();
            config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // Throws if App.config has no ApplicationMode entry. The edit changes only the copy
            // that is saved below.
            config.SelectSingleNode("//add[@key='ApplicationMode']").Attributes["value"].Value = "";
            string configFile = Path.GetTempFileName();
            config.Save(configFile);
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
            setup.ConfigurationFile = configFile;
            AppDomain domain = AppDomain.CreateDomain("EmptyApplicationMode", null, setup);
            try
            {
                // PathReader derives from MarshalByRefObject, so this returns a proxy and Paths
                // runs inside the new domain, where it reads the edited config instead of this
                // domain's.
                PathReader reader = (PathReader)domain.CreateInstanceAndUnwrap(typeof(PathReader).Assembly.FullName, typeof(PathReader).FullName);
                Assert.Equal(new[] { "D:\\Application\\Reports\\", "D:\\Application\\Resources\\", "D:\\Application\\Styles\\AppStyle.isl", "D:\\Application\\\\ApplicationForms" },
                    reader.Paths(MIApplicationType.MyNavigator));
            }
            finally
            {
                // Runs even when the assertion fails, so neither the domain nor the temporary
                // config copy outlives the test.
                AppDomain.Unload(domain);
                File.Delete(configFile);
            }
        }
    }

    public class PathReader : MarshalByRefObject
    {
        public string[] Paths(MIApplicationType licenseType)
        {
            Client client = new Client();
            return new[] { client.GetServerPath(licenseType), client.GetResourcesPath(licenseType), client.GetAppStyleLibraryPath(licenseType), client.GetApplicationFolderPath(licenseType) };
        }
    }
}
