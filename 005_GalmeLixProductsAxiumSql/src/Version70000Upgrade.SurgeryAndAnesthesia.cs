/*
 * Brings the database schema up to date for surgery and anesthesia features as steps of one
 * upgrade class. Each step carries an Order value and is wrapped in try/catch. Table steps
 * describe columns on a TableHelper and then create or alter the table. When the create/alter call
 * returns true, lookup steps insert fixed rows and rebuild the table's sequence so it starts after
 * the highest seeded key. Script steps run SQL files found through GetScriptPath. Every step works
 * through the shared DbManager, and every step turns a caught failure into an upgrade error,
 * except the CCDA step, which raises a warning.
 */
using System;
using System.Linq;
using DbUpgradeController;
using DbUpgradeUtils.Collections;
using DbUpgradeUtils.Exceptions;
using static DbUpgradeController.VersionUpgrade;

namespace GalmeLix.Products.AxiumSql
{
    public partial class Version70000Upgrade : AxiumVersionUpgrade
    {
        /// <summary>
        /// Defines PTSURG, which links a surgery record to an appointment. Height and weight are
        /// stored with a type code and a value, and each measured value has its own audit date and
        /// user columns. Only AxiumDBUpgradeErrorException is caught here, so any other exception
        /// type leaves the method unwrapped and unlogged.
        /// </summary>
        [Order(12483)]
        private void CreatePTSURG()
        {
            try
            {
                TableHelper ptSurg = new TableHelper(DbManager, "PTSURG", TableSpace.Grow);

                // AddSeqPKColumn is used here, unlike ANESDRUG and OSVBOUND, which add a plain key
                // with AddPKColumn; no sequence statement appears in this method.
                ptSurg.AddSeqPKColumn("PtSurg", "NUMBER(10)", "Primary key, unique code to identify Surgery.", "Primary");
				ptSurg.AddIndexColumn("Appointment", "NUMBER(10)", "Appointment, ptr to APPOINT.Appointment.", "PTSURG_ApptKey");
                ptSurg.AddColumn("HeightType", "NUMBER(5)", "Height Type (0=cm;1=inch;2=ft and inch)");
                ptSurg.AddColumn("Height", "NUMBER(10)", "Height in cm or inches (full or partual), depeding on HeightType");
                ptSurg.AddColumn("HeightADate", "DATE", "Height audit date and time (from Form audit record).");
                ptSurg.AddColumn("HeightAUser", "NUMBER(10)", "Height audit user (from Form audit record)");
                ptSurg.AddColumn("Height2", "NUMBER(10)", "Feet (used only with HeightType=2)");
                ptSurg.AddColumn("Height2ADate", "DATE", "Height2 audit date and time (from Form audit record).");
                ptSurg.AddColumn("Height2AUser", "NUMBER(10)", "Height2 audit user (from Form audit record)");
                ptSurg.AddColumn("WeightType", "NUMBER(5)", "Weight Type (0=kg;1=lb). For now we use kg only");
                ptSurg.AddColumn("Weight", "NUMBER(10)", "Weight in kg or lb, depending on WeightType");
                ptSurg.AddColumn("WeightADate", "DATE", "Weight audit date and time (from Form audit record).");
                ptSurg.AddColumn("WeightAUser", "NUMBER(10)", "Weight audit user (from Form audit record)");
                ptSurg.AddColumn("BMI", "NUMBER", "Calculated Body Mass Index (added to benefit info manager)");
                ptSurg.AddColumn("Audit", "NUMBER(10)", "Audit record for this Surgery, ptr to AUDITHIS.Audit.");
                ptSurg.AddColumn("ApprovalUser", "NUMBER(10)", "Id code of approval user, ptr to USERS.User; -1 if approval is not required");
                ptSurg.AddColumn("ApprovalDate", "DATE", "Date/Time of approval");
                ptSurg.AddColumn("WasteApprovalUser", "NUMBER(10)", "Id code of waste approval user, ptr to USERS.User; -1 if approval is not required");
                ptSurg.AddColumn("WasteApprovalDate", "DATE", "Date/Time of waste approval");
                ptSurg.AddColumn("IsPediatric", "NUMBER(5)", "Is this surgery for pediatric patient? 0=No (Adult), 1=Yes (Pediatric).");

                // The table description string is passed to the create/alter call; the log line is
                // written only when that call returns true.
                if (ptSurg.ExecuteCreateOrAlterTable("Patient Surgery table for Surgery."))
                    Log("Alter PTSURG table");
            }
            catch (AxiumDBUpgradeErrorException ex)
            {
                Log(ex);
                // The caught exception is logged first and then wrapped in a new
                // AxiumDBUpgradeErrorException, so the caller sees the error type in both cases.
                throw new AxiumDBUpgradeErrorException(ex);
            }
        }

