/*
 * Adds one INIDEF definition row and refreshes the pathis.rpt stored report as the upgrade steps
 * for the version that VersionNumber returns.
 */
using System;
using DbUpgradeUtils;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace GalmeLix.Products.AxiumSql
{
    public class Version70801Upgrade : AxiumVersionUpgrade
    {
        public override DbUpgradeUtils.Version VersionNumber
        {
            get { return AxiumVersionNumber.version70801; }
        }

        [Order(37)]
        void INIDEFForCDTalberel()
        {
            try
            {
                Log("Adding INIDEF for CDTalberel");
                // Positional insert, so the twelve values must follow INIDEF's column order; no
                // existence check guards it, unlike the index and trigger steps elsewhere.
                DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1043,'EDI Claims','ITRANS','InsDoesNotSupportANBillingDr',1,'Comma separated list of carriers that do not support AlphaNumeric EDI#s (CA Only).','','','Set manually.','','','')");
            }
            catch (Exception exc)
            {
                throw new AxiumDBUpgradeErrorException(exc);
            }
        }

        [Order(53)]
        void UpdatePatHisRpt()
        {
            try
            {
                Log("Update sreport - pathis.rpt");
                UpdateSReport(GetSReportPath("pathis.rpt"));
            }
            catch (Exception exc)
            {
                // Report refresh failures are wrapped in the log-and-continue exception type,
                // while the INIDEF insert above uses the error type.
                throw new AxiumDBUpgradeLogAndContinueException(exc);
            }
        }
    }
}
