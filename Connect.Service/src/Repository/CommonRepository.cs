/*
 * Reads and writes shared tables through the base repository's Db, Query, Execute and Insert
 * helpers. Each method binds its parameters on Db and then runs its statement;
 * UpdateApprovalRequest runs two statements and binds its values again before the second. Option
 * reads go through GetOption, which turns a missing row into an empty string. GetPractice turns
 * each automatic-note column into a nullable switch.
 */
using DataAccessLib.Interface;
using DataModel.Enum.EHR;
using Library;
using OraDbContext.Common;
using OraDbContext.EHR;
using System.Data;

namespace Connect.Service.Repository
{
    /// <summary>
    /// System options (SYSOPTS), practices (PRACTICE), custom events (CUSTEVNT), chart notes
    /// (NOTES2) and the items of approval requests (CAPREQIT, CAPREQ).
    /// </summary>
    public class CommonRepository : RepositoryBase, ICommonRepository
    {
        public CommonRepository(IDataAccess dataAccess) : base(dataAccess)
        {
        }

        /// <summary>
        /// The system option JWTKey, as stored (encrypted); empty when it is not set.
        /// </summary>
        public string GetEncryptedSecret()
        {
            return GetOption("JWTKey");
        }

        /// <summary>
        /// The system option of the given name; empty when it is not set.
        /// </summary>
        public string GetSysOptsValue(Configuration option)
        {
            // The enum member's name is the option name, so MaxAttachmentSize looks up the SYSOPTS
            // row named MaxAttachmentSize.
            return GetOption(option.ToString());
        }