        /// <summary>
        /// Creates the ANESUNIT lookup of dosage units and seeds it; any exception type is caught
        /// here and rethrown wrapped, without a Log call.
        /// </summary>
        [Order(12525)]
        private void CreateANESUNIT()
        {
            try
            {
                TableHelper anesunit = new TableHelper(DbManager, "ANESUNIT", TableSpace.Static);

                anesunit.AddSeqPKColumn("AnesUnit", "Number(10)", "Primary key , unique code to identify the anestethics Units(Forms)", "Primary");
                anesunit.AddColumn("Name", "VARCHAR2(30 CHAR)", "Name/description of the anestethics Units(Forms)");
                anesunit.AddColumn("Order", "NUMBER(5)", "Order of the anestethics Units(Forms)");
                anesunit.AddColumn("Inactive", "NUMBER(5)", "Defines if the anestethics Units(Forms) is active or inactive (0=active; 1=inactive)");
                // IsPercentage and IsPerKg use extra arguments true and "0" that IsContinued does
                // not, so the three flag columns are declared differently.
                anesunit.AddColumn("IsPercentage", "NUMBER(5)", "Is this percentage-based unit? (0=No, 1=Yes).", true, "0");
                anesunit.AddColumn("IsPerKg", "NUMBER(5)", "Is this unit per kg? (0=No, 1=Yes).", true, "0");
                anesunit.AddColumn("IsContinued", "NUMBER(5)", "0/1 - Is a continued flow (graphed as a line)");

                if (anesunit.ExecuteCreateOrAlterTable("Table for Pre-defined Units (Forms) of Anesthetic Drugs"))
                {
                    Log("Create ANESUNIT table");

					// Rows are inserted positionally, so each value list must follow the column
					// order added above: key, Name, Order, Inactive, IsPercentage, IsPerKg,
					// IsContinued. For example, row 7 'mcg/kg/min' has IsPerKg=1 and
					// IsContinued=1, and row 1 '%' has IsPercentage=1 and IsContinued=1. Adding or
					// reordering a column breaks these statements.
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (1, '%', 1, 0, 1, 0, 1)");
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (2, 'Capsule', 2, 0, 0, 0, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (3, 'Carpule', 3, 0, 0, 0, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (4, 'mL', 4, 0, 0, 0, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (5, 'L/min', 5, 0, 0, 0, 1)");
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (6, 'mcg', 6, 0, 0, 0, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (7, 'mcg/kg/min', 7, 0, 0, 1, 1)");
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (8, 'mg', 8, 0, 0, 0, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (9, 'Tablet', 9, 0, 0, 0, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESUNIT VALUES (10, 'ml/min', 10, 0, 0, 0, 1)");

					// An existing sequence is dropped first so that the CREATE SEQUENCE below does
					// not fail on a name that is already in use.
					if (SequenceExists("ANESUNIT_ANESUNIT_SEQ"))
						DbManager.ExecuteNonQuery("drop sequence ANESUNIT_ANESUNIT_SEQ");

					// The new key start is read back as a string and formatted straight into the
					// DDL. With the ten rows above, MAX is 10, so the sequence starts at 11 and
					// new keys do not collide with the seeded ones.
					string maxPK = DbManager.ExecuteQueryForResult("SELECT MAX(\"AnesUnit\")+1 FROM ANESUNIT");
					DbManager.ExecuteNonQuery(string.Format("CREATE SEQUENCE ANESUNIT_ANESUNIT_SEQ START WITH {0}", maxPK));


				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Creates and seeds the ANESDELV lookup of delivery routes in the same pattern as
		/// ANESUNIT, with four positional columns: key, Name, Order, Inactive.
		/// </summary>
		[Order(12569)]
		private void CreateANESDELV()
		{
			try
			{
				TableHelper anesdelv = new TableHelper(DbManager, "ANESDELV", TableSpace.Static);

				anesdelv.AddSeqPKColumn("AnesDelv", "Number(10)", "Primary key , unique code to identify the Delivery of Anesthetics Drugs", "Primary");
				anesdelv.AddColumn("Name", "VARCHAR2(30 CHAR)", "Name/description of the Delivery of Anesthetics Drugs");
				anesdelv.AddColumn("Order", "NUMBER(5)", "Order of the Delivery of Anesthetics Drugs");
				anesdelv.AddColumn("Inactive", "NUMBER(5)", "Defines if the Delivery of Anesthetics Drugs is active or inactive (0=active; 1=inactive)");


				if (anesdelv.ExecuteCreateOrAlterTable("Table for Pre-defined Delivery of Anesthetics Drugs"))
				{
					Log("Create ANESDELV table");

					// All nineteen rows use their key as the Order value and are active
					// (Inactive=0).
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (1, 'IM', 1, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (2, 'Inferior Alveolar Block', 2, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (3, 'Infiltration', 3, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (4, 'Inhalation', 4, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (5, 'Intraligamental', 5, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (6, 'Intranasal', 6, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (7, 'IV', 7, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (8, 'IV L Antecubital Fossa', 8, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (9, 'IV L Forearm', 9, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (10, 'IV L Wrist', 10, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (11, 'IV L Hand', 11, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (12, 'IV R Antecubital Fossa', 12, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (13, 'IV R Forearm', 13, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (14, 'IV R Hand', 14, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (15, 'IV R Wrist', 15, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (16, 'Ligijet', 16, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (17, 'Lingual Nerve Block', 17, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (18, 'Nasal Cannula', 18, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESDELV VALUES (19, 'Oral', 19, 0)");

					if (SequenceExists("ANESDELV_ANESDELV_SEQ"))
						DbManager.ExecuteNonQuery("drop sequence ANESDELV_ANESDELV_SEQ");

					// After nineteen seeded rows, MAX+1 gives 20 as the sequence start.
					string maxPK = DbManager.ExecuteQueryForResult("SELECT MAX(\"AnesDelv\")+1 FROM ANESDELV");
					DbManager.ExecuteNonQuery(string.Format("CREATE SEQUENCE ANESDELV_ANESDELV_SEQ START WITH {0}", maxPK));


				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Creates and seeds the ANESGAUG lookup; the helper variable keeps the name anesdelv, but
		/// every statement in this method targets ANESGAUG.
		/// </summary>
		[Order(12617)]
		private void CreateANESGAUG()
		{
			try
			{
				TableHelper anesdelv = new TableHelper(DbManager, "ANESGAUG", TableSpace.Static);

				anesdelv.AddSeqPKColumn("AnesGaug", "Number(10)", "Primary key , unique code to identify the Gauges for delivery Drugs", "Primary");
				anesdelv.AddColumn("Name", "VARCHAR2(30 CHAR)", "Name/description of the Gauges for delivery Drugs");
				anesdelv.AddColumn("Order", "NUMBER(5)", "Order of the Gauges for delivery Drugs");
				anesdelv.AddColumn("Inactive", "NUMBER(5)", "Defines if the Gauges for delivery Drugs is active or inactive (0=active; 1=inactive)");


				if (anesdelv.ExecuteCreateOrAlterTable("Table for Pre-defined Gauges for delivery Drugs"))
				{
					Log("Create ANESGAUG table");

					// Fifteen positional rows (key, Name, Order, Inactive), each using its key as
					// the Order value.
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (1, '20 Gauge Catheter', 1, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (2, '21 Gauge Butterfly', 2, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (3, '22 Gauge Catheter', 3, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (4, '23 Gauge Butterfly', 4, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (5, '23 Gauge Catheter', 5, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (6, '25 Gauge', 6, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (7, '27 Gauge', 7, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (8, '30 Gauge', 8, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (9, 'Butterfly', 9, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (10, 'Full Face Mask', 10, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (11, 'Intercath', 11, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (12, 'Nasal Hood', 12, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (13, 'Nasal Prongs', 13, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (14, 'Laryngeal Mask Airway (LMA)', 14, 0)");
					DbManager.ExecuteInsert("INSERT INTO ANESGAUG VALUES (15, 'Endotracheal Tube (ETT)', 15, 0)");
							

					if (SequenceExists("ANESGAUG_ANESGAUG_SEQ"))
						DbManager.ExecuteNonQuery("drop sequence ANESGAUG_ANESGAUG_SEQ");

					// After fifteen rows, the sequence is recreated to start at 16.
					string maxPK = DbManager.ExecuteQueryForResult("SELECT MAX(\"AnesGaug\")+1 FROM ANESGAUG");
					DbManager.ExecuteNonQuery(string.Format("CREATE SEQUENCE ANESGAUG_ANESGAUG_SEQ START WITH {0}", maxPK));


				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs the overnight package script; any exception is logged and rethrown as an upgrade
		/// error.
		/// </summary>
		[Order(12661)]
		private void UpdateOvernightPackages()
		{
			try
			{
				Log("Execute script: OverNight_STD_pkg.sql");
				DbManager.ExecuteScript(GetScriptPath("OverNight_STD_pkg.sql"));
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs four history-trigger scripts one after another. If one fails, the scripts after it
		/// are skipped, while those already run stay applied.
		/// </summary>
		[Order(12677)]
		private void UpdateEformHistoryTriggers()
		{
			try
			{
				Log("Execute scripts: eforms history triggers");
				DbManager.ExecuteScript(GetScriptPath("createef_answerhis.sql"));
				DbManager.ExecuteScript(GetScriptPath("createef_patientformhis.sql"));
				DbManager.ExecuteScript(GetScriptPath("createef_patientpagehis.sql"));
				DbManager.ExecuteScript(GetScriptPath("createef_patientsectionhis.sql"));
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Defines ANESDRUG, which joins a drug to one unit, delivery route and gauge row from the
		/// three lookups; those lookups carry lower Order values. No rows are seeded.
		/// </summary>
		[Order(12696)]
		private void CreateANESDRUG()
		{

			try
			{
				TableHelper anesDrug = new TableHelper(DbManager, "ANESDRUG", TableSpace.Grow, false);

				// AddPKColumn is used here instead of AddSeqPKColumn, so the sequence is created
				// separately below.
				anesDrug.AddPKColumn("AnesDrug", "NUMBER(10)", "Primary key , unique code to identify the Anesthetic Drug", "Primary");
				anesDrug.AddColumn("Drug", "CHAR(10 CHAR)", "Pointer to DRUG.Drug");
				anesDrug.AddColumn("AnesUnit", "NUMBER(10)", "Pointer to ANESUNIT.AnesUnit");
				anesDrug.AddColumn("AnesDelv", "NUMBER(10)", "Pointer to ANESDELV.AnesDelv");
				anesDrug.AddColumn("AnesGaug", "NUMBER(10)", "Pointer to ANESGAUG.AnesGaug");
				anesDrug.AddColumn("Order", "NUMBER(5)", "Order of the Anesthetic Drug");
				anesDrug.AddColumn("Default", "NUMBER(5)", "0/1 - Is a default drug to use for surgery appointments");
				anesDrug.AddColumn("IsContinued", "NUMBER(5)", "0/1 - Is a continued flow (graphed as a line)");


				if (anesDrug.ExecuteCreateOrAlterTable("Anesthetic Drugs For Surgery Appointments"))
					Log("Create ANESDRUG table");

				// The sequence is created only when it is missing and is never dropped or
				// reseeded, so running this step again leaves existing numbering unchanged. It
				// starts at 1 because the table gets no seed rows.
				if (!SequenceExists("ANESDRUG_ANESDRUG_SEQ"))
				{
					DbManager.ExecuteNonQuery("CREATE SEQUENCE ANESDRUG_ANESDRUG_SEQ START WITH 1");
					Log("Create ANESDRUG_ANESDRUG_SEQ");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs the scheduling package script with the same log-and-wrap handling as the other
		/// script steps.
		/// </summary>
		[Order(12733)]
		private void ExecuteSchedPkg()
		{
			try
			{
				Log("Execute script: sched_pkg.sql");
				DbManager.ExecuteScript(GetScriptPath("sched_pkg.sql"));
			}
			catch (Exception ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Only GalmeLixException is caught, and it is rethrown as AxiumDBUpgradeWarningException
		/// rather than an error. Any other exception type leaves the method unwrapped.
		/// </summary>
		[Order(12753)]
		private void UpdateCCDAPackage()
		{
			try
			{
				Log("Execute script: CCDA_PKG.sql");
				DbManager.ExecuteScript(GetScriptPath("CCDA_PKG.sql"));
			}
			catch (GalmeLixException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeWarningException(ex);
			}
		}
		/// <summary>
		/// Creates OSVBOUND with adult and pediatric min, max and variance values for each vital
		/// type, seeds it, and then removes the OSVITBOUND table and sequence.
		/// </summary>
		[Order(12769)]
		private void CreateOSVBOUND()
		{
			try
			{
				TableHelper osvBound = new TableHelper(DbManager, "OSVBOUND", TableSpace.Static);

				osvBound.AddPKColumn("VitalBounds", "NUMBER(10)", "Primary key , unique code to identify the Vital Bounds", "Primary");
				osvBound.AddColumn("VitalType", "NUMBER(5)", "Vital Type (1=HeartRate;2=Temperature;3=RespRate;6=SpO2;7=ECO2)");
				osvBound.AddColumn("MinValue", "NUMBER(5)", "Adult min value");
				osvBound.AddColumn("MaxValue", "NUMBER(5)", "Adult max value");
				osvBound.AddColumn("VarianceValue", "NUMBER(5)", "Adult variance value");
				osvBound.AddColumn("PedMinValue", "NUMBER(5)", "Pediatric min value");
				osvBound.AddColumn("PedMaxValue", "NUMBER(5)", "Pediatric max value");
				osvBound.AddColumn("PedVarianceValue", "NUMBER(5)", "Pediatric variance value");


				if (osvBound.ExecuteCreateOrAlterTable("Vital Bounds For Surgery Appointments"))
				{
					Log("Create OSVBOUND table");

					// Positional order is key, VitalType, then the adult min/max/variance and the
					// pediatric min/max/variance. In every seeded row the pediatric triple equals
					// the adult triple. The second value links each row to a VitalType code, so
					// row 5 is type 7.
					DbManager.ExecuteInsert("INSERT INTO OSVBOUND VALUES (1, 1, 0, 220, 48, 0, 220, 48)");
					DbManager.ExecuteInsert("INSERT INTO OSVBOUND VALUES (2, 2, 332, 381, 014, 332, 381, 014)");
					DbManager.ExecuteInsert("INSERT INTO OSVBOUND VALUES (3, 3, 12, 60, 24, 12, 60, 24)");
					DbManager.ExecuteInsert("INSERT INTO OSVBOUND VALUES (4, 6, 35, 100, 7, 35, 100, 7)");
					DbManager.ExecuteInsert("INSERT INTO OSVBOUND VALUES (5, 7, 35, 70, 8, 35, 70, 8)");



					if (SequenceExists("OSVBOUND_OSVBOUND_SEQ"))
						DbManager.ExecuteNonQuery("drop sequence OSVBOUND_OSVBOUND_SEQ");

					// Five seeded rows give a sequence start of 6.
					string maxPK = DbManager.ExecuteQueryForResult("SELECT MAX(\"VitalBounds\")+1 FROM OSVBOUND");
					DbManager.ExecuteNonQuery(string.Format("CREATE SEQUENCE OSVBOUND_OSVBOUND_SEQ START WITH {0}", maxPK));
				}

				// The checks on the old table and sequence sit outside the create/alter branch, so
				// they run every time this step runs, whether or not OSVBOUND was just created.
				if (TableExists("OSVITBOUND"))
				{
					DbManager.ExecuteNonQuery("DROP TABLE OSVITBOUND");
					Log("Dropping OSVITBOUND");
				}

				if (SequenceExists("OSVITBOUND_OSVITBOUND_SEQ"))
				{
					DbManager.ExecuteNonQuery("DROP SEQUENCE OSVITBOUND_OSVITBOUND_SEQ");
					Log("Dropping OSVITBOUND_OSVITBOUND_SEQ sequence for OSVITBOUND");
				}
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Changes an existing table only: it adds RefCode and drops Summary in one
		/// ExecuteAlterTable call, so any data held in Summary is lost with the column.
		/// </summary>
		[Order(12822)]
		private void AlterEfSmartSubQuestion()
		{

			try
			{
				TableHelper efSmartSubQuestion = new TableHelper(DbManager, "EF_SMARTSUBQUESTION", TableSpace.Static, false);

				efSmartSubQuestion.AddColumn("RefCode", "VARCHAR2(1000 CHAR)", "Human-readable reference code for custom queries and reporting.");
				efSmartSubQuestion.DropColumn("Summary");

				// ExecuteAlterTable is used instead of ExecuteCreateOrAlterTable, and the log line
				// is written only when it returns true.
				if (efSmartSubQuestion.ExecuteAlterTable())
					Log("Alter EF_SMARTSUBQUESTION table");
			}
			catch (AxiumDBUpgradeErrorException ex)
			{
				Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}



		}

		
	}
}
