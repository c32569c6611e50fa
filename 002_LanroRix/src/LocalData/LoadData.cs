/*
 * Builds an in-memory LanroRixDataSet from remote XML files: the software list and, when a company
 * OIB is given, that company's own file with its software entries and licences. Only entries whose
 * SoftwareID equals LocalDataStatics.SoftwareID are kept, so the data set describes just the
 * running product. Loading happens once, inside the constructor, and NXDataSet exposes the result.
 * Any failure is written to the console and leaves whatever rows were added before it.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace LanroRix.LocalData
{
    class LoadData
    {
        public LanroRixDataSet NXDataSet { get { return _dataSet; } }
        private LanroRixDataSet _dataSet = new LanroRixDataSet();

        /// <summary>
        /// Field initializers run when a LoadData is constructed, so
        /// LocalDataStatics.WorkInTestEnvironment must be set before then to choose between the
        /// test and live locations.
        /// </summary>
        private string softwaresURL = LocalDataStatics.WorkInTestEnvironment ? LocalDataStatics.XMLSoftwarePathTest : LocalDataStatics.XMLSoftwarePath;
        private string companyFolderURL = LocalDataStatics.WorkInTestEnvironment ? LocalDataStatics.XMLCompanyFolderPathTest : LocalDataStatics.XMLCompanyFolderPath;
        private string OIB = string.Empty;
        public LoadData(string oib)
        {
            // OIB must be assigned before LoadDataSet runs, because it decides whether the company
            // file is read and gives that file its name.
            OIB = oib;
            LoadDataSet();
        }

        private void LoadDataSet()
        {
            // A fresh data set is created on each load, so no rows from an earlier load remain.
            _dataSet = new LanroRixDataSet();
            try
            {
                foreach (var soft in XDocument.Load(softwaresURL).Descendants("Software"))
                {
                    LanroRixDataSet.SoftwaresRow newSoft = _dataSet.Softwares.NewSoftwaresRow();
                    // Element(...) yields null for a missing child, so any absent element throws
                    // here and the catch below ends the whole load.
                    newSoft.SoftwareID = soft.Element("SoftwareID").Value;
                    newSoft.Name = soft.Element("SoftwareName").Value;
                    newSoft.CurrVersion = soft.Element("CurrVersion").Value;
                    // The flag is true only for the text "true" in any letter case; every other
                    // value, including empty, becomes false.
                    newSoft.ForceUpgrade = soft.Element("ForceUpgrade").Value.ToLower() == "true";
                    newSoft.UpdatePath = soft.Element("UpdatePath").Value;
                    newSoft.UpdateUpdaterPath = soft.Element("UpdateUpdaterPath").Value;
                    newSoft.TestUpdatePath = soft.Element("TestUpdatePath").Value;
                    newSoft.TestUpdaterUpdatePath = soft.Element("TestUpdaterUpdatePath").Value;

                    // A row is built for every Software element, but only the row with the
                    // matching ID is added; the others are discarded.
                    if (newSoft.SoftwareID == LocalDataStatics.SoftwareID)
                    {
                        _dataSet.Softwares.AddSoftwaresRow(newSoft);
                    }
                }
                
                _dataSet.Softwares.AcceptChanges();

                // With an empty OIB only the Softwares table is filled, and Company,
                // CompanySoftware and Licences stay empty.
                if (OIB != string.Empty)
                {
                    // The company file is named after the OIB: for example, OIB "12345" reads
                    // "12345.xml" from the company folder.
                    XElement company = XDocument.Load(Path.Combine(companyFolderURL, OIB + ".xml")).Root;
                   
                    LanroRixDataSet.CompanyRow newCompany = _dataSet.Company.NewCompanyRow();
                    newCompany.OIB = company.Element("OIB").Value;
                    newCompany.Name = company.Element("CoName").Value;
                    newCompany.BlockAllLicences = company.Element("BlockAllLicences").Value.ToLower() == "true";
                    newCompany.Report = company.Element("Report").Value.ToLower() == "true";
                    newCompany.ForceUpgrade = company.Element("ForceUpgrade").Value.ToLower() == "true";
                    newCompany.NotifyForUpgrade = company.Element("NotifyForUpgrade").Value.ToLower() == "true";
                    _dataSet.Company.AddCompanyRow(newCompany);
                    _dataSet.Company.AcceptChanges();

                    foreach (var soft in company.Descendants("Software"))
                    {
                        LanroRixDataSet.CompanySoftwareRow newSoft = _dataSet.CompanySoftware.NewCompanySoftwareRow();
                        // The company row's ID is read only after that row has been added to its
                        // table, and each software row links to it through CompanyID.
                        newSoft.CompanyID = newCompany.ID;
                        newSoft.SoftwareID = soft.Element("SoftwareID").Value;
                        newSoft.SoftwareName = soft.Element("SoftName").Value;

                        if (newSoft.SoftwareID == LocalDataStatics.SoftwareID)
                        {
                            _dataSet.CompanySoftware.AddCompanySoftwareRow(newSoft);

                            foreach (var licence in soft.Descendants("Licence"))
                            {
                                LanroRixDataSet.LicencesRow newLicence = _dataSet.Licences.NewLicencesRow();
                                // In the same way, each licence links to the software row that was
                                // just added.
                                newLicence.CompanySoftwareID = newSoft.ID;
                                newLicence.Serial = licence.Element("Serial").Value;
                                // Hyphens are removed so that a key written in groups becomes one
                                // run of characters; GetBitsFromRegKey, for one, accepts only
                                // exactly 25 characters.
                                newLicence.RegKey = licence.Element("RegKey").Value.Replace("-", "");
                                newLicence.CopyRegKeyFromNet = licence.Element("CopyRegKeyFromNet").Value.ToLower() == "true";
                                newLicence.Block = licence.Element("Block").Value.ToLower()== "true";
                                newLicence.Mode = licence.Element("Mode").Value;
                                newLicence.DateCreated = licence.Element("DateCreated").Value;
                                newLicence.DateExpiration = licence.Element("DateExpiration").Value;
                                _dataSet.Licences.AddLicencesRow(newLicence);
                            }
                            _dataSet.Licences.AcceptChanges();
                        }
                    }

                }
            }
            catch (Exception exc)
            {
                Console.WriteLine("greška data set!" + exc.Message);
            }
        }
    }
}
