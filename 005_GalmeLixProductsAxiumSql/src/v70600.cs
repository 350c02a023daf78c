/*
 * Applies the database changes for version 706 to an Oracle schema, one private step method at a
 * time. Each step carries a VersionUpgrade.Order value and none is called from inside the class,
 * so they are reached through that attribute. Steps add or alter tables through TableHelper, run
 * SQL script files found by GetScriptPath, and edit configuration rows in INIDEF and SYSOPTS. The
 * only state they share is the database reached through the inherited DbManager. Most steps check
 * first (TableExists, SequenceExists, TableHasColumn, row counts or run-once markers) so they can
 * run again, and they wrap failures in one of three upgrade exception kinds.
 */
using GalmeLix.Properties;
using DbUpgradeController;
using DbUpgradeUtils.Exceptions;
using System;
using System.Runtime.InteropServices;

namespace GalmeLix.Products.AxiumSql
{
	/// <summary>
	/// Declares no fields of its own. DbManager, Log, IsDev, IsCountry and the existence checks all
	/// come from AxiumVersionUpgrade, so steps pass nothing to each other except what they leave in
	/// the database.
	/// </summary>
	public class v70600 : AxiumVersionUpgrade
    {
        /// <summary>
        /// Ties every step in this class to the version706 constant, so all of them belong to that
        /// one version number.
        /// </summary>
        public override DbUpgradeUtils.Version VersionNumber => AxiumVersionNumber.version706;

