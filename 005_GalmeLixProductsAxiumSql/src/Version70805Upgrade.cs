/*
 * Inserts three INIDEF option rows, ids 1048 to 1050, that give each interfaced-application
 * section, InterfacedApp1 to InterfacedApp3, the same Yes/No option key.
 */
using System;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils;
using DbUpgradeUtils.Exceptions;

namespace GalmeLix.Products.AxiumSql
{
    public class Version70805Upgrade : AxiumVersionUpgrade
    {
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version70805; }
        }


        [Order(34)]
        void INIDEFsFor3rdPartyMiPACSIntegration()
        {
            try
            {
                Log("Adding INIDEFs for MiPACS Integration");
                // The three rows differ only in id and section; the options text joins '0 - No,'
                // and '1 - Yes' with a carriage return and line feed, and a failure in any insert
                // skips the rest and is wrapped as an upgrade error.
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1048,'Other','InterfacedApp1','UseNewMIPACSVersion',0,'Using MiPACS Version 4.2 and up.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')");
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1049,'Other','InterfacedApp2','UseNewMIPACSVersion',0,'Using MiPACS Version 4.2 and up.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')");
                DbManager.ExecuteInsert(@"INSERT INTO INIDEF VALUES (1050,'Other','InterfacedApp3','UseNewMIPACSVersion',0,'Using MiPACS Version 4.2 and up.','0 - No,'||CHR(13)||CHR(10)||'1 - Yes','0','Set manually.','','','')");
            }
            catch (Exception exc)
            {
                throw new AxiumDBUpgradeErrorException(exc);
            }
        }
    }
}
