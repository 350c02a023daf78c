/*
 * Runs a fixed series of SQL scripts against the database, but only when IsCEDatabase reports
 * true; otherwise every method returns without doing anything. Each private method logs a script
 * name, resolves the file through GetScriptPath and passes that path to DbManager.ExecuteScript. A
 * GalmeLixException raised while a script runs is logged and then rethrown wrapped in an
 * AxiumDBUpgradeWarningException. The methods share no state beyond what the class exposes through
 * Log, DbManager and GetScriptPath. Their Order values rise from 15442 to 15618 in the order the
 * methods are declared.
 */
using static DbUpgradeController.VersionUpgrade;
using DbUpgradeUtils.Exceptions;

using DbUpgradeUtils.Collections;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {
		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15442)]
		private void compileMUCorePkg()
		{
			// When IsCEDatabase is false, the script is neither logged nor run, and no exception
			// is thrown.
			if (this.IsCEDatabase())
			{
				// Only GalmeLixException is downgraded to a warning; any other
				// exception type passes through unchanged.
				try
				{
					// The name is logged before the script runs, so the log still names the script
					// when ExecuteScript throws.
					this.Log("Execute script: MU_CORE_PKG.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MU_CORE_PKG.sql"));
				}
				catch (GalmeLixException ex)
				{
					// The exception is logged here and also passed into the warning, so its
					// details travel with the rethrown exception.
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}

		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15461)]
		private void compileMUCQMPkg()
		{
			if (this.IsCEDatabase())
			{
				try
				{
					// Same guard, logging and wrapping as the core package method; only the script
					// name differs.
					this.Log("Execute script: MU_CQM_PKG.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MU_CQM_PKG.sql"));
				}
				catch (GalmeLixException ex)
				{
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}

		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15480)]
		private void compileMUMenuPkg()
		{
			if (this.IsCEDatabase())
			{
				try
				{
					this.Log("Execute script: MU_MENU_PKG.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MU_MENU_PKG.sql"));
				}
				catch (GalmeLixException ex)
				{
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}

		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15499)]
		private void compileMUDetailProcs()
		{
			if (this.IsCEDatabase())
			{
				try
				{
					this.Log("Execute script: MU_DETAILS.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MU_DETAILS.sql"));
				}
				catch (GalmeLixException ex)
				{
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}

		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15518)]
		private void compileMUFunctions()
		{
			if (this.IsCEDatabase())
			{
				try
				{
					this.Log("Execute script: MU_FUNCTIONS.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MU_FUNCTIONS.sql"));
				}
				catch (GalmeLixException ex)
				{
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}

		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15537)]
		private void compileMUDashboardPkg()
		{
			if (this.IsCEDatabase())
			{
				try
				{
					// Both scripts share one try block. If the first script throws, the second one
					// is never run, and a single warning covers the failure.
					this.Log("Execute script: MUDASHBOARD_PKG.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MUDASHBOARD_PKG.sql"));

					// This second script runs only after the first has finished without throwing.
					this.Log("Execute script: MUDASHBOARD_PKG_BODY.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MUDASHBOARD_PKG_BODY.sql"));
				}
				catch (GalmeLixException ex)
				{
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}

		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15559)]
		private void compileQRDACfgPkg()
		{
			if (this.IsCEDatabase())
			{
				try
				{
					this.Log("Execute script: QRDA_CFG_PKG.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("QRDA_CFG_PKG.sql"));
				}
				catch (GalmeLixException ex)
				{
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}

		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15578)]
		private void compileMUCQMDetailTrg()
		{
			if (this.IsCEDatabase())
			{
				try
				{
					// A GalmeLixException from this script ends the method through the same
					// wrapped warning as in every other method here.
					this.Log("Execute script: MU_CQMS_D_TRG.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MU_CQMS_D_TRG.sql"));
				}
				catch (GalmeLixException ex)
				{
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}

		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15597)]
		private void compileMUUserTicketTrg()
		{
			if (this.IsCEDatabase())
			{
				try
				{
					this.Log("Execute script: MUSERTICKET_TRG.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MUSERTICKET_TRG.sql"));
				}
				catch (GalmeLixException ex)
				{
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}

		/// <exception cref="AxiumDBUpgradeWarningException"></exception>
		[Order(15618)]
		private void compileMUMenu5OvernightProc()
		{
			if (this.IsCEDatabase())
			{
				try
				{
					// GetScriptPath receives only the file name, so where the script is found
					// depends on that method, not on this one.
					this.Log("Execute script: MENU5_OVERNIGHT.sql");
					this.DbManager.ExecuteScript(this.GetScriptPath("MENU5_OVERNIGHT.sql"));
				}
				catch (GalmeLixException ex)
				{
					this.Log(ex);
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
		}
	}
}
