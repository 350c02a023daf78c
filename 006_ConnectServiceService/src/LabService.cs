/*
 * Manages lab orders that outside applications address by a three-part, pipe-separated external
 * key (calling application, case, external id). It can add, read, modify, delete, approve and redo
 * orders, and it can attach documents to them. Writes that target an existing order first resolve
 * the single undeleted order for the key, then run their repository writes in a transaction opened
 * on the lab repository; on failure they roll back and rethrow a wrapped exception. Inside the
 * transaction, GetLabState turns before and after order values into a lab state. AddLabNotes
 * records that state as a patient note when the provider's practice enables it, and
 * SendInOutMessage records in or out custom events. After commit, every write except the document
 * upload calls NotifyAgent so that listening clients reload the patient's labs.
 */
using Connect.Service.Assembler;
using Connect.Service.Exception;
using Connect.Service.Interface;
using Connect.Service.Repository;
using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.EHR.Lab;
using DataModel.Enum.Common;
using DataModel.Enum.EHR;
using log4net;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using Library.PushNotification;
using OraDbContext.EHR;
using OraDbContext.Common;
using TELLELINConvert = Library.TELLELINConvert;
using TELLELINEncrypt = Library.TELLELINEncrypt;
using OraDbContext.Users;
using OraDbContext.Patient;
using LabOrderDto = DataModel.DataTransferObject.EHR.Lab.LabOrder;
using LabOrder = OraDbContext.EHR.LabOrder;
using LabItem = OraDbContext.EHR.LabItem;

namespace Connect.Service.Service
{
    public class LabService : ServiceBase, ILabService
    {
        private readonly static ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static string ClassName = "LabService";

        /// <summary>
        /// Lab state codes produced by GetLabState and consumed by AddLabNotes and
        /// GetLabNoteString; eLabNotAppl means no note is written.
        /// </summary>
        private const int eLabNotAppl = 0;
        private const int eLabInProgress = 1;
        private const int eLabComplete = 2;
        private const int eLabRedo = 3;
        private const int eLabReOpen = 4;
        
        /// <summary>
        /// Mode selectors for GetLabState, one for each calling write path: add, modify and
        /// approve.
        /// </summary>
        private const int eLab_AddMode = 1;
        private const int eLab_ModifyMode = 2;
        private const int eLab_ApprovalMode = 3;
        
        /// <summary>
        /// Status values compared against LabOrder.Status in GetLabState; the in-progress and
        /// completed values equal eLabInProgress and eLabComplete numerically, so Status can be
        /// compared with either set.
        /// </summary>
        private const int eLabSts_Unapproved = 0;
        private const int eLabSts_InProgress = 1;
        private const int eLabSts_Completed = 2;
        private const int eLabSts_Closed = 3;

        /// <summary>
        /// The lab repository also owns the transaction: each write method calls its
        /// BeginTransaction, RollbackTransaction and CommitTransaction, and writes made through
        /// EhrRepository and CommonRepository during a write path are issued between those calls.
        /// </summary>
        private ILabRepository LabRepository { get; set; }
        private IEHRRepository EhrRepository { get; set; }
        private IPatientRepository PatientRepository { get; set; }
        private IUserRepository UserRepository { get; set; }
        private ICommonRepository CommonRepository { get; set; }
        private IUserService UserService { get; set; }
        private IPushNotification PushNotification { get; set; }

        public LabService(ILabRepository labRepository, IEHRRepository ehrRepository, IPatientRepository patientRepository, IUserRepository userRepository, 
            ICommonRepository commonRepository, IUserService userService, IPushNotification pushNotification)
        {
            LabRepository = labRepository;
            EhrRepository = ehrRepository;
            PatientRepository = patientRepository;
            UserRepository = userRepository;
            CommonRepository = commonRepository;
            UserService = userService;
            PushNotification = pushNotification;
        }
        
        /// <summary>
        /// Returns every order the repository finds for the key, as DTOs. No Deleted filter is
        /// applied here, and the external id part may be empty because the key is validated with
        /// externalIdRequired false. An empty result becomes a NotFoundException naming the three
        /// key parts.
        /// </summary>
        public List<LabOrderDto> GetLabOrderByExternalKey(string externalKey)
        {
            _log.Info($"[{ClassName}][{nameof(GetLabOrderByExternalKey)}] Entering {nameof(GetLabOrderByExternalKey)}. externalKey is {externalKey}.");

            ValidateExternalKey(externalKey, false);

            // Indexing parts 0 to 2 is valid because ValidateExternalKey has already required
            // exactly three parts.
            var externalKeyComponents = externalKey.Split(new char[] { '|' });

            var labOrders = LabOrderAssembler.ToLabOrderDto(LabRepository.GetLabOrdersByExternalKey(externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2])).ToList();
            if (labOrders == null || !labOrders.Any())
            {
                _log.Warn($"[{ClassName}][{nameof(GetLabOrderByExternalKey)}] Lab order with key = {externalKey} not found.");
                throw new NotFoundException(string.Format(Resources.ResourceString.LabOrderNotFoundByExternalKey, externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]));
            }

