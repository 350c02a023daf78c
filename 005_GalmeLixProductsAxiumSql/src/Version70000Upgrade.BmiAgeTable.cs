/*
 * Declares the z_mu_bmiage table for this upgrade: sex and age in months as its key, plus three
 * value columns that default to zero.
 */
namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade 
    {
        [DbUpgradeController.VersionUpgrade.Order(14940)]
        private void AddedTableZMUBMiage()
        {
            try
            {
                DbUpgradeController.TableHelper tableHelper = new DbUpgradeController.TableHelper(DbManager, "z_mu_bmiage", DbUpgradeController.TableSpace.Static);
                tableHelper.AddPKColumn("Sex", "NUMBER(1, 0)", "patient gender", "PK");
                // Together with Sex this forms a composite key, so there is one row per sex and
                // age; NUMBER(4, 1) allows one decimal, such as 24.5.
                tableHelper.AddPKColumn("AgeInMonths", "NUMBER(4, 1)", "patient age in months", "PK");
                tableHelper.AddColumn("LValue", "NUMBER(12, 10)", "lvalue", false, "0.0000000000");
                tableHelper.AddColumn("MValue", "NUMBER(12, 10)", "mvalue", false, "0.0000000000");
                tableHelper.AddColumn("SValue", "NUMBER(12, 10)", "svalue", false, "0.0000000000");

                // The info message is logged only when this call returns true.
                if (tableHelper.ExecuteCreateOrAlterTable("z_mu_bmiage."))
                {
                    Log("alter z_mu_bmiage table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Info);
                }
            }
            catch (System.Exception ex)
            {
                // The exception is logged here, then rethrown wrapped in the upgrade error type.
                Log(ex);
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
