/*
 * Global settings read by LoadData: WorkInTestEnvironment selects the test or live XML locations,
 * and SoftwareID names the product whose rows are kept.
 */
namespace LanroRix.LocalData
{
    static class LocalDataStatics
    {
        public static string XMLSoftwarePath = "http://www.licence-server.example/Licences/Softwares.xml";
        public static string XMLCompanyFolderPath = "http://www.licence-server.example/Licences/Companies";
        public static string XMLSoftwarePathTest = "http://www.licence-server.example/LicencesTest/Softwares.xml";
        public static string XMLCompanyFolderPathTest = "http://www.licence-server.example/LicencesTest/Companies";

        public static string TEST = "";
        /// <summary>
        /// This value is read only when a LoadData is constructed, so changing it later does not
        /// affect an existing instance.
        /// </summary>
        public static bool WorkInTestEnvironment = false;

        public static string SoftwareID = "";
    }
}