            return labOrders;
        }

        /// <summary>
        /// Creates a new order from the request. Validation runs first: request shape, a live
        /// patient, the provider, an optional approval user, then a duplicate check that rejects
        /// the request if any undeleted order already uses the same calling application, case id
        /// and external id. One transaction then inserts the order, item and extension rows,
        /// consumes the patient's pending transactions, adds an optional case link, state notes and
        /// an in/out event. The push and the returned DTO come after commit.
        /// </summary>
        public LabOrderDto AddLabOrder(LabOrderRequest labOrderRequest)
        {
            _log.Info($"[{ClassName}][{nameof(AddLabOrder)}] Entering {nameof(AddLabOrder)}.");

            ValidateLabOrderRequest(labOrderRequest);
            ValidatePatient(labOrderRequest.LabOrder.PatientId);
            UserService.ValidateProvider((int)labOrderRequest.LabOrder.ProviderId);

            var apiAudit = labOrderRequest.ApiAudit;
            // GetELabUserId takes the audit by ref, so this local copy may be updated before the
            // assemblers below build the rows from it.
            UserService.GetELabUserId(ref apiAudit);

            // An approval user of 0 or less means none was given, so only positive ids are
            // validated.
            if (labOrderRequest.LabOrder.ApprovalUserId > 0)
            {
                _log.Info($"[{ClassName}][{nameof(AddLabOrder)}] Approval user found. Validating...");
                UserService.ValidateUser((int)labOrderRequest.LabOrder.ApprovalUserId);
            }

            // Deleted orders come back too and are ignored by the Any check below, so a key can be
            // reused once its earlier order has been deleted.
            var existingLabOrders = LabRepository.GetLabOrdersByExternalKey(labOrderRequest.ApiAudit.CallingApplication, labOrderRequest.LabOrder.CaseId, labOrderRequest.LabOrder.ExternalId);
            if (existingLabOrders != null)
            {
                if (existingLabOrders.Any(l => l.Deleted == 0))
                {
                    _log.Warn($"[{ClassName}][{nameof(AddLabOrder)}] Lab with same external key exists. External id is {labOrderRequest.LabOrder.ExternalId}.");
                    throw new DuplicateException(string.Format(Resources.ResourceString.LabOrderDuplicateExternalKey, labOrderRequest.LabOrder.CaseId, labOrderRequest.LabOrder.ExternalId));
                }
            }

            // The three entities are built before the transaction; AddLabOrder takes them by ref,
            // and the steps that follow read Id and Patient from what the repository hands back.
            var labOrderDmo = LabOrderAssembler.CreateLabOrderDmo(labOrderRequest.LabOrder, apiAudit);
            var labItemDmo = LabOrderAssembler.CreateLabItemDmo(labOrderRequest.LabOrder, apiAudit);
            var labOExtDmo = LabOrderAssembler.CreateLabOExtDmo(labOrderRequest.LabOrder, apiAudit);

            _log.Info($"[{ClassName}][{nameof(AddLabOrder)}] Starting db transaction.");

            LabRepository.BeginTransaction();

            try
            {
                LabRepository.AddLabOrder(ref labOrderDmo, ref labItemDmo, ref labOExtDmo);

                // Pending transaction rows for the patient are copied onto the new order as order
                // transaction rows and then deleted. They are materialized with ToList because the
                // list is read again after DeleteLabTTrxes.
                var labTTrxes = LabRepository.GetLabTTrxes(labOrderDmo.Patient).ToList();

                foreach (var labOTrxDmo in LabOrderAssembler.CreateLabOTrxes(labOrderDmo, labTTrxes))
                {
                    LabRepository.AddLabOTrx(labOrderDmo, labOTrxDmo);
                }

                LabRepository.DeleteLabTTrxes(labOrderDmo.Patient);

                // Only the first pending row with a positive patient case id is used, linking the
                // new order to that case through a PtCaseJt row; with no such row, no link is
                // made.
                var assocPtCase = labTTrxes.FirstOrDefault(l => l.PtCaseId > 0);
                if (assocPtCase != null)
                {
                    var ptCaseJtDmo = new PtCaseJt
                    {
                        PtCase = assocPtCase.PtCaseId,
                        Type = PtCaseJoinType.PatientLabCase,
                        Id = labOrderDmo.Id,
                    };

                    EhrRepository.InsertPtCaseJt(ptCaseJtDmo);
                }

                // In add mode, an item with a non-zero approval user gives a completion note when
                // the order status is 2 and an in-progress note when it is 1; any other
                // combination writes no note.
                var labState = GetLabState(eLab_AddMode, labOrderDmo, labItemDmo);
                if (labState != eLabNotAppl)
                {
                    AddLabNotes(labState, labOrderDmo, labItemDmo, labOExtDmo);
                }

                // The previous LabOut is given as the constant 2; SendInOutMessage compares it
                // with the new item's LabOut to decide between an in event, an out event or none.
                SendInOutMessage(2, labItemDmo);
            }
            catch (System.Exception exception)
            {
                // Any failure in the block is logged, rolled back and rethrown inside a generic
                // exception whose inner exception is the original, so callers see the resource
                // message rather than the repository's exception type.
                _log.Warn($"[{ClassName}][{nameof(AddLabOrder)}] Exception is {exception.Message}. Callstack is {exception.StackTrace}.");
                LabRepository.RollbackTransaction();
                throw new System.Exception(Resources.ResourceString.InternalErrorAddLabOrder, exception);
            }
            // Commit runs only when the whole block finished without an exception.
            LabRepository.CommitTransaction();

            // The push is sent after commit so reloading clients see the saved order; an exception
            // thrown here still reaches the caller even though the data is already stored.
            NotifyAgent(labOrderRequest.LabOrder.PatientId);

            return LabOrderAssembler.ToLabOrderDto(labOrderDmo, labItemDmo, labOExtDmo);
        }

        /// <summary>
        /// Overwrites an existing order with the request's values. The first key part must match
        /// the caller's application, and exactly one undeleted order for the key must belong to the
        /// request's patient. New entities are built from the request and given the existing order
        /// id, and the stored current item is kept. Copies of the old order and item are taken
        /// first, so GetLabState can compare the before and after values once the repository has
        /// written the new ones.
        /// </summary>
        public LabOrderDto ModifyLabOrder(string externalKey, LabOrderRequest labOrderRequest)
        {
            _log.Info($"[{ClassName}][{nameof(ModifyLabOrder)}] Entering {nameof(ModifyLabOrder)}. externalKey is {externalKey}.");

            ValidateLabOrderRequest(labOrderRequest);
            // Passing the calling application makes ValidateExternalKey reject a key whose trimmed
            // first part differs from the caller's application.
            ValidateExternalKey(externalKey, true, labOrderRequest.ApiAudit.CallingApplication, labOrderRequest.LabOrder.CaseId, labOrderRequest.LabOrder.ExternalId);
            ValidatePatient(labOrderRequest.LabOrder.PatientId);
            UserService.ValidateProvider((int)labOrderRequest.LabOrder.ProviderId);

            var apiAudit = labOrderRequest.ApiAudit;
            UserService.GetELabUserId(ref apiAudit);

            if (labOrderRequest.LabOrder.ApprovalUserId > 0)
            {
                UserService.ValidateUser((int)labOrderRequest.LabOrder.ApprovalUserId);
            }

            var externalKeyComponents = externalKey.Split(new char[] { '|' });
            // Filtering on patient as well means an order stored under this key for a different
            // patient is reported as not found; zero matches and several matches both throw.
            var labOrdersWithSameKey = LabRepository.GetLabOrdersByExternalKey(externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]).Where(l => l.Deleted == 0 && l.Patient == labOrderRequest.LabOrder.PatientId).ToList();
            if (labOrdersWithSameKey == null || labOrdersWithSameKey.Count(l => l.Deleted == 0 && l.Patient == labOrderRequest.LabOrder.PatientId) != 1)
            {
                _log.Warn($"[{ClassName}][{nameof(ModifyLabOrder)}] Lab order with key = {externalKey} not found.");
                throw new NotFoundException(string.Format(Resources.ResourceString.LabOrderNotFoundByExternalKey, externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]));
            }

            var labOrderDmo = LabOrderAssembler.CreateLabOrderDmo(labOrderRequest.LabOrder, apiAudit);
            // All three entities are pointed at the existing order id so the repository updates
            // that order instead of creating one.
            labOrderDmo.Id = labOrdersWithSameKey[0].Id;
            var labItemDmo = LabOrderAssembler.CreateLabItemDmo(labOrderRequest.LabOrder, apiAudit); 
            labItemDmo.LabOrder = labOrdersWithSameKey[0].Id;
            var labOExtDmo = LabOrderAssembler.CreateLabOExtDmo(labOrderRequest.LabOrder, apiAudit); 
            labOExtDmo.LabOrder = labOrdersWithSameKey[0].Id;
            
            var existingLabOrder = labOrdersWithSameKey[0];
            // The current item is the undeleted item whose Item number equals the order's
            // CurrentItem; FirstOrDefault gives null when none matches.
            var existingLabItem = labOrdersWithSameKey[0].LabItems.FirstOrDefault(li => li.Deleted == 0 && li.Item == existingLabOrder.CurrentItem);
            // CurrentItem is carried over from the stored order, so the request cannot move the
            // order to another item.
            labOrderDmo.CurrentItem = existingLabOrder.CurrentItem;

            // Copies are taken before ModifyLabOrder because the repository receives the new
            // entities by ref, and the old values are needed unchanged as the before state.
            var oldLabOrder = new LabOrder(existingLabOrder);
            var oldLabItem = new LabItem(existingLabItem); 

            _log.Info($"[{ClassName}][{nameof(ModifyLabOrder)}] Starting db transaction.");

            LabRepository.BeginTransaction();

            try
            {
                // A stored status of 2 stays 2 unless the request supplies a closing date.
                // Example: stored 2, request status 1 and no DateClosed gives 2, and no note is
                // written. With DateClosed set, status 1 is written, and the change from 2 to 1
                // yields eLabReOpen.
                if (existingLabOrder.Status == eLabComplete && !labOrderRequest.LabOrder.DateClosed.HasValue)
                {
                    labOrderDmo.Status = eLabComplete;  // once out always out                  
                }
                _log.Info($"[{ClassName}][{nameof(ModifyLabOrder)}] lab order status is {labOrderDmo.Status}.");

                LabRepository.ModifyLabOrder(ref labOrderDmo, ref labItemDmo, ref labOExtDmo);
                // Modify mode compares the copies taken above with the entities as returned by the
                // repository; an unchanged status and current item gives no note.
                var labState = GetLabState(eLab_ModifyMode, labOrderDmo, labItemDmo, oldLabOrder, oldLabItem);
                if (labState != eLabNotAppl)
                {
                    AddLabNotes(labState, labOrderDmo, labItemDmo, labOExtDmo);
                }

                // The stored order's LabOut is passed as the previous state, so an event is raised
                // only when the new item moves into or out of that state.
                SendInOutMessage(oldLabOrder.LabOut, labItemDmo);
            }
            catch (System.Exception exception)
            {
                _log.Warn($"[{ClassName}][{nameof(ModifyLabOrder)}] Exception is {exception.Message}. Callstack is {exception.StackTrace}");
                LabRepository.RollbackTransaction();
                throw new System.Exception(Resources.ResourceString.InternalErrorModifyLabOrder, exception);
            }
            LabRepository.CommitTransaction();
            
            NotifyAgent(labOrderRequest.LabOrder.PatientId);

            return LabOrderAssembler.ToLabOrderDto(labOrderDmo, labItemDmo, labOExtDmo);
        }

        /// <summary>
        /// Deletes, through the repository, the single undeleted order for the key. The first key
        /// part must match the caller's application, and the lab user id resolved into apiAudit is
        /// passed as the acting user.
        /// </summary>
        public void DeleteLabOrder(string externalKey, ApiAudit apiAudit)
        {
            _log.Info($"[{ClassName}][{nameof(DeleteLabOrder)}] Entering {nameof(DeleteLabOrder)}. externalKey is {externalKey}.");

            ValidateApiAudit(apiAudit);
            ValidateExternalKey(externalKey, true, apiAudit.CallingApplication);

            UserService.GetELabUserId(ref apiAudit);
             
            var externalKeyComponents = externalKey.Split(new char[] { '|' });
            // Deleted orders are filtered out first, so a key whose only order is already deleted
            // is reported as not found; two or more undeleted orders are rejected as well.
            var labOrdersWithSameKey = LabRepository.GetLabOrdersByExternalKey(externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]).Where(l => l.Deleted == 0).ToList();
            if (labOrdersWithSameKey == null || labOrdersWithSameKey.Count(l => l.Deleted == 0) != 1)
            {
                _log.Warn($"[{ClassName}][{nameof(DeleteLabOrder)}] Lab order with key = {externalKey} not found.");
                throw new NotFoundException(string.Format(Resources.ResourceString.LabOrderNotFoundByExternalKey, externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]));
            }

            _log.Info($"[{ClassName}][{nameof(DeleteLabOrder)}] starting db transaction.");

            LabRepository.BeginTransaction();

            try
            {
                LabRepository.DeleteLabOrder(labOrdersWithSameKey[0].Id, apiAudit.UserId);
            }
            catch (System.Exception exception)
            {
                _log.Warn($"[{ClassName}][{nameof(DeleteLabOrder)}] Exception is {exception.Message}. Callstack is {exception.StackTrace}");
                LabRepository.RollbackTransaction();
                throw new System.Exception(Resources.ResourceString.InternalErrorDeleteLabOrder, exception);
            }
            LabRepository.CommitTransaction();

            // The patient id comes from the stored order because this call carries no order body.
            NotifyAgent(labOrdersWithSameKey[0].Patient);
        }

        /// <summary>
        /// Approves the single undeleted order for the key as the user in apiAudit, who must pass
        /// ValidateUser. The lab state is computed from the order and item objects loaded before
        /// the approval call and depends only on the order status. Status 2 gives a completion note
        /// and an approval request update; status 1 gives an in-progress note; any other status
        /// does nothing further.
        /// </summary>
        public void ApproveLabOrder(string externalKey, ApiAudit apiAudit)
        {
            _log.Info($"[{ClassName}][{nameof(ApproveLabOrder)}] Entering {nameof(ApproveLabOrder)}. externalKey is {externalKey}.");

            ValidateApiAudit(apiAudit, true);
            ValidateExternalKey(externalKey, true, apiAudit.CallingApplication);

            UserService.ValidateUser(apiAudit.UserId, false);

            var externalKeyComponents = externalKey.Split(new char[] { '|' });

            var labOrdersWithSameKey = LabRepository.GetLabOrdersByExternalKey(externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]).Where(l => l.Deleted == 0).ToList();
            if (labOrdersWithSameKey == null || labOrdersWithSameKey.Count(l => l.Deleted == 0) != 1)
            {
                _log.Warn($"[{ClassName}][{nameof(ApproveLabOrder)}] Lab order with key = {externalKey} not found.");
                throw new NotFoundException(string.Format(Resources.ResourceString.LabOrderNotFoundByExternalKey, externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]));
            }

            var existingLabOrder = labOrdersWithSameKey[0];
            var existingLabItem = labOrdersWithSameKey[0].LabItems.FirstOrDefault(li => li.Deleted == 0 && li.Item == existingLabOrder.CurrentItem);
            // The order's LabOExts supplies the procedure description used in the note text.
            var existingLabOExt = labOrdersWithSameKey[0].LabOExts;

            _log.Info($"[{ClassName}][{nameof(ApproveLabOrder)}] Starting db transaction.");
            LabRepository.BeginTransaction();

            try
            {
                LabRepository.ApproveLabOrder(labOrdersWithSameKey[0].Id, apiAudit.UserId);
                var labState = GetLabState(eLab_ApprovalMode, existingLabOrder, existingLabItem);
                _log.Info($"[{ClassName}][{nameof(ApproveLabOrder)}] Lab state is {labState}.");

                if (labState != eLabNotAppl)
                {
                    AddLabNotes(labState, existingLabOrder, existingLabItem, existingLabOExt);

                    if (labState == eLabComplete)
                    {
                        // Only the completed state is passed on to UpdateApprovalRequest, with the
                        // lab case record type and this order id.
                        CommonRepository.UpdateApprovalRequest(RecordType.LabCase, labOrdersWithSameKey[0].Id);
                    }
                }
            }
            catch (System.Exception exception)
            {
                _log.Warn($"[{ClassName}][{nameof(ApproveLabOrder)}] Exception is {exception.Message}. Callstack is {exception.StackTrace}");
                LabRepository.RollbackTransaction();
                throw new System.Exception(Resources.ResourceString.InternalErrorApproveLabOrder, exception);
            }
            LabRepository.CommitTransaction();
            NotifyAgent(labOrdersWithSameKey[0].Patient);
        }

        /// <summary>
        /// Replaces the current item of an in-progress order with a new redo item. The new item
        /// takes the next item number, copies the provider, refers back to the replaced item
        /// through RedoItem, and has the lab user as approver dated today. The replaced item is
        /// flagged deleted. The order moves to the new item, is set to LabOut 2 and loses its
        /// completion and out dates. The repository writes all three, and a redo note follows in
        /// the same transaction.
        /// </summary>
        public void RedoLabOrder(string externalKey, ApiAudit apiAudit)
        {
            _log.Info($"[{ClassName}][{nameof(RedoLabOrder)}] Entering {nameof(RedoLabOrder)}. externalKey is {externalKey}.");

            ValidateApiAudit(apiAudit);
            ValidateExternalKey(externalKey, true, apiAudit.CallingApplication);

            UserService.GetELabUserId(ref apiAudit);

            var externalKeyComponents = externalKey.Split(new char[] { '|' });
            var labOrdersWithSameKey = LabRepository.GetLabOrdersByExternalKey(externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]).Where(l => l.Deleted == 0).ToList();
            if (labOrdersWithSameKey == null || labOrdersWithSameKey.Count(l => l.Deleted == 0) != 1)
            {
                _log.Warn($"[{ClassName}][{nameof(RedoLabOrder)}] Lab order with key = {externalKey} not found.");
                throw new NotFoundException(string.Format(Resources.ResourceString.LabOrderNotFoundByExternalKey, externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]));
            }

            var existingLabOrder = labOrdersWithSameKey[0];
            var existingLabItem = labOrdersWithSameKey[0].LabItems.FirstOrDefault(li => li.Deleted == 0 && li.Item == existingLabOrder.CurrentItem);

            // A redo needs a live current item to replace; without one, the order is reported as
            // not found, using the open-item message.
            if (existingLabItem == null)
            {
                _log.Warn($"[{ClassName}][{nameof(RedoLabOrder)}] Lab order with open item with key = {externalKey} not found.");
                throw new NotFoundException(string.Format(Resources.ResourceString.LabOrderWithOpenItemNotFoundByExternalKey, externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]));
            }

            // Only orders with status 1 can be redone; any other status raises a
            // ValidationException before anything is changed.
            if (existingLabOrder.Status != eLabInProgress)
            {
                _log.Warn($"[{ClassName}][{nameof(RedoLabOrder)}] Cannot redo lab order that's not in progress. externalKey is {externalKey}.");
                throw new ValidationException(Resources.ResourceString.CannotRedoLabNotInProgress);
            }

            var existingLabOExt = labOrdersWithSameKey[0].LabOExts;

            // Item is the highest existing number plus one, counting deleted items too. For
            // example, with items 1, 2 and 3, where 1 and 2 are deleted, the redo item is 4. The
            // result is cast to short to fit the Item field.
            var labItemDmo = new LabItem
            {
                LabOrder = existingLabOrder.Id,
                Item = (short)(existingLabOrder.LabItems.Max(li => li.Item) + 1),
                Provider = existingLabItem.Provider,
                Date = DateTime.Today,
                Text = "external lab order redo item",
                LabOut = eLabNotAppl,
                Redo = 1,
                RedoItem = existingLabItem.Item,
                DateIn = null,
                TimeIn = 0,
                DateOut = null,
                TimeOut = 0,
                User = apiAudit.UserId,
                ApprovalUser = apiAudit.UserId,
                ApprovalDate = DateTime.Today,
            };

            // These edits are made on the loaded objects before the transaction opens;
            // RedoLabOrder below writes them.
            existingLabItem.Deleted = 1;

            // Update lab order to reflect the addition of a new item
            existingLabOrder.CurrentItem = labItemDmo.Item;
            existingLabOrder.LabOut = 2;

            // revert to eLabInProgress (only) if previously completed
            if (existingLabOrder.Status > eLabInProgress)
            {
                existingLabOrder.Status = eLabInProgress; 
            }

            // Clearing the completion date and the out date and time returns the order to an open
            // state for the new item.
            existingLabOrder.CompletionDate = null;
            existingLabOrder.DateOut = null;
            existingLabOrder.TimeOut = 0;
            existingLabOrder.User = apiAudit.UserId;

            _log.Info($"[{ClassName}][{nameof(RedoLabOrder)}] starting db transaction.");

            LabRepository.BeginTransaction();

            try
            {
                LabRepository.RedoLabOrder(existingLabOrder, existingLabItem, labItemDmo, apiAudit.UserId);
                // eLabRedo is passed directly rather than derived through GetLabState; the note
                // text reads the order's CurrentItem, which now holds the new item number.
                AddLabNotes(eLabRedo, existingLabOrder, labItemDmo, existingLabOExt);
            }
            catch (System.Exception exception)
            {
                _log.Warn($"[{ClassName}][{nameof(RedoLabOrder)}] Exception is {exception.Message}. Callstack is {exception.StackTrace}");
                LabRepository.RollbackTransaction();
                throw new System.Exception(Resources.ResourceString.InternalErrorRedoLabOrder, exception);
            }
            LabRepository.CommitTransaction();
            NotifyAgent(labOrdersWithSameKey[0].Patient);
        }

        /// <summary>
        /// Stores a document, marked as PDF, against the patient of the single undeleted order for
        /// the key. A case part equal to "Draft", trimmed and compared in any case, is rejected. No
        /// calling-application check and no push notification happen in this method.
        /// </summary>
        public void AddLabOrderDocument(string externalKey, byte[] content)
        {
            _log.Warn($"[{ClassName}][{nameof(AddLabOrderDocument)}] Entering {nameof(AddLabOrderDocument)}. externalKey is {externalKey}.");

            ValidateExternalKey(externalKey, true);
            var externalKeyComponents = externalKey.Split(new char[] { '|' });
            if (externalKeyComponents[1].Trim().Equals("Draft", StringComparison.OrdinalIgnoreCase))
            {
                _log.Warn($"[{ClassName}][{nameof(AddLabOrderDocument)}] external key is invalid. externalKey is {externalKey}.");
                throw new ValidationException(string.Format(Resources.ResourceString.LabOrderInvalidExternalKey, externalKey));
            }

            var labOrdersWithSameKey = LabRepository.GetLabOrdersByExternalKey(externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]).Where(l => l.Deleted == 0).ToList();
            if (labOrdersWithSameKey == null || labOrdersWithSameKey.Count(l => l.Deleted == 0) != 1)
            {
                _log.Warn($"[{ClassName}][{nameof(AddLabOrderDocument)}] Lab order with key = {externalKey} not found.");
                throw new NotFoundException(string.Format(Resources.ResourceString.LabOrderNotFoundByExternalKey, externalKeyComponents[0], externalKeyComponents[1], externalKeyComponents[2]));
            }

            var existingLabOrder = labOrdersWithSameKey[0];
            var patientId = existingLabOrder.Patient;

            // The patient must still exist and be undeleted even though the order itself was
            // found.
            ValidatePatient(patientId);

            var ptDocument = new PtLContent
            {
                Content = content,
            };

            // The description embeds the case part of the key; for example, case "C-17" gives "Lab
            // Case Document (C-17)". The row is attributed to the order's user, dated today, and
            // AtTab is looked up from the repository.
            var ptlDetails = new PtLDetails
            {
                Patient = patientId,
                User = existingLabOrder.User,
                Date = DateTime.Today,
                OwnerType = 0,
                Type = 1,
                ModifiedDate = DateTime.Today,
                AddDateTime = DateTime.Today,
                Deleted = 0,
                AtTab = LabRepository.GetAtTabFromAtType(10),
                FileExt = "PDF",
                Description = "Lab Case Document (" + externalKeyComponents[1] +")",
                StationId = 0,
                Status = 2
            };

            _log.Warn($"[{ClassName}][{nameof(AddLabOrderDocument)}] starting db transaction.");

            LabRepository.BeginTransaction();

            try
            {
                LabRepository.AddLabOrderDocument(ref ptlDetails, ref ptDocument);
            }
            catch (System.Exception exception)
            {
                _log.Warn($"[{ClassName}][{nameof(AddLabOrderDocument)}] Exception is {exception.Message}. Callstack is {exception.StackTrace}");
                LabRepository.RollbackTransaction();
                throw new System.Exception(Resources.ResourceString.InternalErrorAddLabDocument, exception);
            }
            LabRepository.CommitTransaction();
        }

        /// <summary>
        /// The system option holds the limit in megabytes, converted as decimal megabytes. A value
        /// of 5 allows files up to and including 5,000,000 bytes; a value of 0 lets only zero-byte
        /// files pass.
        /// </summary>
        public bool VerifyAttachmentLendth(long fileSizeInBytes)
        {
            var maxMegaBytes = TELLELINConvert.ToLong(CommonRepository.GetSysOptsValue(Configuration.MaxAttachmentSize));
            return fileSizeInBytes <= (maxMegaBytes * 1000000);
        }

        /// <summary>
        /// Attachments are allowed only when the stored flag for the attachment type equals exactly
        /// 1.
        /// </summary>
        public bool VerifyAttachmentsAllowed()
        {
            return LabRepository.GetStoredFromAtType(10) == 1;
        }

        #region private helper methods

        /// <summary>
        /// Pushes a reload-labs message for one patient to the notification hub. The notification
        /// key is decrypted from the secret in common storage, and the address comes from the
        /// BaseAddress app setting; both are read again on every call. The message joins the
        /// patient id and the ReloadLabs value with "&lt;+&gt;", so patient 42 gives "42&lt;+&gt;"
        /// followed by that value.
        /// </summary>
        private void NotifyAgent(long lPatientId)
        {
            var strNotificationKey = TELLELINEncrypt.AdvancedDecrypt(CommonRepository.GetEncryptedSecret(), null);
            var strAddress = ConfigurationManager.AppSettings.Get("BaseAddress");

            PushNotification.SetUrl(strAddress);
            PushNotification.SetCredentials(strNotificationKey, -1, $":{SignalRDefines.NotificationHub}:");

            var arrMessage = new string[] { $"{lPatientId}<+>{SignalRDefines.ReloadLabs}" };
            PushNotification.Notify(SignalRDefines.NotificationHub, SignalRDefines.NotifyEvent, SignalRDefines.ReloadLabsId, arrMessage);
        }

        /// <summary>
        /// The null check comes first so that the short-circuit stops before any member access. A
        /// validation result from the request, its ApiAudit or its LabOrder marks the whole request
        /// invalid with one generic message.
        /// </summary>
        private void ValidateLabOrderRequest(LabOrderRequest labOrderRequest)
        {
            if (labOrderRequest == null || labOrderRequest.Validate(null).Any() 
                || (labOrderRequest.ApiAudit.Validate(null).Any()) || labOrderRequest.LabOrder.Validate(null).Any())
            {
              throw new ValidationException(Resources.ResourceString.LabOrderRequestInvalid);
            }
        }

        /// <summary>
        /// Expects "application|case|externalId". "App|C1|" has three parts with an empty external
        /// id, so it passes only when externalIdRequired is false. "App|C1" fails because it has
        /// two parts. " App |C1|X" matches calling application "App" because both sides are
        /// trimmed. Parts are tested with IsNullOrEmpty, so a part made only of spaces counts as
        /// present.
        /// </summary>
        private void ValidateExternalKey(string externalKey, bool externalIdRequired, string callingApplication = null, string caseId = null, string externalId = null)
        {
            var externalKeyComponents = externalKey.Split(new char[] { '|' });
            if (externalKeyComponents.Count() != 3 || string.IsNullOrEmpty(externalKeyComponents[0]) || string.IsNullOrEmpty(externalKeyComponents[1]))
            {
                throw new ValidationException(string.Format(Resources.ResourceString.LabOrderInvalidExternalKey, externalKey));
            }

            if (externalIdRequired && string.IsNullOrEmpty(externalKeyComponents[2]))
            {
                throw new ValidationException(string.Format(Resources.ResourceString.LabOrderInvalidExternalKey, externalKey));
            }

            if (!string.IsNullOrEmpty(callingApplication) && !externalKeyComponents[0].Trim().Equals(callingApplication.Trim()))
            {
                throw new ValidationException(string.Format(Resources.ResourceString.LabOrderMismatchExternalKey, externalKey));
            }
        }

        /// <summary>
        /// A patient that is missing or flagged Deleted is reported as not found.
        /// </summary>
        private void ValidatePatient(int patientId)
        {
            var patientDmo = PatientRepository.GetPatient(patientId);
            if (patientDmo == null || patientDmo.Deleted)
            {
                throw new NotFoundException(Resources.ResourceString.PatientNotFound);
            }
        }

        /// <summary>
        /// Records a custom event when a lab item moves out or in. Out means the previous LabOut
        /// was not LabCaseOut and the new one is. In means the previous LabOut was non-zero, the
        /// new one is 0, and DateIn has a value. No event is written for any other transition, for
        /// a provider without a non-zero default practice, or for a practice whose automatic
        /// message setting is absent or 0.
        /// </summary>
        private void SendInOutMessage(short oldLabOut, LabItem newLabItem)
        {
            if (newLabItem == null)
                return;

            CustEvntType eventType;
            //determine event type. If not a valid event type CustEvntType=0(capInvalidEvent) to exit gracefully
            if (oldLabOut != Convert.ToInt16(CustEvntType.LabCaseOut) && newLabItem.LabOut == Convert.ToInt16(CustEvntType.LabCaseOut))
            {
                eventType = CustEvntType.LabCaseOut;
            }
            else if (oldLabOut != 0 && newLabItem.LabOut == 0 && (newLabItem.DateIn.HasValue))
            {
                eventType = CustEvntType.LabCaseIn;
            }
            else
            {
                return;
            }

            /* Determine ProducerDetailie. Provider L-E184 ELAB-1034, ELAB-1035 */
            ProducerDetail providerDmo = UserRepository.GetProviderById(newLabItem.Provider);
            if (providerDmo == null || !providerDmo.DefaultPractice.HasValue || providerDmo.DefaultPractice.Value == 0)
                return; // nothing to do (DefaultPractice is set to 0 by EAPI!ProviderUtilities.AssureProviderDefaultPractice if the organization has no practices at all)

            /* Determine Practice record specific to this provider. L-E185, L-E186 */
            Practice practiceDmo = CommonRepository.GetPractice(providerDmo.DefaultPractice.Value);
            if (practiceDmo == null || !practiceDmo.AutoLabInMsg.HasValue || practiceDmo.AutoLabInMsg.Value == 0)
                return; // nothing to do (feature disabled in setup)

            /* L-E187 */
            CustEvnt eCustEvntLabOrderInOut = new CustEvnt
            {
                EventType = (short)eventType,
                Description = eventType == CustEvntType.LabCaseIn ? "Lab order is in" : "Lab order is out",
                PrimaryTable = LabItem.tableName,
                PrimaryKey = "\"LabOrder\"=\"Key1\", \"Item\"=\"Key2\"",
                Key1 = newLabItem.LabOrder,
                Key2 = newLabItem.Item
            };
            // The event points at the item through Key1, the order id, and Key2, the item number,
            // as the PrimaryKey text describes.
            CommonRepository.InsertCustEvnt(ref eCustEvntLabOrderInOut);
        }

        //Replacement for ELab Function of same name eLabStateChange
        private int GetLabState(int mode, LabOrder newLabOrder, LabItem newLabItem, LabOrder oldLabOrder = null, LabItem oldLabItem = null)
        {
            // Add mode: an item with a non-zero ApprovalUser and order status 2 gives
            // eLabComplete, and with status 1 gives eLabInProgress; anything else gives
            // eLabNotAppl. For example, ApprovalUser 7 with status 1 gives eLabInProgress.
            if (mode == eLab_AddMode)  //eLabAdd
            {
                if ((newLabItem.ApprovalUser != 0) && (newLabOrder.Status == eLabSts_Completed))
                {
                    //Approved & CLOSED
                    return eLabComplete;
                }
                else if ((newLabItem.ApprovalUser != 0) && (newLabOrder.Status == eLabSts_InProgress))
                {
                    //Approved & OPEN
                    return eLabInProgress;
                }
                else
                {
                    //Unapproved
                    return eLabNotAppl;
                }
            }
            else if (mode == eLab_ModifyMode) //eLabValidateAndModify
            {
                // Without a before state no change can be detected, so no note is written.
                if (oldLabOrder == null) return eLabNotAppl;
                // Moving from completed (2) back to in progress (1) is a reopen, whatever the
                // approval user.
                if (oldLabOrder.Status == eLabSts_Completed && newLabOrder.Status == eLabSts_InProgress)
                {
                    return eLabReOpen;
                }
                else if (oldLabOrder.CurrentItem != newLabOrder.CurrentItem || oldLabOrder.Status != newLabOrder.Status)
                {
                    // Reached only when the current item or the status changed; the add-mode rules
                    // then apply. For example, old status 1, new status 2 and ApprovalUser 7 give
                    // eLabComplete. With both unchanged, the result is eLabNotAppl.
                    if ((newLabItem.ApprovalUser != 0) && (newLabOrder.Status == eLabSts_Completed))
                    {
                        //Approved
                        return eLabComplete;
                    }
                    else if ((newLabItem.ApprovalUser != 0) && (newLabOrder.Status == eLabSts_InProgress))
                    {
                        //Approved
                        return eLabInProgress;
                    }
                    else
                    {
                        //Unapproved
                        return eLabNotAppl;
                    }

                } else  return eLabNotAppl;
            }
            else if (mode == eLab_ApprovalMode) //eLabApprove
            {
                // Approval mode looks only at the order status and ignores the item's approval
                // user.
                if (newLabOrder.Status == eLabSts_Completed)
                {
                    return eLabComplete;
                }
                else if(newLabOrder.Status == eLabSts_InProgress)
                {
                    return eLabInProgress;
                }
                else
                {
                    //Unapproved
                    return eLabNotAppl;
                }
            }
            else
            {
                // Any other mode value falls back to the in-progress state.
                return eLabInProgress;
            }
        }

        /// <summary>
        /// Builds "&lt;procedure&gt;: Order &lt;id&gt;, Item &lt;current item&gt;: &lt;phrase&gt;",
        /// with "&lt;N/A&gt;" when no extension is given. For example, procedure "Crown", order 15,
        /// current item 2 and eLabComplete give "Crown: Order 15, Item 2: eLab is Completed". A
        /// state without a phrase, such as eLabNotAppl, returns an empty string.
        /// </summary>
        private string GetLabNoteString(int labState, LabOrder newLabOrder, LabItem newLabItem,  LabOExt newLabOExt)
        {
            var strText = "";
            var strLabText = $"{(newLabOExt != null ? newLabOExt.ProcedureDescription : "<N/A>")}: Order {newLabOrder.Id}, Item {newLabOrder.CurrentItem}";
            if (labState == eLabInProgress)
            {
                 strText = $"{strLabText}: eLab is In-Progress";
            }
            else if (labState == eLabComplete)
            {
                strText = $"{strLabText}: eLab is Completed";
            }
            else if (labState == eLabRedo)
            {
                strText = $"{strLabText}: eLab needs to be Redone";
            }
            else if (labState == eLabReOpen)
            {
                strText = $"{strLabText}: Reopen of completed eLab Order";
            }

            return strText;
        }

        /// <summary>
        /// Writes a patient note for a lab state unless an early exit applies: no applicable state,
        /// no provider or default practice, the practice switch for this state is absent or 0, or
        /// there is no Patient2 id. The note is a Notes2 row of type 2 that points at the order
        /// through OtherId; it is written by the order's user and approved by the item's approval
        /// user.
        /// </summary>
        private void AddLabNotes(int LabState, LabOrder newLabOrder, LabItem newLabItem, LabOExt newLabOExt)
        {
            if (LabState == eLabNotAppl)
                return;

            /* Determine ProducerDetail ie. Provider L-E184 ELAB-1034, ELAB-1035 */
            ProducerDetail providerDmo = UserRepository.GetProviderById(newLabItem.Provider);
            if (providerDmo == null || !providerDmo.DefaultPractice.HasValue || providerDmo.DefaultPractice.Value == 0)
                return; // nothing to do (DefaultPractice is set to 0 by EAPI!ProviderUtilities.AssureProviderDefaultPractice if the organization has no practices at all)

            /* Determine Practice record specific to this provider. L-E185, L-E186, L-E188, L-E189 */
            Practice practiceDmo = CommonRepository.GetPractice(providerDmo.DefaultPractice.Value);
            // Each of the four states has its own practice switch, and a null switch counts as
            // off, so one state can produce notes while another stays silent.
            if (practiceDmo == null ||
                (LabState == eLabInProgress && (!practiceDmo.AutoLabNoteInProg.HasValue || practiceDmo.AutoLabNoteInProg.Value == 0)) ||
                (LabState == eLabComplete && (!practiceDmo.AutoLabNoteComplete.HasValue || practiceDmo.AutoLabNoteComplete.Value == 0)) ||
                (LabState == eLabRedo && (!practiceDmo.AutoLabNoteRedo.HasValue || practiceDmo.AutoLabNoteRedo.Value == 0)) ||
                (LabState == eLabReOpen && (!practiceDmo.AutoLabNoteReopen.HasValue || practiceDmo.AutoLabNoteReopen.Value == 0)))
                return; // nothing to do               
            /* L-E185, L-E186, L-E188, L-E189*/          
            int ptId = PatientRepository.GetPatient2Id(newLabOrder.Patient);
            // The note is keyed by the Patient2 id rather than the patient id; 0 means no such
            // record, so nothing is written.
            if (ptId == 0)
                return;

            var labTrxDesc = GetLabNoteString(LabState, newLabOrder, newLabItem, newLabOExt);
            Notes2 notes2Dmo = new Notes2
            {
                PId = ptId, //eql to Patient2.PId="Patient2 Key" element in PATIENT2.xml
                ModifiedDateTime = DateTimeOffset.Now,
                TxId = 0,
                Site = 0, //SiteId NA in axium
                Text = labTrxDesc,
                User = newLabOrder.User,
                Status = 0,
                Phase = "",
                Seq = 0,
                Custom1 = "", //eql to "SubOrderExternalId=" & Ex.AccessionNumber & vbLf
                Custom2 = "", //eql to "ABNORMAL=" & IIf(Ex.IsAbnormalFlag, "1", "0") & vbLf
                AppUser = newLabItem.ApprovalUser,
                AppDate = DateTimeOffset.Now.Date,
                Code = "",
                Type = 2, //eql to iOtr[cnt].OTR = NT_OTRTYPE_LABORDER
                OtherId = newLabOrder.Id, //eql to string.Format("Lab2Key=999999{0}", iOtr(cnt).orderid);
                Module = 0,
                SectionNo = 0,
                Date = DateTime.Today,
                DeletionDate = null,
                OrigId = 0,
                AddDateTime = DateTimeOffset.Now,
                IsTemplate = 0
            };
            CommonRepository.InsertNotes2(ref notes2Dmo);
        }
        #endregion
    }
}
