/*
 * Defines one upgrade step that describes the static table z_mu_bmiage column by column and passes
 * that description to ExecuteCreateOrAlterTable, logging a message when the call returns true and
 * logging then rethrowing any failure.
 */
using System;
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;
using DbUpgradeUtils.Collections;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version61000Upgrade : AxiumVersionUpgrade
    {              
        /// <summary>
        /// + Add / Update static table Z_MU_BMIAGE
        /// </summary>
        [Order(12472)]
        private void AddedTableZMUBMiage()
        {
            try
            {
                TableHelper tableHelper = new TableHelper(this.DbManager, "z_mu_bmiage", TableSpace.Static, false);

                // Sex and AgeInMonths form a composite key, so each sex and age pair has one row.
                tableHelper.AddPKColumn("Sex", "NUMBER(1, 0)", "patient gender", "PK");
                // NUMBER(4, 1) keeps one decimal, so ages such as 123.5 fit, up to 999.9.
                tableHelper.AddPKColumn("AgeInMonths", "NUMBER(4, 1)", "patient age in months", "PK");
                // NUMBER(12, 10) leaves two integer digits beside ten decimals, so values stay
                // below 100 in magnitude.
                tableHelper.AddColumn("LValue", "NUMBER(12, 10)", "lvalue", false, "0.0000000000");
                tableHelper.AddColumn("MValue", "NUMBER(12, 10)", "mvalue", false, "0.0000000000");
                tableHelper.AddColumn("SValue", "NUMBER(12, 10)", "svalue", false, "0.0000000000");

                if (tableHelper.ExecuteCreateOrAlterTable("z_mu_bmiage."))
                {
                    this.Log(
                        "alter z_mu_bmiage table"
                        );
                }
            }
            catch (Exception ex)
            {
                this.Log(ex);
                // The original exception is wrapped after logging, so callers see
                // AxiumDBUpgradeErrorException.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }
    }
}