        /// <summary>
        /// The practice; null when there is none.
        /// </summary>
        public Practice GetPractice(int practiceId)
        {
            Db.AddParamText("pId", DbType.Int32, practiceId);
            DataTable table = Query(@"SELECT ""Id"", ""AutoLabInMsg"", ""AutoLabNoteInProg"", ""AutoLabNoteComplete"", ""AutoLabNoteRedo"", ""AutoLabNoteReopen""
                FROM PRACTICE WHERE ""Id"" = :pId");
            if (table.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = table.Rows[0];
            // A column value that IsInt accepts becomes a short, and any other value becomes null,
            // so callers can tell an unset switch from a switch set to 0.
            short? Switch(string column) => row[column].IsInt() ? (short)row[column].ToInt() : (short?)null;
            return new Practice
            {
                Id = row["Id"].ToInt(),
                AutoLabInMsg = Switch("AutoLabInMsg"),
                AutoLabNoteInProg = Switch("AutoLabNoteInProg"),
                AutoLabNoteComplete = Switch("AutoLabNoteComplete"),
                AutoLabNoteRedo = Switch("AutoLabNoteRedo"),
                AutoLabNoteReopen = Switch("AutoLabNoteReopen"),
            };
        }

        public void InsertCustEvnt(ref CustEvnt custEvnt)
        {
            // Only the six columns named in the insert are bound. The value Insert returns is
            // discarded, so custEvnt comes back as it went in.
            Db.AddParamText("pEventType", DbType.Int16, custEvnt.EventType);
            Db.AddParamText("pDescription", DbType.String, custEvnt.Description);
            Db.AddParamText("pPrimaryTable", DbType.String, custEvnt.PrimaryTable);
            Db.AddParamText("pPrimaryKey", DbType.String, custEvnt.PrimaryKey);
            Db.AddParamText("pKey1", DbType.Int32, custEvnt.Key1);
            Db.AddParamText("pKey2", DbType.Int32, custEvnt.Key2);
            Insert(@"INSERT INTO CUSTEVNT (""EventType"", ""Description"", ""PrimaryTable"", ""PrimaryKey"", ""Key1"", ""Key2"")
                VALUES (:pEventType, :pDescription, :pPrimaryTable, :pPrimaryKey, :pKey1, :pKey2)", "CustEvnt");
        }

        public void InsertNotes2(ref Notes2 notes2)
        {
            Db.AddParamText("pPId", DbType.Int32, notes2.PId);
            // ModifiedDateTime and AddDateTime are bound through their DateTime property; Phase,
            // Custom1, Custom2 and Code are bound as fixed-length ANSI text.
            Db.AddParamText("pModifiedDateTime", DbType.DateTime, notes2.ModifiedDateTime.DateTime);
            Db.AddParamText("pTxId", DbType.Int32, notes2.TxId);
            Db.AddParamText("pSite", DbType.Int32, notes2.Site);
            Db.AddParamText("pText", DbType.String, notes2.Text);
            Db.AddParamText("pUser", DbType.Int32, notes2.User);
            Db.AddParamText("pStatus", DbType.Int32, notes2.Status);
            Db.AddParamText("pPhase", DbType.AnsiStringFixedLength, notes2.Phase);
            Db.AddParamText("pSeq", DbType.Int32, notes2.Seq);
            Db.AddParamText("pCustom1", DbType.AnsiStringFixedLength, notes2.Custom1);
            Db.AddParamText("pCustom2", DbType.AnsiStringFixedLength, notes2.Custom2);
            Db.AddParamText("pAppUser", DbType.Int32, notes2.AppUser);
            Db.AddParamText("pAppDate", DbType.DateTime, notes2.AppDate);
            Db.AddParamText("pCode", DbType.AnsiStringFixedLength, notes2.Code);
            Db.AddParamText("pType", DbType.Int32, notes2.Type);
            Db.AddParamText("pOtherId", DbType.Int32, notes2.OtherId);
            Db.AddParamText("pModule", DbType.Int32, notes2.Module);
            Db.AddParamText("pSectionNo", DbType.Int32, notes2.SectionNo);
            Db.AddParamText("pDate", DbType.DateTime, notes2.Date);
            Db.AddParamText("pDeletionDate", DbType.DateTime, notes2.DeletionDate);
            Db.AddParamText("pOrigId", DbType.Int32, notes2.OrigId);
            Db.AddParamText("pAddDateTime", DbType.DateTime, notes2.AddDateTime.DateTime);
            Db.AddParamText("pIsTemplate", DbType.Int32, notes2.IsTemplate);
            // As in InsertCustEvnt, the returned value is not used, so notes2 comes back
            // unchanged.
            Insert(@"INSERT INTO NOTES2 (""PId"", ""ModifiedDateTime"", ""TxId"", ""Site"", ""Text"", ""User"", ""Status"", ""Phase"", ""Seq"", ""Custom1"", ""Custom2"",
                ""AppUser"", ""AppDate"", ""Code"", ""Type"", ""OtherId"", ""Module"", ""SectionNo"", ""Date"", ""DeletionDate"", ""OrigId"", ""AddDateTime"", ""IsTemplate"")
                VALUES (:pPId, :pModifiedDateTime, :pTxId, :pSite, :pText, :pUser, :pStatus, :pPhase, :pSeq, :pCustom1, :pCustom2,
                :pAppUser, :pAppDate, :pCode, :pType, :pOtherId, :pModule, :pSectionNo, :pDate, :pDeletionDate, :pOrigId, :pAddDateTime, :pIsTemplate)", "Auto");
        }

        /// <summary>
        /// Marks the open items (status 0) for the record approved (1), and closes (state 2) each
        /// request of theirs that has no open item left.
        /// </summary>
        public void UpdateApprovalRequest(RecordType recordType, int recordId)
        {
            // The order of the two updates matters: the items must be marked first so that the NOT
            // EXISTS test in the second update sees them as approved. Example: a request holding
            // this record's open item and another record's open item keeps its state, while a
            // request whose only open item was this record's moves to 2.
            Db.AddParamText("pType", DbType.Int32, (int)recordType);
            Db.AddParamText("pId", DbType.Int32, recordId);
            Execute(@"UPDATE CAPREQIT SET ""Status"" = 1 WHERE ""Type"" = :pType AND ""Id"" = :pId AND ""Status"" = 0");
            // Each statement gets its own binding of pType and pId.
            Db.AddParamText("pType", DbType.Int32, (int)recordType);
            Db.AddParamText("pId", DbType.Int32, recordId);
            // Only requests that hold an item for this record are considered, and requests already
            // in state 2 are left as they are.
            Execute(@"UPDATE CAPREQ SET ""State"" = 2 WHERE ""State"" <> 2
                AND ""CApReq"" IN (SELECT ""CApReq"" FROM CAPREQIT WHERE ""Type"" = :pType AND ""Id"" = :pId)
                AND NOT EXISTS (SELECT 1 FROM CAPREQIT I WHERE I.""CApReq"" = CAPREQ.""CApReq"" AND I.""Status"" = 0)");
        }

        /// <summary>
        /// The shared lookup behind both option getters.
        /// </summary>
        private string GetOption(string name)
        {
            Db.AddParamText("pName", DbType.String, name);
            DataTable table = Query(@"SELECT ""Value"" FROM SYSOPTS WHERE ""Name"" = :pName");
            // A missing row gives an empty string; when a row exists, its Value goes through
            // TELLELINConvert.ToString.
            return table.Rows.Count == 0 ? "" : TELLELINConvert.ToString(table.Rows[0]["Value"]);
        }
    }
}
