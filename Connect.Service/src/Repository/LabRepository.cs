/*
 * Reads and writes lab orders with Oracle SQL through the base repository's Db, Query, Execute and
 * Insert helpers. Each statement first binds its parameters on Db. No method opens a transaction
 * itself, so a caller that wants several calls to commit together brackets them with
 * BeginTransaction and then CommitTransaction or RollbackTransaction. Reads build LabOrder objects
 * with their items and external row attached. The Add methods copy the id that Insert returns into
 * the objects passed by ref, and InsertItem is shared by AddLabOrder and RedoLabOrder so both
 * write the same item columns.
 */
using DataAccessLib.Interface;
using Library;
using OraDbContext.Common;
using OraDbContext.EHR;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Connect.Service.Repository
{
    /// <summary>
    /// Lab orders (LABORDER) with their items (LABITEM), the external application's row (LABOEXT),
    /// treatments (LABOTRX, LABTTRX) and documents (PTLDETAILS, PTLCONTENT). An order's case id is
    /// LABORDER."CaseNo"; its calling application and external id are LABOEXT's.
    /// </summary>
    public class LabRepository : RepositoryBase, ILabRepository
    {
        /// <summary>
        /// The join to LABOEXT means an order without a LABOEXT row is never found. Orders whose
        /// Deleted is 1 are left out, and NVL makes a null Deleted count as live. Oracle treats an
        /// empty string as null, which is how an empty external id reaches the IS NULL branch.
        /// </summary>
        private const string SelectOrders = @"SELECT O.""LabOrder"", O.""Patient"", O.""CaseNo"", O.""CurrentItem"", O.""Status"", O.""LabOut"",
            O.""CompletionDate"", O.""DateOut"", O.""TimeOut"", O.""User"", O.""Deleted"",
            E.""ExternalApplication"", E.""ExternalId"", E.""ProcedureDescription""
            FROM LABORDER O JOIN LABOEXT E ON E.""LabOrder"" = O.""LabOrder""
            WHERE E.""ExternalApplication"" = :pApplication AND O.""CaseNo"" = :pCaseNo
            AND (:pExternalId IS NULL OR E.""ExternalId"" = :pExternalId) AND NVL(O.""Deleted"", 0) = 0
            ORDER BY O.""LabOrder""";

        /// <summary>
        /// Every LABITEM column is written, including Redo, RedoItem and Deleted, so the item
        /// object must carry all of them.
        /// </summary>
        private const string InsertItemSql = @"INSERT INTO LABITEM (""LabOrder"", ""Item"", ""Provider"", ""Date"", ""Text"", ""LabOut"", ""Redo"", ""RedoItem"",
            ""DateIn"", ""TimeIn"", ""DateOut"", ""TimeOut"", ""User"", ""ApprovalUser"", ""ApprovalDate"", ""Deleted"")
            VALUES (:pLabOrder, :pItem, :pProvider, :pDate, :pText, :pLabOut, :pRedo, :pRedoItem,
            :pDateIn, :pTimeIn, :pDateOut, :pTimeOut, :pUser, :pApprovalUser, :pApprovalDate, :pDeleted)";

        public LabRepository(IDataAccess dataAccess) : base(dataAccess)
        {
        }

        /// <summary>
        /// The live orders of a calling application and case id, each with all its
        /// items and its external row. An empty external id matches every external id of the case.
        /// </summary>
        public IEnumerable<LabOrder> GetLabOrdersByExternalKey(string callingApplication, string caseId, string externalId)
        {
            Db.AddParamText("pApplication", DbType.String, callingApplication);
            Db.AddParamText("pCaseNo", DbType.String, caseId);
            Db.AddParamText("pExternalId", DbType.String, externalId);
            // ToList matters here: the loop below sets LabItems on these objects, and a lazy
            // sequence would build new objects on each enumeration and lose the items. LabOExts is
            // a single object holding only the order id and the procedure description; the calling
            // application and external id stay on the order itself.
            var orders = Query(SelectOrders).Rows.Cast<DataRow>().Select(row => new LabOrder
            {
                Id = row["LabOrder"].ToInt(),
                Patient = row["Patient"].ToInt(),
                CallingApplication = TELLELINConvert.ToString(row["ExternalApplication"]),
                CaseId = TELLELINConvert.ToString(row["CaseNo"]),
                ExternalId = TELLELINConvert.ToString(row["ExternalId"]),
                CurrentItem = (short)row["CurrentItem"].ToInt(),
                Status = (short)row["Status"].ToInt(),
                LabOut = (short)row["LabOut"].ToInt(),
                CompletionDate = ToNullableDate(row["CompletionDate"]),
                DateOut = ToNullableDate(row["DateOut"]),
                TimeOut = row["TimeOut"].ToInt(),
                User = row["User"].ToInt(),
                Deleted = (short)row["Deleted"].ToInt(),
                LabOExts = new LabOExt { LabOrder = row["LabOrder"].ToInt(), ProcedureDescription = TELLELINConvert.ToString(row["ProcedureDescription"]) },
            }).ToList();

            // There is one LABITEM query per order, so a case with three orders costs four
            // queries.
            foreach (var order in orders)
            {
                Db.AddParamText("pLabOrder", DbType.Int32, order.Id);
                // Every item is loaded, including deleted and replaced ones, ordered by item
                // number; LabOrderAssembler picks out the live current one.
                order.LabItems = Query(@"SELECT * FROM LABITEM WHERE ""LabOrder"" = :pLabOrder ORDER BY ""Item""").Rows.Cast<DataRow>().Select(row => new LabItem
                {
                    LabOrder = row["LabOrder"].ToInt(),
                    Item = (short)row["Item"].ToInt(),
                    Provider = row["Provider"].ToInt(),
                    Date = row["Date"].ToDate(),
                    Text = TELLELINConvert.ToString(row["Text"]),
                    LabOut = (short)row["LabOut"].ToInt(),
                    Redo = (short)row["Redo"].ToInt(),
                    RedoItem = (short)row["RedoItem"].ToInt(),
                    DateIn = ToNullableDate(row["DateIn"]),
                    TimeIn = row["TimeIn"].ToInt(),
                    DateOut = ToNullableDate(row["DateOut"]),
                    TimeOut = row["TimeOut"].ToInt(),
                    User = row["User"].ToInt(),
                    ApprovalUser = row["ApprovalUser"].ToInt(),
                    ApprovalDate = ToNullableDate(row["ApprovalDate"]),
                    Deleted = (short)row["Deleted"].ToInt(),
                }).ToList();
            }

            return orders;
        }

        /// <summary>
        /// Inserts the order, its first item and its external row, and gives all three the new
        /// order id.
        /// </summary>
        public void AddLabOrder(ref LabOrder labOrder, ref LabItem labItem, ref LabOExt labOExt)
        {
            // CallingApplication and ExternalId are not LABORDER columns; they are written to
            // LABOEXT below.
            Db.AddParamText("pPatient", DbType.Int32, labOrder.Patient);
            Db.AddParamText("pCaseNo", DbType.String, labOrder.CaseId);
            Db.AddParamText("pCurrentItem", DbType.Int16, labOrder.CurrentItem);
            Db.AddParamText("pStatus", DbType.Int16, labOrder.Status);
            Db.AddParamText("pLabOut", DbType.Int16, labOrder.LabOut);
            Db.AddParamText("pCompletionDate", DbType.DateTime, labOrder.CompletionDate);
            Db.AddParamText("pDateOut", DbType.DateTime, labOrder.DateOut);
            Db.AddParamText("pTimeOut", DbType.Int32, labOrder.TimeOut);
            Db.AddParamText("pUser", DbType.Int32, labOrder.User);
            Db.AddParamText("pDeleted", DbType.Int16, labOrder.Deleted);
            // The order is inserted first because the item and the external row both need the id
            // that Insert returns.
            labOrder.Id = Insert(@"INSERT INTO LABORDER (""Patient"", ""CaseNo"", ""CurrentItem"", ""Status"", ""LabOut"", ""CompletionDate"", ""DateOut"", ""TimeOut"", ""User"", ""Deleted"")
                VALUES (:pPatient, :pCaseNo, :pCurrentItem, :pStatus, :pLabOut, :pCompletionDate, :pDateOut, :pTimeOut, :pUser, :pDeleted)", "LabOrder");

            // Both children take the new id before they are written, and the caller sees it
            // through the ref arguments.
            labItem.LabOrder = labOrder.Id;
            InsertItem(labItem);

            labOExt.LabOrder = labOrder.Id;
            Db.AddParamText("pLabOrder", DbType.Int32, labOExt.LabOrder);
            // The application and external id come from the order, not from labOExt, and only this
            // method writes them. ModifyLabOrder leaves them alone, so an order's external key
            // stays fixed.
            Db.AddParamText("pApplication", DbType.String, labOrder.CallingApplication);
            Db.AddParamText("pExternalId", DbType.String, labOrder.ExternalId);
            Db.AddParamText("pProcedure", DbType.String, labOExt.ProcedureDescription);
            Execute(@"INSERT INTO LABOEXT (""LabOrder"", ""ExternalApplication"", ""ExternalId"", ""ProcedureDescription"") VALUES (:pLabOrder, :pApplication, :pExternalId, :pProcedure)");
        }

        /// <summary>
        /// Updates the order, its current item and its external row. The item written is the
        /// order's current one, and the given item takes that number.
        /// </summary>
        public void ModifyLabOrder(ref LabOrder labOrder, ref LabItem labItem, ref LabOExt labOExt)
        {
            // Patient, CurrentItem, TimeOut and Deleted are not touched, so the order keeps its
            // current item number.
            Db.AddParamText("pCaseNo", DbType.String, labOrder.CaseId);
            Db.AddParamText("pStatus", DbType.Int16, labOrder.Status);
            Db.AddParamText("pLabOut", DbType.Int16, labOrder.LabOut);
            Db.AddParamText("pCompletionDate", DbType.DateTime, labOrder.CompletionDate);
            Db.AddParamText("pDateOut", DbType.DateTime, labOrder.DateOut);
            Db.AddParamText("pUser", DbType.Int32, labOrder.User);
            Db.AddParamText("pLabOrder", DbType.Int32, labOrder.Id);
            Execute(@"UPDATE LABORDER SET ""CaseNo"" = :pCaseNo, ""Status"" = :pStatus, ""LabOut"" = :pLabOut, ""CompletionDate"" = :pCompletionDate,
                ""DateOut"" = :pDateOut, ""User"" = :pUser WHERE ""LabOrder"" = :pLabOrder");

            // The given item is pointed at the current item, so whatever Item it held is replaced.
            // Example: for an order with CurrentItem 2, row 2 is updated even if labItem.Item was
            // 1.
            labItem.LabOrder = labOrder.Id;
            labItem.Item = labOrder.CurrentItem;
            Db.AddParamText("pProvider", DbType.String, labItem.Provider.ToString());
            Db.AddParamText("pText", DbType.String, labItem.Text);
            Db.AddParamText("pLabOut", DbType.Int16, labItem.LabOut);
            Db.AddParamText("pDateIn", DbType.DateTime, labItem.DateIn);
            Db.AddParamText("pDateOut", DbType.DateTime, labItem.DateOut);
            Db.AddParamText("pUser", DbType.Int32, labItem.User);
            Db.AddParamText("pApprovalUser", DbType.Int32, labItem.ApprovalUser);
            Db.AddParamText("pApprovalDate", DbType.DateTime, labItem.ApprovalDate);
            Db.AddParamText("pLabOrder", DbType.Int32, labItem.LabOrder);
            Db.AddParamText("pItem", DbType.Int16, labItem.Item);
            // The item's Date, Redo, RedoItem, TimeIn, TimeOut and Deleted keep their stored
            // values.
            Execute(@"UPDATE LABITEM SET ""Provider"" = :pProvider, ""Text"" = :pText, ""LabOut"" = :pLabOut, ""DateIn"" = :pDateIn, ""DateOut"" = :pDateOut,
                ""User"" = :pUser, ""ApprovalUser"" = :pApprovalUser, ""ApprovalDate"" = :pApprovalDate WHERE ""LabOrder"" = :pLabOrder AND ""Item"" = :pItem");

            labOExt.LabOrder = labOrder.Id;
            Db.AddParamText("pProcedure", DbType.String, labOExt.ProcedureDescription);
            Db.AddParamText("pLabOrder", DbType.Int32, labOExt.LabOrder);
            Execute(@"UPDATE LABOEXT SET ""ProcedureDescription"" = :pProcedure WHERE ""LabOrder"" = :pLabOrder");
        }

        /// <summary>
        /// Marks the order deleted; its rows stay.
        /// </summary>
        public void DeleteLabOrder(int labOrderId, int userId)
        {
            Db.AddParamText("pUser", DbType.Int32, userId);
            Db.AddParamText("pLabOrder", DbType.Int32, labOrderId);
            // After this update the order no longer matches SelectOrders, so lookups by external
            // key skip it. Its items, external row and treatments are left as they were.
            Execute(@"UPDATE LABORDER SET ""Deleted"" = 1, ""User"" = :pUser WHERE ""LabOrder"" = :pLabOrder");
        }

        /// <summary>
        /// Stamps the approving user and today on the order's current item; an unapproved order
        /// (status 0) becomes in progress (1).
        /// </summary>
        public void ApproveLabOrder(int labOrderId, int userId)
        {
            // DateTime.Today is the date alone, with no time of day.
            Db.AddParamText("pUser", DbType.Int32, userId);
            Db.AddParamText("pToday", DbType.DateTime, DateTime.Today);
            Db.AddParamText("pLabOrder", DbType.Int32, labOrderId);
            // The subquery picks the current item, so earlier replaced items keep their own
            // approvals; an unknown order id updates nothing.
            Execute(@"UPDATE LABITEM SET ""ApprovalUser"" = :pUser, ""ApprovalDate"" = :pToday
                WHERE ""LabOrder"" = :pLabOrder AND ""Item"" = (SELECT ""CurrentItem"" FROM LABORDER WHERE ""LabOrder"" = :pLabOrder)");
            // pLabOrder is bound again for the second statement.
            Db.AddParamText("pLabOrder", DbType.Int32, labOrderId);
            // Only status 0 moves to 1; an order in any other status keeps the status it has.
            Execute(@"UPDATE LABORDER SET ""Status"" = 1 WHERE ""LabOrder"" = :pLabOrder AND ""Status"" = 0");
        }

        /// <summary>
        /// Saves the order as the redo left it, the replaced item (marked deleted) and the new item.
        /// </summary>
        public void RedoLabOrder(LabOrder labOrder, LabItem oldLabItem, LabItem newLabItem, int userId)
        {
            // The order row takes the caller's values for CurrentItem, LabOut, Status,
            // CompletionDate, DateOut and TimeOut, so the caller must set them to the outcome of
            // the redo before calling.
            Db.AddParamText("pCurrentItem", DbType.Int16, labOrder.CurrentItem);
            Db.AddParamText("pLabOut", DbType.Int16, labOrder.LabOut);
            Db.AddParamText("pStatus", DbType.Int16, labOrder.Status);
            Db.AddParamText("pCompletionDate", DbType.DateTime, labOrder.CompletionDate);
            Db.AddParamText("pDateOut", DbType.DateTime, labOrder.DateOut);
            Db.AddParamText("pTimeOut", DbType.Int32, labOrder.TimeOut);
            // userId, not labOrder.User, is written as the order's user.
            Db.AddParamText("pUser", DbType.Int32, userId);
            Db.AddParamText("pLabOrder", DbType.Int32, labOrder.Id);
            Execute(@"UPDATE LABORDER SET ""CurrentItem"" = :pCurrentItem, ""LabOut"" = :pLabOut, ""Status"" = :pStatus, ""CompletionDate"" = :pCompletionDate,
                ""DateOut"" = :pDateOut, ""TimeOut"" = :pTimeOut, ""User"" = :pUser WHERE ""LabOrder"" = :pLabOrder");

            // The old item's Deleted value is written as the caller set it, and the row is found
            // by the old item's own LabOrder and Item.
            Db.AddParamText("pDeleted", DbType.Int16, oldLabItem.Deleted);
            Db.AddParamText("pUser", DbType.Int32, userId);
            Db.AddParamText("pLabOrder", DbType.Int32, oldLabItem.LabOrder);
            Db.AddParamText("pItem", DbType.Int16, oldLabItem.Item);
            Execute(@"UPDATE LABITEM SET ""Deleted"" = :pDeleted, ""User"" = :pUser WHERE ""LabOrder"" = :pLabOrder AND ""Item"" = :pItem");

            // The new item is inserted as given, so its LabOrder and Item must already be set;
            // InsertItem changes neither.
            InsertItem(newLabItem);
        }

        public void AddLabOTrx(LabOrder labOrder, LabOTrx labOTrx)
        {
            // The order's Id is used rather than labOTrx.LabOrder, Trx goes into OrigRecNo, and
            // the link is written live with Deleted 0.
            Db.AddParamText("pLabOrder", DbType.Int32, labOrder.Id);
            Db.AddParamText("pTrx", DbType.Int32, labOTrx.Trx);
            Execute(@"INSERT INTO LABOTRX (""LabOrder"", ""OrigRecNo"", ""Deleted"") VALUES (:pLabOrder, :pTrx, 0)");
        }

        /// <summary>
        /// The patient's treatments waiting for a lab order, in treatment order.
        /// </summary>
        public IEnumerable<LabTTrx> GetLabTTrxes(int patientId)
        {
            Db.AddParamText("pPatient", DbType.Int32, patientId);
            // OrigRecNo is read as Trx, the same column AddLabOTrx writes, and ToList loads all
            // the rows at once.
            return Query(@"SELECT ""Patient"", ""OrigRecNo"", ""PtCaseId"" FROM LABTTRX WHERE ""Patient"" = :pPatient ORDER BY ""OrigRecNo""")
                .Rows.Cast<DataRow>().Select(row => new LabTTrx { Patient = row["Patient"].ToInt(), Trx = row["OrigRecNo"].ToInt(), PtCaseId = row["PtCaseId"].ToInt() }).ToList();
        }

        public void DeleteLabTTrxes(int patientId)
        {
            // Removes every waiting treatment of the patient, whatever its PtCaseId.
            Db.AddParamText("pPatient", DbType.Int32, patientId);
            Execute(@"DELETE FROM LABTTRX WHERE ""Patient"" = :pPatient");
        }

        /// <summary>
        /// Inserts the document's details and its content under one new document id.
        /// </summary>
        public void AddLabOrderDocument(ref PtLDetails ptLDetails, ref PtLContent ptLContent)
        {
            Db.AddParamText("pPatient", DbType.Int32, ptLDetails.Patient);
            Db.AddParamText("pDescription", DbType.String, ptLDetails.Description);
            Db.AddParamText("pDate", DbType.DateTime, ptLDetails.Date);
            Db.AddParamText("pUser", DbType.Int32, ptLDetails.User);
            Db.AddParamText("pType", DbType.Int16, ptLDetails.Type);
            Db.AddParamText("pDeleted", DbType.Int16, ptLDetails.Deleted);
            Db.AddParamText("pStationId", DbType.Int32, ptLDetails.StationId);
            // FileExt, AtTab and Type come from the caller; GetAtTabFromAtType supplies a type's
            // tab.
            Db.AddParamText("pFileExt", DbType.String, ptLDetails.FileExt);
            Db.AddParamText("pAtTab", DbType.Int32, ptLDetails.AtTab);
            Db.AddParamText("pStatus", DbType.Int16, ptLDetails.Status);
            Db.AddParamText("pModifiedDate", DbType.DateTime, ptLDetails.ModifiedDate);
            Db.AddParamText("pOwnerType", DbType.Int16, ptLDetails.OwnerType);
            Db.AddParamText("pAddDateTime", DbType.DateTime, ptLDetails.AddDateTime);
            // The details row is inserted first, and the id that Insert returns is written back to
            // ptLDetails.
            ptLDetails.Id = Insert(@"INSERT INTO PTLDETAILS (""Patient"", ""Description"", ""Date"", ""User"", ""Type"", ""Deleted"", ""StationId"", ""FileExt"",
                ""AtTab"", ""Status"", ""ModifiedDate"", ""OwnerType"", ""AddDateTime"")
                VALUES (:pPatient, :pDescription, :pDate, :pUser, :pType, :pDeleted, :pStationId, :pFileExt, :pAtTab, :pStatus, :pModifiedDate, :pOwnerType, :pAddDateTime)", "PtLetter");

            // The content row is keyed by the same id, so each details row pairs with its content.
            ptLContent.Id = ptLDetails.Id;
            Db.AddParamText("pPtLetter", DbType.Int32, ptLContent.Id);
            // The content bytes are bound as a BLOB rather than as text.
            Db.AddParamBlob("pContent", ptLContent.Content);
            Execute(@"INSERT INTO PTLCONTENT (""PtLetter"", CONTENT) VALUES (:pPtLetter, :pContent)");
        }

        /// <summary>
        /// The attachment tab of an attachment type; 0 when the type has no row.
        /// </summary>
        public int GetAtTabFromAtType(int atType)
        {
            // Both attachment lookups share GetAtTypeValue, which reads one column of the type's
            // ATTYPE row.
            return GetAtTypeValue(atType, "AtTab");
        }

        /// <summary>
        /// Whether attachments of a type are stored (1); 0 when the type has no row.
        /// </summary>
        public int GetStoredFromAtType(int atType)
        {
            return GetAtTypeValue(atType, "Stored");
        }

        /// <summary>
        /// Begins a transaction on Db, the same Db that every write method here runs on.
        /// </summary>
        public void BeginTransaction()
        {
            Db.BeginTransaction();
        }

        public void CommitTransaction()
        {
            Db.CommitTransaction();
        }

        public void RollbackTransaction()
        {
            Db.RollBackTransaction();
        }

        private int GetAtTypeValue(int atType, string column)
        {
            Db.AddParamText("pType", DbType.Int32, atType);
            // The column name is placed into the SQL text itself, so it must be a real ATTYPE
            // column; the two callers pass AtTab and Stored.
            DataTable table = Query($@"SELECT ""{column}"" FROM ATTYPE WHERE ""Type"" = :pType");
            // A type with no row gives 0, which both callers return unchanged.
            return table.Rows.Count > 0 ? table.Rows[0][column].ToInt() : 0;
        }

        private void InsertItem(LabItem labItem)
        {
            Db.AddParamText("pLabOrder", DbType.Int32, labItem.LabOrder);
            Db.AddParamText("pItem", DbType.Int16, labItem.Item);
            // Provider is bound as the text of its number.
            Db.AddParamText("pProvider", DbType.String, labItem.Provider.ToString());
            Db.AddParamText("pDate", DbType.DateTime, labItem.Date);
            Db.AddParamText("pText", DbType.String, labItem.Text);
            Db.AddParamText("pLabOut", DbType.Int16, labItem.LabOut);
            Db.AddParamText("pRedo", DbType.Int16, labItem.Redo);
            Db.AddParamText("pRedoItem", DbType.Int16, labItem.RedoItem);
            Db.AddParamText("pDateIn", DbType.DateTime, labItem.DateIn);
            Db.AddParamText("pTimeIn", DbType.Int32, labItem.TimeIn);
            Db.AddParamText("pDateOut", DbType.DateTime, labItem.DateOut);
            Db.AddParamText("pTimeOut", DbType.Int32, labItem.TimeOut);
            Db.AddParamText("pUser", DbType.Int32, labItem.User);
            Db.AddParamText("pApprovalUser", DbType.Int32, labItem.ApprovalUser);
            Db.AddParamText("pApprovalDate", DbType.DateTime, labItem.ApprovalDate);
            Db.AddParamText("pDeleted", DbType.Int16, labItem.Deleted);
            Execute(InsertItemSql);
        }
    }
}