        /// <summary>
        /// Does nothing unless IsCountry(Country.US) is true. The three rows are inserted by
        /// position, with twelve values each, so each list must follow INIDEF's column order
        /// exactly.
        /// </summary>
        [VersionUpgrade.Order(82)]
		private void ADA2019INIDEF()
		{
			try
			{
				if (this.IsCountry(Country.US))
				{
					this.Log("Adding INIDEF for Claim ADA 2019", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
					// string.Format with an empty argument array returns this literal unchanged
					// because it holds no braces. A brace added to the text would make Format
					// throw a FormatException, which the catch below would wrap.
					this.DbManager.ExecuteInsert(string.Format("INSERT INTO INIDEF VALUES (1023,'Maintenance','Claim','ADA2019OffsetX',1,'Adjusts the horizontal positioning of the ADA2019 Original Claim Form.','','0','Set manually.','','','')", Array.Empty<object>()));
					this.DbManager.ExecuteInsert(string.Format("INSERT INTO INIDEF VALUES (1024,'Maintenance','Claim','ADA2019OffsetY',1,'Adjusts the vertical positioning of the ADA2019 Original Claim Form.','','0','Set manually.','','','')", Array.Empty<object>()));
					this.DbManager.ExecuteInsert(string.Format("INSERT INTO INIDEF VALUES (1025,'Maintenance','Claim','ADA2019DigitalSig',1,'Adjusts the positions and size (vertical pos., horizontal pos.,  height, width) of the provider signature (if applicable) on the ADA2019 Original Claim Form.','','-9300,4420,600,1200','Set manually.','','','')", Array.Empty<object>()));
				}
			}
			catch (Exception ex)
			{
				// Any failure, including one from the country check, is wrapped as the error kind
				// without being logged here first.
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs ehr_pkg.sql every time the step runs; GetScriptPath turns the bare file name into
		/// the path that ExecuteScript reads.
		/// </summary>
		[VersionUpgrade.Order(106)]
		private void GimmeSomeEHRPKGUpdate()
		{
			try
			{
				this.Log("Execute script: ehr_pkg.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("ehr_pkg.sql"));
			}
			catch (Exception ex)
			{
				// Unlike most steps, this one does not log the exception before wrapping it, and
				// it uses the log-and-continue kind instead of the error kind.
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}

		/// <summary>
		/// Renames the eForm message event description only when the old text is still present, so
		/// a second run finds no match and changes nothing.
		/// </summary>
		[VersionUpgrade.Order(121)]
		private void UpdateMsgEventDescription()
		{
			try
			{
				string query = "SELECT COUNT(1) FROM MSGEVENT WHERE \"TriggerName\" = 'AUTOMSG_EFORMASSIGNED' AND \"Description\"='eForm Assigned'";
				string value = this.DbManager.ExecuteQueryForResult(query);
				// An empty result counts as 0. A null result also gives 0, because Convert.ToInt32
				// returns 0 for a null string, while a non-numeric string throws and is wrapped
				// below. For example, "1" gives 1 and the update runs, and "0" skips it.
				int num = (value == string.Empty) ? 0 : Convert.ToInt32(value);
				if (num > 0)
				{
					// The update filters only on TriggerName, so once the count finds a match,
					// every AUTOMSG_EFORMASSIGNED row gets the new text, whatever its current
					// description.
					this.DbManager.ExecuteNonQuery("UPDATE MSGEVENT SET \"Description\"='Web Form Assigned' WHERE \"TriggerName\" = 'AUTOMSG_EFORMASSIGNED'");
					this.Log("Update message event for Web Form", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}

		/// <summary>
		/// Reruns txplanfuncs.sql on every upgrade pass; a failure stops the step with the error
		/// kind.
		/// </summary>
		[VersionUpgrade.Order(146)]
		private void ExecuteTxPlanFuncs()
		{
			try
			{
				this.Log("Execute script: txplanfuncs.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("txplanfuncs.sql"));
			}
			catch (Exception ex)
			{
				// Logging the exception before wrapping it is the pattern most steps in this class
				// follow.
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Builds or brings up to date the AXIUM_API_LOG table, then makes sure its session-id
		/// sequence exists.
		/// </summary>
		[VersionUpgrade.Order(163)]
		private void CreateAxiumApiLogTable()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "AXIUM_API_LOG", TableSpace.High, false);
				tableHelper.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
				tableHelper.AddColumn("SessionId", "NUMBER(10)", "Sequenced ID linking all internal API calls to the original external request", true, "");
				tableHelper.AddColumn("ParentId", "NUMBER(10)", "Id of the API log that resulted in this internal API call", true, "");
				tableHelper.AddColumn("DateTime", "DATE", "date and time of api call", true, "");
				tableHelper.AddColumn("Source", "VARCHAR2(255 CHAR)", "The source of the call (vendor id)", true, "");
				tableHelper.AddColumn("Url", "VARCHAR2(4000 CHAR)", "complete url of the request, including query parameters", true, "");
				tableHelper.AddColumn("Body", "CLOB", "the raw json body of the api call", true, "");
				// Logs only when ExecuteCreateOrAlterTable returns true. A false result skips the
				// log line, and the sequence check below still runs either way.
				if (tableHelper.ExecuteCreateOrAlterTable("Used to log calls to the axiUm API"))
				{
					this.Log("Create " + tableHelper.TableName + " table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
				// Checking first keeps a rerun from failing on CREATE SEQUENCE for a sequence that
				// already exists.
				if (!this.SequenceExists("AXIUM_API_LOG_SESSIONID_SEQ"))
				{
					this.DbManager.ExecuteNonQuery("CREATE SEQUENCE AXIUM_API_LOG_SESSIONID_SEQ START WITH 1");
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Defines PATIENT_REQUEST through one helper call. The same column list serves both a new
		/// table and an existing one, because ExecuteCreateOrAlterTable is used.
		/// </summary>
		[VersionUpgrade.Order(197)]
		private void CreatePatientRequestTable()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "PATIENT_REQUEST", TableSpace.High, false);
				// The Status removal is set on the helper before the single
				// ExecuteCreateOrAlterTable call below, as in the other steps where DropColumn is
				// followed by an Execute call. Status is kept on REFERRAL_REQUEST instead.
				tableHelper.DropColumn("Status");
				tableHelper.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
				tableHelper.AddColumn("axiUmApiLogId", "NUMBER(10)", "Id of the AXIUM_API_LOG record that resulted in this entry (if applicable)", true, "");
				tableHelper.AddColumn("ExternalId", "VARCHAR2(255 CHAR)", "patient Id in the referring system", true, "");
				tableHelper.AddColumn("CreateDateTime", "DATE", "date and time of the request", true, "");
				tableHelper.AddColumn("Patient", "NUMBER(10)", "points to the corresponding PATIENT record created or referenced", true, "");
				tableHelper.AddColumn("LastName", "VARCHAR2(255 CHAR)", "last name", true, "");
				tableHelper.AddColumn("FirstName", "VARCHAR2(255 CHAR)", "first name", true, "");
				tableHelper.AddColumn("MiddleName", "VARCHAR2(255 CHAR)", "middle name", true, "");
				tableHelper.AddColumn("Birth", "DATE", "date of birth", true, "");
				tableHelper.AddColumn("Sin", "VARCHAR2(255 CHAR)", "SSN or SIN", true, "");
				tableHelper.AddColumn("Sex", "VARCHAR2(255 CHAR)", "sex", true, "");
				tableHelper.AddColumn("Race", "VARCHAR2(255 CHAR)", "race code", true, "");
				tableHelper.AddColumn("Ethnicity", "VARCHAR2(255 CHAR)", "ethnicity code", true, "");
				tableHelper.AddColumn("Marital", "VARCHAR2(255 CHAR)", "marital status", true, "");
				tableHelper.AddColumn("HomePhone", "VARCHAR2(255 CHAR)", "home phone number", true, "");
				tableHelper.AddColumn("OfficePhone", "VARCHAR2(255 CHAR)", "office phone number", true, "");
				tableHelper.AddColumn("MobilePhone", "VARCHAR2(255 CHAR)", "mobile phone number", true, "");
				tableHelper.AddColumn("Email", "VARCHAR2(255 CHAR)", "email address", true, "");
				tableHelper.AddColumn("Language", "VARCHAR2(255 CHAR)", "preferred languange code", true, "");
				tableHelper.AddColumn("StreetAddress", "VARCHAR2(255 CHAR)", "street address", true, "");
				tableHelper.AddColumn("City", "VARCHAR2(255 CHAR)", "city", true, "");
				tableHelper.AddColumn("Province", "VARCHAR2(255 CHAR)", "state or province", true, "");
				tableHelper.AddColumn("Postal", "VARCHAR2(255 CHAR)", "zip or postal code", true, "");
				tableHelper.AddColumn("Country", "VARCHAR2(255 CHAR)", "country", true, "");
				tableHelper.AddColumn("Title", "VARCHAR2(255 CHAR)", "title", true, "");
				tableHelper.AddColumn("ExternalIdType", "VARCHAR2(255 CHAR)", "the type of id in ExternalId (e.g. MRN)", true, "");
				tableHelper.AddColumn("Source", "VARCHAR2(255 CHAR)", "The source of the call (vendor id)", true, "");
				tableHelper.AddColumn("AddressOther", "VARCHAR2(255 CHAR)", "county, or other address information", true, "");
				tableHelper.AddColumn("FaxPhone", "VARCHAR2(255 CHAR)", "fax phone number", true, "");
				if (tableHelper.ExecuteCreateOrAlterTable("details for a patient that has been requested to be added"))
				{
					this.Log("Create " + tableHelper.TableName + " table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Defines REFERRER_REQUEST the same way as PATIENT_REQUEST: Status is dropped first, then
		/// the key and nullable columns, applied together by ExecuteCreateOrAlterTable.
		/// </summary>
		[VersionUpgrade.Order(251)]
		private void CreateReferrerRequestTable()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "REFERRER_REQUEST", TableSpace.High, false);
				// Status is dropped here too; among the three request tables, only
				// REFERRAL_REQUEST defines a Status column.
				tableHelper.DropColumn("Status");
				tableHelper.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
				tableHelper.AddColumn("axiUmApiLogId", "NUMBER(10)", "Id of the AXIUM_API_LOG record that resulted in this entry (if applicable)", true, "");
				tableHelper.AddColumn("ExternalId", "VARCHAR2(255 CHAR)", "referrer Id in the referring system", true, "");
				tableHelper.AddColumn("CreateDateTime", "DATE", "date and time of the request", true, "");
				tableHelper.AddColumn("Referral", "NUMBER(10)", "points to the corresponding REFERRAL record created or referenced", true, "");
				tableHelper.AddColumn("LastName", "VARCHAR2(255 CHAR)", "last name", true, "");
				tableHelper.AddColumn("FirstName", "VARCHAR2(255 CHAR)", "first name", true, "");
				tableHelper.AddColumn("StreetAddress", "VARCHAR2(255 CHAR)", "street address", true, "");
				tableHelper.AddColumn("City", "VARCHAR2(255 CHAR)", "city", true, "");
				tableHelper.AddColumn("Province", "VARCHAR2(255 CHAR)", "state or province", true, "");
				tableHelper.AddColumn("Postal", "VARCHAR2(255 CHAR)", "zip or postal code", true, "");
				tableHelper.AddColumn("OfficePhone", "VARCHAR2(255 CHAR)", "office phone number", true, "");
				tableHelper.AddColumn("ExternalIdType", "VARCHAR2(255 CHAR)", "the type of id in ExternalId (e.g. NPI)", true, "");
				tableHelper.AddColumn("Title", "VARCHAR2(255 CHAR)", "title", true, "");
				tableHelper.AddColumn("Email", "VARCHAR2(255 CHAR)", "email address", true, "");
				tableHelper.AddColumn("Note", "CLOB", "notes about the referral", true, "");
				tableHelper.AddColumn("MiddleName", "VARCHAR2(255 CHAR)", "middle name", true, "");
				tableHelper.AddColumn("Source", "VARCHAR2(255 CHAR)", "The source of the call (vendor id)", true, "");
				tableHelper.AddColumn("FaxPhone", "VARCHAR2(255 CHAR)", "fax phone number", true, "");
				tableHelper.AddColumn("AddressOther", "VARCHAR2(255 CHAR)", "county, or other address information", true, "");
				if (tableHelper.ExecuteCreateOrAlterTable("details for a referring doctor or entity that has been requested to be added"))
				{
					this.Log("Create " + tableHelper.TableName + " table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Replaces INBOUND_REFERRAL_REQUEST with REFERRAL_REQUEST, which points to the patient and
		/// referrer request rows by id.
		/// </summary>
		[VersionUpgrade.Order(296)]
		private void CreateReferralRequestTable()
		{
			try
			{
				// The old table is dropped outright with its rows; nothing is copied into
				// REFERRAL_REQUEST, and the existence check lets a rerun skip the drop.
				if (this.TableExists("INBOUND_REFERRAL_REQUEST"))
				{
					this.DbManager.ExecuteNonQuery("DROP TABLE INBOUND_REFERRAL_REQUEST");
				}
				TableHelper tableHelper = new TableHelper(this.DbManager, "REFERRAL_REQUEST", TableSpace.High, false);
				tableHelper.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key, sequence field", "Primary");
				tableHelper.AddColumn("axiUmApiLogId", "NUMBER(10)", "Id of the AXIUM_API_LOG record that resulted in this entry (if applicable)", true, "");
				tableHelper.AddColumn("ExternalId", "VARCHAR2(255 CHAR)", "referral Id in the referring system", true, "");
				tableHelper.AddColumn("CreateDateTime", "DATE", "date and time the request was received and created", true, "");
				// Holds the request state as free text; the allowed values appear only in the
				// column description.
				tableHelper.AddColumn("Status", "VARCHAR2(255 CHAR)", "The status of the request (Pending, Accepted, REjected, Expired, Closed)", true, "");
				tableHelper.AddColumn("ReferrerRequestId", "NUMBER(10)", "id of the REFERRER_REQUEST record associated with this referral request", true, "");
				tableHelper.AddColumn("PatientRequestId", "NUMBER(10)", "id of the PATIENT_REQUEST record associated with this referral request", true, "");
				tableHelper.AddColumn("AssignedUser", "NUMBER(10)", "if assigned to a user, points to a USER record", true, "");
				tableHelper.AddColumn("AssignedUGroup", "CHAR(6 CHAR)", "if assigned to a user group, points to a UGROUP record", true, "");
				tableHelper.AddColumn("PtRefer", "NUMBER(10)", "points to the corresponding PTREFER record created", true, "");
                tableHelper.AddColumn("Type", "VARCHAR2(255 CHAR)", "type of referral request (e.g. Laboratory, Radiology, etc.)", true, "");
                tableHelper.AddColumn("Category", "VARCHAR2(255 CHAR)", "category of referral request (e.g. Inpatient, Emergency, etc.)", true, "");
				tableHelper.AddColumn("Priority", "VARCHAR2(255 CHAR)", "priority of the referral request (e.g. STAT, ASAP, Routine)", true, "");
				tableHelper.AddColumn("RequestDateTime", "DATE", "date and tikme the request was made in the referring system", true, "");
				tableHelper.AddColumn("ExpirationDateTime", "DATE", "date and time the referral request expires", true, "");
				tableHelper.AddColumn("Reason", "VARCHAR2(255 CHAR)", "short reason for the referral request (e.g. Second Opinion, Patient Preference, etc.)", true, "");
				tableHelper.AddColumn("Note", "CLOB", "notes about the referral", true, "");
				tableHelper.AddColumn("ExternalIdType", "VARCHAR2(255 CHAR)", "the type of id in ExternalId", true, "");
				tableHelper.AddColumn("Source", "VARCHAR2(255 CHAR)", "The source of the call (vendor id)", true, "");
				if (tableHelper.ExecuteCreateOrAlterTable("details for an inbound referral request"))
				{
					this.Log("Create " + tableHelper.TableName + " table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Has no try block, so a failure here propagates without being wrapped or logged. COMMENT
		/// ON replaces any earlier comment, and on a dev database UpdateSTATUSTypeComment later
		/// writes different text to the same column.
		/// </summary>
		[VersionUpgrade.Order(344)]
		private void UpdateStatusTypeColumnComment()
		{
			this.Log("Update STATUS.Type comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN STATUS.\"Type\" IS 'Primary key component, status code type (0=Account, 1=Appt, 2=Patient, 3=Treatment, 4=Recall, 5=External Referrals)'");
		}

		/// <summary>
		/// Despite its name, this step runs ptsummary_view.sql. Only AxiumDBUpgradeErrorException
		/// is caught and wrapped.
		/// </summary>
		[VersionUpgrade.Order(354)]
		private void UpdatePtCareView()
		{
			try
			{
				this.Log("Execute script: ptsummary_view.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("ptsummary_view.sql"));
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Removes eleven InReferral_* options by exact name. An option that is already gone just
		/// deletes no rows, so the step can run again.
		/// </summary>
		[VersionUpgrade.Order(369)]
		private void DeleteOldSysOptsValues()
		{
			try
			{
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_OpenStsCode' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_ApproveStsCode' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_InProgStsCode' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_AssignUserGroup' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_FormRefCode' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_PtLNameRefCode' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_PtFNameRefCode' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_RefDocRefCode' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_DeptRefCode' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_ConfirmRefCode' ");
				this.DbManager.ExecuteDelete("DELETE FROM SYSOPTS WHERE \"Name\" = 'InReferral_RedirectUrl' ");
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Moves PTIMPLNT and PTIMPLNH from a single Site column to a Sites text column.
		/// </summary>
		[VersionUpgrade.Order(395)]
		private void PtImplntMultiSite()
		{
			try
			{
				// The whole migration, including PTIMPLNH, runs only while PTIMPLNT still has Site
				// and lacks Sites. Once Sites exists, later runs skip both tables.
				if (this.TableExists("PTIMPLNT") && this.TableHasColumn("PTIMPLNT", "Site") && !this.TableHasColumn("PTIMPLNT", "Sites"))
				{
					TableHelper tableHelper = new TableHelper(this.DbManager, "PTIMPLNT", TableSpace.Medium, false);
					tableHelper.AddColumn("Sites", "VARCHAR2(255 CHAR)", "Sites/Teeth # separated by coma", true, "");
					if (tableHelper.ExecuteCreateOrAlterTable("Table for storing patient dental device information"))
					{
						this.Log("Add column Sites from PTIMPLNT");
						// The copy must come after Sites is added and before Site is dropped, or
						// the existing site values would be lost.
						this.DbManager.ExecuteNonQuery("UPDATE PTIMPLNT set \"Sites\" = \"Site\"");
						this.Log("Mode data from Site to Sites column from PTIMPLNT");
						// The drop is reached only when ExecuteCreateOrAlterTable returned true. A
						// false result leaves both Site and Sites in place, with no copy made.
						tableHelper.DropColumn("Site");
						if (tableHelper.ExecuteAlterTable())
						{
							this.Log("Drop column 'Site' from PTIMPLNT");
						}
					}
					// The history table is migrated under the PTIMPLNT guard; its own columns are
					// not checked before AddColumn.
					TableHelper tableHelper2 = new TableHelper(this.DbManager, "PTIMPLNH", TableSpace.Medium, false);
					tableHelper2.AddColumn("Sites", "VARCHAR2(255 CHAR)", "Sites/Teeth # separated by coma", true, "");
					if (tableHelper2.ExecuteCreateOrAlterTable("Table for storing history of patient dental device information"))
					{
						this.Log("Add column Sites from PTIMPLNH");
						this.DbManager.ExecuteNonQuery("UPDATE PTIMPLNH set \"Sites\" = \"Site\"");
						this.Log("Mode data from Site to Sites column from PTIMPLNH");
						tableHelper2.DropColumn("Site");
						if (tableHelper2.ExecuteAlterTable())
						{
							this.Log("Drop column 'Site' from PTIMPLNH");
						}
					}
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Adds RemovedDate to PTIMPLNT and its history table PTIMPLNH with ExecuteAlterTable,
		/// which alters a table and does not create one. Each table logs separately, depending on
		/// its own result.
		/// </summary>
		[VersionUpgrade.Order(460)]
		private void AddRemovedDatePtImplnt()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "PTIMPLNT", TableSpace.High, false);
				tableHelper.AddColumn("RemovedDate", "DATE", "Date when Dental Device is removed", true, "");
				if (tableHelper.ExecuteAlterTable())
				{
					this.Log("Add RemovedDate field in PTIMPLNT table");
				}
				TableHelper tableHelper2 = new TableHelper(this.DbManager, "PTIMPLNH", TableSpace.High, false);
				tableHelper2.AddColumn("RemovedDate", "DATE", "Date when Dental Device is removed", true, "");
				if (tableHelper2.ExecuteAlterTable())
				{
					this.Log("Add RemovedDate field in PTIMPLNH table");
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs CREATEPTIMPLNH.sql. Its Order value is above both steps that reshape PTIMPLNT and
		/// PTIMPLNH.
		/// </summary>
		[VersionUpgrade.Order(485)]
		private void UpdatePtImplntTrigger()
		{
			try
			{
				this.Log("Execute script: CREATEPTIMPLNH.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("CREATEPTIMPLNH.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs the PTIMPLNT audit-log script; failures are logged and wrapped as the error kind.
		/// </summary>
		[VersionUpgrade.Order(502)]
		private void UpdatePtImplntAuditLog()
		{
			try
			{
				this.Log("Execute script: AUDITLOG_PtImplnt.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("AUDITLOG_PtImplnt.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs disp_req.sql, with the same log-then-wrap handling as the other script steps.
		/// </summary>
		[VersionUpgrade.Order(519)]
		private void UpdateDisReq_View()
		{
			try
			{
				this.Log("Execute script: disp_req.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("disp_req.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Creates CODE_MAPPING, which maps an external code, per record type, to a number, a short
		/// code or free text.
		/// </summary>
		[VersionUpgrade.Order(535)]
		private void CreateCodeMappingTable()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "CODE_MAPPING", TableSpace.Medium, false);
				// RecordType and ExternalCode both go through AddPKColumn, so the key covers the
				// pair and one external code can appear once for each record type.
				tableHelper.AddPKColumn("RecordType", "NUMBER(5)", "Primary key, type of records (0- Gender, 1 - Marital, 2 - Language, 3 - Race, 4 - Ethnicity)", "PK");
				tableHelper.AddColumn("DataType", "NUMBER(5)", "Data type of the record to map to (0 - numeric, 1 - alpha, 2 - other)", true, "");
				tableHelper.AddPKColumn("ExternalCode", "VARCHAR2(255 CHAR)", "External code received from inbound record", "PK");
				tableHelper.AddColumn("MapNumber", "NUMBER(5)", "Mapping code (in number)", true, "");
				tableHelper.AddColumn("MapCode", "CHAR(6 CHAR)", "Mapping standard code", true, "");
				tableHelper.AddColumn("MapOther", "VARCHAR2(255 CHAR)", "Mapping other code (for future)", true, "");
				if (tableHelper.ExecuteCreateOrAlterTable("Mapping table for miscellaneous codes"))
				{
					this.Log("Create " + tableHelper.TableName + " table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Adds DeviceDescription to IMPLNADD; the log line appears only when ExecuteAlterTable
		/// returns true.
		/// </summary>
		[VersionUpgrade.Order(563)]
		private void AddDeviceDescriptionImplnadd()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "IMPLNADD", TableSpace.High, false);
				tableHelper.AddColumn("DeviceDescription", "VARCHAR2(255 CHAR)", "Device Description of the device/product", true, "");
				if (tableHelper.ExecuteAlterTable())
				{
					this.Log("Add DeviceDescription field in IMPLNADD table");
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs unapproved_items.sql; failures are logged and wrapped as the error kind.
		/// </summary>
		[VersionUpgrade.Order(581)]
		private void UpdateUnapprovedItemsView()
		{
			try
			{
				this.Log("Execute script: unapproved_items.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("unapproved_items.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Creates REFASSIGN_OVERRIDE, keyed by free-text referral type, holding either a user or a
		/// user group, like the assignment columns on REFERRAL_REQUEST.
		/// </summary>
		[VersionUpgrade.Order(597)]
		private void CreateUserAssignOverrideTable()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "REFASSIGN_OVERRIDE", TableSpace.Medium, false);
				tableHelper.AddPKColumn("ReferralType", "VARCHAR2(255 CHAR)", "Primary key, referral type (in free format text)", "PK");
				tableHelper.AddColumn("AssignedUser", "NUMBER(10)", "if assigned to a user, points to a USER record", true, "");
				tableHelper.AddColumn("AssignedUGroup", "CHAR(6 CHAR)", "if assigned to a user group, points to a UGROUP record", true, "");
				// The doubled quote is the SQL string-literal escape for one apostrophe.
				if (tableHelper.ExecuteCreateOrAlterTable("Override table for referral''s user/user group assignment"))
				{
					this.Log("Create " + tableHelper.TableName + " table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Runs CCDA_CFG_PKG.sql; failures are logged and wrapped as the error kind.
		/// </summary>
		[VersionUpgrade.Order(622)]
		private void UpdateCCDA_CFG_PKG()
		{
			try
			{
				this.Log("Execute script: CCDA_CFG_PKG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("CCDA_CFG_PKG.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Creates PTIMPTX for dental device treatments, with indexed links to PTIMPLNT and to an
		/// original record number, and makes sure its sequence exists.
		/// </summary>
		[VersionUpgrade.Order(638)]
		private void CreatePtImpTx()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "PTIMPTX", TableSpace.High, false);
				tableHelper.AddSeqPKColumn("PtImpTx", "NUMBER(10)", "Primary key sequence field, Id to PTIMPTX record", "Primary");
				// AddIndexColumn names the index explicitly (PTIMPTX_PtImplntKey), so a rerun
				// refers to the same index name.
				tableHelper.AddIndexColumn("PtImplnt", "NUMBER(10)", "PtImplnt Id", "PTIMPTX_PtImplntKey", true, "");
				tableHelper.AddIndexColumn("OrigRecNo", "NUMBER(10)", "OrigRecNo Id", "PTIMPTX_OrigRecNo", true, "");
				tableHelper.AddColumn("ActionType", "NUMBER(5)", "Type of action (0 = Add Device, 1 = Remove Device)", true, "");
				tableHelper.AddColumn("Audit", "NUMBER(10)", "Audit record of most recent change, ptr to AUDITHIS.Audit.", true, "");
				tableHelper.AddColumn("Deleted", "NUMBER(5)", "Is this record deleted? (0 = No, 1 = Yes)", true, "");
				tableHelper.AddColumn("DeleteAudit", "NUMBER(10)", "Foreign key to AUDIT.Id. Audit information of the user that deleted this record.", true, "");
				if (tableHelper.ExecuteCreateOrAlterTable("Table for storing dental device treatments"))
				{
					this.Log("Create " + tableHelper.TableName + " table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
					// AttachPtImpTx is removed only after a true result from
					// ExecuteCreateOrAlterTable, and the drop goes through a second
					// ExecuteAlterTable call.
					tableHelper.DropColumn("AttachPtImpTx");
					if (tableHelper.ExecuteAlterTable())
					{
						this.Log("Drop column 'AttachPtImpTx' from PTIMPTX");
					}
				}
				// The sequence check runs whatever the table result was, and it keeps a rerun from
				// failing on CREATE SEQUENCE.
				if (!this.SequenceExists("PTIMPTX_PTIMPTX_SEQ"))
				{
					string query = "CREATE SEQUENCE PTIMPTX_PTIMPTX_SEQ START WITH 1 INCREMENT BY 1";
					this.DbManager.ExecuteNonQuery(query);
					this.Log("Created sequence PTIMPTX_PTIMPTX_SEQ");
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Creates the CDS object and table types once, then compiles CDS_PKG.sql on every run.
		/// </summary>
		[VersionUpgrade.Order(683)]
		private void CreateCdsPackage()
		{
			try
			{
				// The RunOnceScripts marker decides whether the types are built. Once it is
				// recorded, later runs skip straight to the package script.
				if (!this.ScriptHasBeenExecuted(DbUpgradeUtils.Collections.RunOnceScripts.CDS_TYPES))
				{
					this.Log("Create CDS Types");
					// CDS_TAB is a table of CDS_OBJ, so the object type must be created first.
					this.DbManager.ExecuteNonQuery("CREATE OR REPLACE TYPE CDS_OBJ IS OBJECT (CdsEnc NUMBER(10), Record VARCHAR2(4000 CHAR))");
					this.DbManager.ExecuteNonQuery("CREATE OR REPLACE TYPE CDS_TAB IS TABLE OF CDS_OBJ");
					// The marker is set only after both type statements succeed, so a failure in
					// either one leaves it unset and the next run tries again.
					this.ScriptExecutedSuccessfully(DbUpgradeUtils.Collections.RunOnceScripts.CDS_TYPES);
				}
				this.Log("Execute script: CDS_PKG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				// Runs every time, outside the run-once block, so package changes are always
				// applied.
				this.DbManager.ExecuteScript(this.GetScriptPath("CDS_PKG.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Adds PROCEDUR.ReqImplnt, passing "0" as the last AddColumn argument, where most columns
		/// in this class pass an empty string.
		/// </summary>
		[VersionUpgrade.Order(708)]
		private void AddReqDentalDeviceInProcedur()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "PROCEDUR", TableSpace.High, false);
				tableHelper.AddColumn("ReqImplnt", "NUMBER(5)", "Does procedure require Dental Device? (0=No, 1=Yes)", true, "0");
				if (tableHelper.ExecuteAlterTable())
				{
					this.Log("Add ReqImplnt field in PROCEDUR table");
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Adds PROCEDUR.ImplntIsRemoval with the same "0" argument as ReqImplnt, through a
		/// separate helper and alter call.
		/// </summary>
		[VersionUpgrade.Order(726)]
		private void AddIsForRemovalDentalDeviceInProcedur()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "PROCEDUR", TableSpace.High, false);
				tableHelper.AddColumn("ImplntIsRemoval", "NUMBER(5)", "Does the Dental Device is for Removal? (0=No, 1=Yes)", true, "0");
				if (tableHelper.ExecuteAlterTable())
				{
					this.Log("Add ImplntIsRemoval field in PROCEDUR table");
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs SLEVEL_pkg.sql; a failure is wrapped as log-and-continue without being logged here
		/// first.
		/// </summary>
		[VersionUpgrade.Order(744)]
		private void ExecuteSLevelPkg()
		{
			try
			{
				this.Log("Execute script: SLEVEL_pkg.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("SLEVEL_pkg.sql"));
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}
		/// <summary>
		/// Adds PTCASEJT.NeedAnesVitals. Its Order value is lower than that of
		/// InitNeedAnesVitalsField, whose UPDATE writes this column.
		/// </summary>
		[VersionUpgrade.Order(759)]
		private void AddNeedAnesVitalsFieldToPTCASEJT()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "PTCASEJT", TableSpace.Grow, false);
				tableHelper.AddColumn("NeedAnesVitals", "NUMBER(5)", "To inidicate if Anes/Vitals are needed (for Appointment joint only)", true, "");
				if (tableHelper.ExecuteAlterTable())
				{
					this.Log("Add NeedAnesVitals field to PTCASEJT table");
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Fills NeedAnesVitals once for existing rows, guarded by the INITPTCASEJTFIELD run-once
		/// marker.
		/// </summary>
		[VersionUpgrade.Order(777)]
		private void InitNeedAnesVitalsField()
		{
			try
			{
				if (!this.ScriptHasBeenExecuted(DbUpgradeUtils.Collections.RunOnceScripts.INITPTCASEJTFIELD))
				{
					// Sets 1 only on rows with Type 0 that have at least one PTSURG row whose
					// Appointment equals the joint's Id. For example, a Type 0 joint with Id 42
					// and a PTSURG row with Appointment 42 gets 1. All other rows keep whatever
					// value they had.
					this.DbManager.ExecuteNonQuery("UPDATE PTCASEJT J set J.\"NeedAnesVitals\" = 1 WHERE J.\"Type\" = 0  AND EXISTS (select 1 from PTSURG S where S.\"Appointment\" = J.\"Id\")");
					this.Log("Update NeedAnesVitals field in PTCASEJT table");
					// The marker is recorded after the update, so a failed update leaves it unset
					// and a later run retries the whole update.
					this.ScriptExecutedSuccessfully(DbUpgradeUtils.Collections.RunOnceScripts.INITPTCASEJTFIELD);
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Adds four size columns to IMPLNADD in one alter call, so they succeed or fail together
		/// as far as the single return value shows.
		/// </summary>
		[VersionUpgrade.Order(799)]
		private void AddDeviceSizeFieldsImplnadd()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "IMPLNADD", TableSpace.High, false);
				tableHelper.AddColumn("SizeType", "VARCHAR2(128 CHAR)", "Device Size Type", true, "");
				tableHelper.AddColumn("SizeUnit", "VARCHAR2(128 CHAR)", "Device Size Unit", true, "");
				tableHelper.AddColumn("SizeValue", "VARCHAR2(128 CHAR)", "Device Size Value", true, "");
				tableHelper.AddColumn("SizeString", "VARCHAR2(255 CHAR)", "Device Size String", true, "");
				if (tableHelper.ExecuteAlterTable())
				{
					this.Log("Add Size Fields in IMPLNADD table");
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Deletes four monitor integration INIDEF rows; a failure is logged and wrapped as the
		/// warning kind, not the error kind.
		/// </summary>
		[VersionUpgrade.Order(823)]
		private void RemoveMonitorIntegrationIniDef()
		{
			// The log line is written before the deletes and appears even if they fail.
			this.Log("Remove Monitor Integration settings INIDEFs");
			try
			{
				// Each delete needs both the Inidef number and the Key to match, so a row with the
				// same number but another key is left alone.
				this.DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=1001 AND \"Key\" = 'DefMonitor'");
				this.DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=1002 AND \"Key\" = 'DefPort'");
				this.DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=1004 AND \"Key\" = 'EKGRecordCountPerWrite'");
				this.DbManager.ExecuteDelete("DELETE FROM INIDEF WHERE \"Inidef\"=1005 AND \"Key\" = 'EKGScaleFactor'");
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeWarningException(ex);
			}
		}

		/// <summary>
		/// Creates or updates EXTERNAL_LINK, removing the old IdType column, and makes sure
		/// EXTERNAL_LINK_SEQ exists.
		/// </summary>
		[VersionUpgrade.Order(844)]
		private void AddExternalLink()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "EXTERNAL_LINK", TableSpace.Medium, false);
				// IdType is dropped in the same ExecuteCreateOrAlterTable call that adds
				// EHRPatientIdType below.
				tableHelper.DropColumn("IdType");
				tableHelper.AddSeqPKColumn("Id", "NUMBER(10)", "Primary key sequence field,", "Primary");
				tableHelper.AddColumn("axiUmApiLogId", "NUMBER(10)", "Id of the API_LOG entry that resulted in this patient request", true, "");
				tableHelper.AddColumn("CreatedDateTime", "DATE", "Date and time the link was created", true, "");
				tableHelper.AddColumn("PatientId", "NUMBER(10)", "ptr to PATIENT.Patient", true, "");
				tableHelper.AddColumn("EHR", "VARCHAR2(255 CHAR)", "Name of the EHR that the patient is linked to", true, "");
				tableHelper.AddColumn("EHRPatientId", "VARCHAR2(255 CHAR)", "Id of the patient in the external EHR", true, "");
				tableHelper.AddColumn("Deleted", "NUMBER(5)", "0: no, 1: yes", true, "");
				tableHelper.AddColumn("DeletedDateTime", "DATE", "Date and time the link was deleted", true, "");
				tableHelper.AddColumn("EHRPatientIdType", "VARCHAR2(255 CHAR)", "The type of ID in the external EHR (e.g. MRN or UID)", true, "");
				tableHelper.AddColumn("Inactive", "NUMBER(5)", "if 1, Disables synchronization for this link", true, "");
				tableHelper.AddColumn("PullDateTime", "DATE", "Date and time of the last pull/sync from the external EHR", true, "");
				tableHelper.AddColumn("PullChangeDateTime", "DATE", "Date and time of the last update made to the patient record in axiUm", true, "");
				tableHelper.AddColumn("PushDateTime", "DATE", "Date and time of the last push/send to the external EHR", true, "");
				tableHelper.AddColumn("AxiumChangeDateTime", "DATE", "Date and time of the last update made to the patient record in axiUm", true, "");
				tableHelper.AddColumn("VerifyDateTime", "DATE", "Date and time of the last time a user verified changes pulled from the external EHR", true, "");
				if (tableHelper.ExecuteCreateOrAlterTable("Table for storing CoC external links."))
				{
					this.Log("Add EXTERNAL_LINK table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
				// The sequence check runs even when the table call returns false, which keeps
				// reruns from failing.
				if (!this.SequenceExists("EXTERNAL_LINK_SEQ"))
				{
					this.DbManager.ExecuteNonQuery("CREATE SEQUENCE EXTERNAL_LINK_SEQ START WITH 1");
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Renames the Surgery Options section for every INIDEF row that uses it. Its Order value
		/// is below ReAddCaseMgmtIntegrationIniDef, which inserts a row directly under the new
		/// name. There is no try, so failures propagate unwrapped.
		/// </summary>
		[VersionUpgrade.Order(885)]
		private void SectionRenameSurgeyToCaseManagement()
		{
			this.Log("Update section from Surgery Options to Case Management Options", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteNonQuery("UPDATE INIDEF SET \"Section\"='Case Management Opts' WHERE \"Section\" = 'Surgery Options'");
		}

		/// <summary>
		/// Adds PATIENT.HasExternalLink; PATHIS gets the same column in AlterPatientHisTable.
		/// </summary>
		[VersionUpgrade.Order(892)]
		private void AlterPatientTable()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "PATIENT", TableSpace.Medium, false);
				tableHelper.AddColumn("HasExternalLink", "NUMBER(5)", "true if patient has at least 1 non-deleted EXTERNAL_LINK record", true, "");
				if (tableHelper.ExecuteAlterTable())
				{
					this.Log("Add PATIENT.HasExternalLink field", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Rewrites the allowed values text of INIDEF row 813 as two lines.
		/// </summary>
		[VersionUpgrade.Order(912)]
		private void UpdateNYMedBillNonCoveredINIDEF()
		{
			try
			{
				// CHR(13)||CHR(10) puts a carriage return and line feed between the "0" and "1"
				// choices. The log line is written only when ExecuteUpdate returns a count above
				// zero.
				if (this.DbManager.ExecuteUpdate("UPDATE INIDEF SET \"Values\" = '0 - No (bill at $0.00)'||CHR(13)||CHR(10)||'1 - Yes' WHERE \"Inidef\" = 813") > 0)
				{
					this.Log("Updated Values of NYMedBillNonCovered INIDEF option.", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}

		/// <summary>
		/// Adds HasExternalLink to PATHIS with the same definition as on PATIENT.
		/// </summary>
		[VersionUpgrade.Order(927)]
		private void AlterPatientHisTable()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "PATHIS", TableSpace.Medium, false);
				tableHelper.AddColumn("HasExternalLink", "NUMBER(5)", "true if patient has at least 1 non-deleted EXTERNAL_LINK record", true, "");
				if (tableHelper.ExecuteAlterTable())
				{
					this.Log("Add PATHIS.HasExternalLink field", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs the PATHIS scripts; any failure is wrapped as log-and-continue without being logged
		/// here.
		/// </summary>
		[VersionUpgrade.Order(945)]
		private void ExecutePatHisScripts()
		{
			try
			{
				this.Log("Execute script: createpathis.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				// createpathis.sql runs before pathis_views.sql, and a failure in the first skips
				// the second.
				this.DbManager.ExecuteScript(this.GetScriptPath("createpathis.sql"));
				this.Log("Execute script: pathis_views.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("pathis_views.sql"));
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}

		/// <summary>
		/// Makes sure INIDEF row 991 (InputInterval) exists with its Case Management text. It
		/// inserts the row when missing and otherwise updates its description and field name.
		/// </summary>
		[VersionUpgrade.Order(965)]
		private void ReAddCaseMgmtIntegrationIniDef()
		{
			string sql = "SELECT \"Inidef\" from INIDEF where \"Inidef\" = 991 AND \"Key\" = 'InputInterval'";
			int num = 0;
			// TryParse leaves num at 0 when the lookup returns nothing or non-numeric text. For
			// example, a found row yields "991" and num 991, so the insert is skipped; no row
			// yields 0, so the insert runs.
			int.TryParse(this.DbManager.ExecuteQueryForResult(sql), out num);
			string insertQuery = "INSERT INTO INIDEF VALUES (991,'EHR','Case Management Opts','InputInterval',0,'Specify the time scale as to how often vital data should be captured.','Input interval = 5, 10 or 15 minutes','5','Case Management Options','Input Interval (min)','','')";
			// The lookup above is outside any try, so a failure there propagates unwrapped.
			if (num != 991)
			{
				try
				{
					this.DbManager.ExecuteInsert(insertQuery);
					this.Log("Added new InputInterval INIDEF.", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
					// Returning after a successful insert skips the update, since the new row
					// already carries the wanted text.
					return;
				}
				catch (Exception ex)
				{
					this.Log("Could not insert INIDEF :");
					this.Log(insertQuery);
					this.Log(ex);
					// The failed statement text is logged before the exception, and the step is
					// raised as the warning kind.
					throw new AxiumDBUpgradeWarningException(ex);
				}
			}
			this.Log("Update InputInterval INIDEF", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			// Reached only when the row already exists; it overwrites Description and FieldName
			// but leaves the row's value as it is.
			this.DbManager.ExecuteNonQuery("UPDATE INIDEF SET \"Description\"='Specify the time scale as to how often vital data should be captured.', \"FieldName\"='Input Interval (min)'  where \"Inidef\" = 991 AND \"Key\" = 'InputInterval'");
		}

		/// <summary>
		/// Changes SetBy on every INIDEF row still marked 'EHR Surgery Options'; it has no try, so
		/// failures propagate unwrapped.
		/// </summary>
		[VersionUpgrade.Order(1001)]
		private void RenameInidefSetByToCaseManagement()
		{
			this.Log("Update INIDEF SetBy fields to Case Management Options", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteNonQuery("UPDATE INIDEF SET \"SetBy\"='Case Management Options' WHERE \"SetBy\" = 'EHR Surgery Options'");
		}

		/// <summary>
		/// Creates CASEREQFORM, whose key is the pair of case type and form code, so each form is
		/// listed at most once per case type.
		/// </summary>
		[VersionUpgrade.Order(1009)]
		private void CreateCaseReqForm()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "CASEREQFORM", TableSpace.High, false);
				tableHelper.AddPKColumn("CaseType", "CHAR(6 CHAR)", "Primary key, the case type", "Primary");
				tableHelper.AddPKColumn("FormCode", "CHAR(6 CHAR)", "Primary key, the form to add", "PK");
				if (tableHelper.ExecuteCreateOrAlterTable("specifies forms to add when a new case is created"))
				{
					this.Log("Create " + tableHelper.TableName + " table", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				}
			}
			catch (AxiumDBUpgradeErrorException e)
			{
				this.Log(e);
				throw new AxiumDBUpgradeErrorException(e);
			}
		}

		/// <summary>
		/// Runs OverNight_STD_pkg.sql; failures are logged and wrapped as the error kind.
		/// </summary>
		[VersionUpgrade.Order(1033)]
		private void UpdateOvernightPackages()
		{
			try
			{
				this.Log("Execute script: OverNight_STD_pkg.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("OverNight_STD_pkg.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Adds IMPLNADD.ManualEntry, which flags whether the device data was typed in by hand.
		/// </summary>
		[VersionUpgrade.Order(1049)]
		private void AddDeviceManualEntryImplnadd()
		{
			try
			{
				TableHelper tableHelper = new TableHelper(this.DbManager, "IMPLNADD", TableSpace.High, false);
				tableHelper.AddColumn("ManualEntry", "NUMBER(5)", "0 - Dental Device data is Available in GUIDID; 1 - Manual Entry", true, "");
				if (tableHelper.ExecuteAlterTable())
				{
					this.Log("Add ManualEntry field in IMPLNADD table");
				}
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql on every pass; a caught failure is logged
		/// before the wrapper is thrown.
		/// </summary>
		[VersionUpgrade.Order(1068)]
		private void createOrUpdateDefaultTemplate()
		{
			try
			{
				this.Log("Execute script: CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("CREATE_OR_UPDATE_DEFAULT_TEMPLATE.sql"));
			}
			catch (GalmeLixException e)
			{
				this.Log(e);
				// Only GalmeLixException is caught here, and it is raised again as the
				// warning kind.
				throw new AxiumDBUpgradeWarningException(e);
			}
		}

		/// <summary>
		/// Runs createprescrih.sql; failures are logged and wrapped as the error kind.
		/// </summary>
		[VersionUpgrade.Order(1085)]
		private void UpdatePrescripTrigger()
		{
			try
			{
				this.Log("Execute script: createprescrih.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("createprescrih.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs createptalerth.sql; failures are logged and wrapped as the error kind.
		/// </summary>
		[VersionUpgrade.Order(1101)]
		private void UpdatePtAlertTrigger()
		{
			try
			{
				this.Log("Execute script: createptalerth.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("createptalerth.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Rewrites table and column comments for the case management tables, and only on a dev
		/// database.
		/// </summary>
		[VersionUpgrade.Order(1117)]
		private void UpdateMiscTablesColumnsComments()
		{
			// Returning early on non-dev databases means none of these comments are written there.
			if (!this.IsDev)
			{
				return;
			}
			this.Log("Update ANESMIX table comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON TABLE ANESMIX IS 'Anesthetic Mixture for Surgery.'");
			this.Log("Update CASEFORM table and column comments", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON TABLE CASEFORM IS 'Case type forms for Case Management.'");
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN CASEFORM.\"TimeOutForm\" IS 'Time Out Form Reference code. Points to FORM.Code.'");
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN CASEFORM.\"TimeOutQuestion\" IS 'Reference Code for the Question that will be used to associate the Time Out Form to the Surgery Date. Points to FITEM.Code.'");
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN CASEFORM.\"DOSForm\" IS 'Day of Surgery Form Reference code. Points to FORM.Code.'");
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN CASEFORM.\"DOSQuestion\" IS 'Reference Code for the Question that will be used to associate the Day of Surgery Form to the Surgery Date. Points to FITEM.Code.'");
			this.Log("Update CASETYPE table comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON TABLE CASETYPE IS 'Case types for Case Management.'");
			this.Log("Update PTCASE table comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON TABLE PTCASE IS 'Patient cases for Case Management.'");
			this.Log("Update OSTEMACC table comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON TABLE OSTEMACC IS 'Case Document Template Access'");
			this.Log("Update OSTEMPL table and column comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON TABLE OSTEMPL IS 'Case Document Templates'");
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN OSTEMPL.\"OSTempl\" IS 'Primary key, unique code to identify Case Doc Templates.'");
			this.Log("Update PTEKG table comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON TABLE PTEKG IS 'Patient EKGs for Surgery.'");
			this.Log("Update PTVITAL table comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON TABLE PTVITAL IS 'Patient Vitals for Surgery.'");
			this.Log("Update PTVITALH table comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON TABLE PTVITALH IS 'History of Patient Vitals for Surgery.'");
			this.Log("Update EHRACC column comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN EHRACC.\"EHRTab\" IS 'Primary key component, the EHR tab that access is being defined for (0=Chart, 1=In Progress, 2=Tx History, 3=Forms, 4=Attachments, 5=Perio, 6=Imaging, 7=Tx Plan, 8=Labs, 9=Prescriptions, 10=Medical Tests, 11=Implants, 12-Case Management)'");
			this.Log("Update EHROPTS columns comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN EHROPTS.\"DefaultTab\" IS 'Default Tab to display when the EHR opens (0=Chart, 1=In Progress, 2=Tx History, 3=Forms, 4=Attachments, 5=Perio, 6=Imaging, 7=Tx Plan, 8=Labs, 9=Prescriptions, 10=Medical Tests, 11=Implants, 12-Case Management)'");
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN EHROPTS.\"EHRisOS\" IS 'EHR is in Case Management? (0=No, 1=Yes)'");
			this.Log("Update LABTTRX column comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
			this.DbManager.ExecuteInsert("COMMENT ON COLUMN LABTTRX.\"PtCaseId\" IS 'Optional PtCase Id for tying lab order/txs to Case'");
		}

		/// <summary>
		/// Runs the two consistency-of-care scripts in order; a failure in cc_patient.sql skips
		/// cc_ptrace.sql.
		/// </summary>
		[VersionUpgrade.Order(1168)]
		private void AddConsistencyOfCareTriggers()
		{
			try
			{
				this.Log("Execute script: cc_patient.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("cc_patient.sql"));
				this.Log("Execute script: cc_ptrace.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("cc_ptrace.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Rewrites the two APPTCODE provider column comments, only when IsDev is true; no try, so
		/// failures propagate unwrapped.
		/// </summary>
		[VersionUpgrade.Order(1187)]
		private void UpdateApptCodeColumnsComments()
		{
			if (this.IsDev)
			{
				this.Log("Update APPTCODE table comments", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteInsert("COMMENT ON COLUMN APPTCODE.\"PrimaryProvider\" IS '0 = none specified, 1 = Dentist / Student, 2 = Hygienist / CDA, 3 = Other'");
				this.DbManager.ExecuteInsert("COMMENT ON COLUMN APPTCODE.\"SecondProvider\" IS '0 = none specified, 1 = Dentist / Student, 2 = Hygienist / CDA, 3 = Other'");
			}
		}

		/// <summary>
		/// Turns a single-value query result into an int, falling back to 0. For example, "3" gives
		/// 3, while an empty, null or non-numeric result makes TryParse fail and leave 0. In this
		/// class only InsertAccessGUDID_Url_SysOptions calls it.
		/// </summary>
		private int GetRowCount(string query)
		{
			int result = 0;
			int.TryParse(this.DbManager.ExecuteQueryForResult(query), out result);
			return result;
		}

		/// <summary>
		/// Adds the AccessGUDID_Url option to SYSOPTS when it is not there yet, and only logs a
		/// warning when SYSOPTS itself is missing.
		/// </summary>
		[VersionUpgrade.Order(1208)]
		private void InsertAccessGUDID_Url_SysOptions()
		{
			if (this.TableExists("SYSOPTS"))
			{
				try
				{
					// A count of 0, which includes an unreadable result, leads to the insert; any
					// other count leaves the existing option untouched.
					if (this.GetRowCount("SELECT COUNT(1) FROM SYSOPTS WHERE \"Name\" = 'AccessGUDID_Url'") == 0)
					{
						// The four values are inserted by position and must match SYSOPTS's column
						// order.
						this.DbManager.ExecuteInsert("INSERT INTO SYSOPTS VALUES ('AccessGUDID_Url','https://accessgudid.nlm.nih.gov/api/v2/devices/lookup.json', 0, 'AccessGUDID URL Address used to get Additional Dental Device Information.')");
						this.Log("Added in SYSYOPTS option AccessGUDID_Url");
					}
					// Returning here keeps the missing-table warning below from being logged when
					// SYSOPTS exists.
					return;
				}
				catch (AxiumDBUpgradeErrorException e)
				{
					this.Log(e);
					throw new AxiumDBUpgradeErrorException(e);
				}
			}
			this.Log("Table SYSOPTS does not exist", DbUpgradeUtils.Collections.ErrorSeverityLevel.Warning);
		}

		/// <summary>
		/// Runs WEB_EPR_PKG_BODY.sql; a failure is wrapped as log-and-continue without being logged
		/// here.
		/// </summary>
		[VersionUpgrade.Order(1234)]
		private void UpdateWebEprPkg()
		{
			try
			{
				this.Log("Execute script: WEB_EPR_PKG_BODY.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("WEB_EPR_PKG_BODY.sql"));
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}

		/// <summary>
		/// Updates the MSGSENT.EMailStatus comment on dev databases only.
		/// </summary>
		[VersionUpgrade.Order(1249)]
		private void UpdateMSGSENTEMailStatus()
		{
			if (this.IsDev)
			{
				this.Log("Update MSGSENT.EMailStatus column comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteInsert("COMMENT ON COLUMN MSGSENT.\"EMailStatus\" IS 'Email status (0 = N/A, 1 = Waiting, 2 = Processing, 3 = Sent, 4 = Failed, 5 = Not Subscribed [MSGSENT Only], 6 = Invalid email [MSGSENT only], 7 = No recipients [MESSAGE only]), 8 = Waiting (Patient)'");
			}
		}

		/// <summary>
		/// Updates the PTLINFO.PtLType comment on dev databases only.
		/// </summary>
		[VersionUpgrade.Order(1261)]
		private void UpdatePTLINFOPtLTypeComment()
		{
			if (this.IsDev)
			{
				this.Log("update PTLINFO.PtLType comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteInsert("COMMENT ON COLUMN PTLINFO.\"PtLType\" IS 'Reconciliation Type (0 = Imported, 1 = Exported, 2 = Reconciled, 3 = Medical Import)'");
			}
		}

		/// <summary>
		/// Runs automsg_ptlinfo.sql; a failure is wrapped as log-and-continue without being logged
		/// here.
		/// </summary>
		[VersionUpgrade.Order(1273)]
		private void AddPTLINFOAutoMsg()
		{
			try
			{
				this.Log("Execute script: automsg_ptlinfo.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("automsg_ptlinfo.sql"));
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeLogAndContinueException(ex);
			}
		}

		/// <summary>
		/// On dev databases this writes the STATUS.Type comment after UpdateStatusTypeColumnComment
		/// has written its own text, and COMMENT ON keeps only the last one.
		/// </summary>
		[VersionUpgrade.Order(1288)]
		private void UpdateSTATUSTypeComment()
		{
			if (this.IsDev)
			{
				this.Log("Update STATUS.Type column comment", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteInsert("COMMENT ON COLUMN STATUS.\"Type\" IS '0=Account, 1=Appt, 2=Patient, 3=Treatment, 4=Recall, 5=Inbound  Referral)'");
			}
		}

		/// <summary>
		/// Drops the PATIENT_MERGE_REQUEST table and its sequences. Each object is checked
		/// separately, so any that are already gone are skipped. No try, so failures propagate
		/// unwrapped.
		/// </summary>
		[VersionUpgrade.Order(1300)]
		private void DropPatientMergeRequestTable()
		{
			if (this.TableExists("PATIENT_MERGE_REQUEST"))
			{
				this.DbManager.ExecuteNonQuery("DROP TABLE PATIENT_MERGE_REQUEST");
				this.Log("Dropping PATIENT_MERGE_REQUEST");
			}
			if (this.SequenceExists("PATIENT_MERGE_REQUEST_SEQ"))
			{
				this.DbManager.ExecuteNonQuery("drop sequence PATIENT_MERGE_REQUEST_SEQ");
				this.Log("Dropping PATIENT_MERGE_REQUEST_SEQ");
			}
			if (this.SequenceExists("PATIENT_MERGE_REQUEST_SEQ"))
			{
				this.DbManager.ExecuteNonQuery("drop sequence PATIENT_MERGE_REQUEST_SEQ");
				this.Log("Dropping PATIENT_MERGE_REQUEST_SEQ");
			}
			if (this.SequenceExists("PATIENT_MERGE_REQUEST_ID_SEQ"))
			{
				this.DbManager.ExecuteNonQuery("drop sequence PATIENT_MERGE_REQUEST_ID_SEQ");
				this.Log("Dropping PATIENT_MERGE_REQUEST_ID_SEQ");
			}
		}

		/// <summary>
		/// Runs three MU_CQM package scripts in a fixed order; the first failure stops the rest and
		/// is wrapped as the error kind.
		/// </summary>
		[VersionUpgrade.Order(1329)]
		private void UpdateMU_CQM_PKGS()
		{
			try
			{
				this.Log("Execute script: MU_CQM_PKG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("MU_CQM_PKG.sql"));
				this.Log("Execute script: MU_CQM_QRDA_PKG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("MU_CQM_QRDA_PKG.sql"));
				this.Log("Execute script: MU_CQM_STAGE2_PKG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("MU_CQM_STAGE2_PKG.sql"));
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Runs QRDA_CFG_PKG.sql; a caught failure is logged before the warning wrapper is thrown.
		/// </summary>
		[VersionUpgrade.Order(1351)]
		private void compileQRDACfgPkg()
		{
			try
			{
				this.Log("Execute script: QRDA_CFG_PKG.sql", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("QRDA_CFG_PKG.sql"));
			}
			catch (GalmeLixException e)
			{
				this.Log(e);
				// Only GalmeLixException is caught here, and it is raised again as the
				// warning kind.
				throw new AxiumDBUpgradeWarningException(e);
			}
		}

		/// <summary>
		/// Renames five PublicAPI_* options to axiUmCommunicationAPI_* and rewrites three CC_*
		/// descriptions. Rows that are missing are simply not updated, and the single log line is
		/// written whatever the counts were.
		/// </summary>
		[VersionUpgrade.Order(1367)]
		private void UpdateSYSOPTSforaxiUmCommunicationAPI()
		{
			try
			{
				this.DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_Url' WHERE \"Name\" = 'PublicAPI_Url' ");
				this.DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_IssuerKey' WHERE \"Name\" = 'PublicAPI_IssuerKey' ");
				this.DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_RedoxApiKey' WHERE \"Name\" = 'PublicAPI_RedoxApiKey' ");
				this.DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_RedoxSourceSecret' WHERE \"Name\" = 'PublicAPI_RedoxSourceSecret' ");
				this.DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Name\" = 'axiUmCommunicationAPI_VerificationToken' WHERE \"Name\" = 'PublicAPI_VerificationToken' ");
				this.DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Description\" = 'The practice to use when creating a clinical summary from axiUm Communication API' WHERE \"Name\" = 'CC_PracticeId' ");
				this.DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Description\" = 'The user to use when notifying that a clinical summary has been attached from axiUm Communication API' WHERE \"Name\" = 'CC_NotificationUser' ");
				this.DbManager.ExecuteUpdate("UPDATE SYSOPTS SET \"Description\" = 'The user group to use when notifying that a clinical summary has been attached from axiUm Communication API' WHERE \"Name\" = 'CC_NotificationMsgGroup' ");
				this.Log("Updated SYSOPTS values for axiUm Communication API");
			}
			catch (Exception ex)
			{
				this.Log(ex);
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Inserts INIDEF row 1022 by position without checking whether it exists first; a failure
		/// is wrapped as the error kind without being logged here.
		/// </summary>
		[VersionUpgrade.Order(1393)]
		private void IgnoreDDXNotifyINIDEF()
		{
			try
			{
				this.Log("Adding INIDEF for Ignore DDX notify,essages", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteInsert("INSERT INTO INIDEF VALUES (1022,'Lab Tracking','eLabs','PushRefreshIgnoreTime',0,'Ignore DDX notify messages if one was received within x seconds ago.','','20','Set manually.','','','')");
			}
			catch (Exception ex)
			{
				throw new AxiumDBUpgradeErrorException(ex);
			}
		}

		/// <summary>
		/// Compiles PPS_pkg.sql only when IsCountry(Country.Dutch) is true; there is no try, so
		/// script failures propagate unwrapped.
		/// </summary>
		[VersionUpgrade.Order(1411)]
		private void DutchPPSPackage()
		{
			if (this.IsCountry(Country.Dutch))
			{
				this.Log("Compiling package: PPS_pkg", DbUpgradeUtils.Collections.ErrorSeverityLevel.Information);
				this.DbManager.ExecuteScript(this.GetScriptPath("PPS_pkg.sql"));
			}
		}
	}
}
