/*
 * For US databases only, creates or alters a static table of L, M and S values keyed by the pair
 * of sex and age in months.
 */
using DbUpgradeController;
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace GalmeLix.Products.AxiumSql
{
	public partial class Version70400Upgrade : AxiumVersionUpgrade
	{
		[Order(5743)]
		private void AddedTableZMUBMiage()
		{
			if (IsCountry(Properties.Country.US))
			{
				try
				{
					TableHelper tableHelper = new TableHelper(DbManager, "z_mu_bmiage", TableSpace.Static);
					tableHelper.AddPKColumn("Sex", "NUMBER(1, 0)", "patient gender");
					// Scale 1 allows ages with one decimal such as 24.5, and precision 4 caps the
					// value at 999.9.
					tableHelper.AddPKColumn("AgeInMonths", "NUMBER(4, 1)", "patient age in months");
					// NUMBER(12, 10) leaves two integer digits, so values go up to 99.9999999999,
					// and the default is written with ten decimals to match the scale.
					tableHelper.AddColumn("LValue", "NUMBER(12, 10)", "lvalue", allowNull: false, "0.0000000000");
					tableHelper.AddColumn("MValue", "NUMBER(12, 10)", "mvalue", allowNull: false, "0.0000000000");
					tableHelper.AddColumn("SValue", "NUMBER(12, 10)", "svalue", allowNull: false, "0.0000000000");
					// Only a true result is logged, and a false result ends the step with no log
					// entry.
					if (tableHelper.ExecuteCreateOrAlterTable("z_mu_bmiage."))
					{
						Log("alter z_mu_bmiage table");
					}
				}
				catch (Exception value)
				{
					Log(value);
					throw new AxiumDBUpgradeErrorException(value);
				}
			}
		}
	}
}
