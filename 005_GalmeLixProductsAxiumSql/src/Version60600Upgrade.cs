/*
 * Runs the version 606 upgrade step, which executes two SQL scripts one after the other and turns
 * any failure into an upgrade error.
 */
using GalmeLix.Products;
using static DbUpgradeController.VersionUpgrade;
using System;
using static GalmeLix.Products.DorbetixSql.DorbetixVersionNumber;

namespace GalmeLix.Products.AxiumSql
{
    public class Version60600Upgrade : AxiumVersionUpgrade
    {
        public override DbUpgradeUtils.Version VersionNumber => version606;

        [Order(30)]
        private void UpdateCCDA_CFG_PKG()
        {
            try
            {
                Log("Execute script: CCDA_PKG.sql");
                // If this script throws, the second script is never run.
                DbManager.ExecuteScript(GetScriptPath("CCDA_PKG.sql"), false);
                Log("Execute script: CCDA_CFG_PKG.sql");
                DbManager.ExecuteScript(GetScriptPath("CCDA_CFG_PKG.sql"), false);
            }
            catch (Exception ex)
            {
                // The exception is logged before being wrapped, so the details are recorded even
                // if the caller only handles the upgrade error.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
