/*
 * Maps lab orders between the service's contract and the LABORDER, LABITEM, LABOEXT and LABOTRX
 * row objects. Reading flattens an order, its live current item and its external row into one
 * contract. Writing splits a contract into a new order, its first item and its external row,
 * stamped with the audit's user, in the shape ILabRepository.AddLabOrder takes. The Create methods
 * leave ids at their defaults for the repository to fill in, and CreateLabOTrxes needs an order
 * that already has its id.
 */
using DataModel.DataTransferObject.Common;
using OraDbContext.EHR;
using System;
using System.Collections.Generic;
using System.Linq;
using LabOrderDto = DataModel.DataTransferObject.EHR.Lab.LabOrder;

namespace Connect.Service.Assembler
{
    /// <summary>
    /// Turns lab order contracts into database rows and back.
    /// </summary>
    public static class LabOrderAssembler
    {
        /// <summary>
        /// One contract per order, from the order's current live item and its extension.
        /// </summary>
        public static IEnumerable<LabOrderDto> ToLabOrderDto(IEnumerable<LabOrder> labOrders)
        {
            // A null list gives an empty result, and the Select is lazy, so items are picked only
            // when the result is enumerated. Example: an order with CurrentItem 2, whose item 1
            // was deleted by a redo and whose item 2 is live, maps from item 2. When no live item
            // matches, the item passed on is null.
            return (labOrders ?? Enumerable.Empty<LabOrder>()).Select(order => ToLabOrderDto(order,
                order.LabItems?.FirstOrDefault(item => item.Deleted == 0 && item.Item == order.CurrentItem),
                order.LabOExts));
        }

        public static LabOrderDto ToLabOrderDto(LabOrder labOrder, LabItem labItem, LabOExt labOExt)
        {
            // When the item or extension is missing, ProviderId and ApprovalUserId fall back to 0,
            // and Description, DateIn and ProcedureDescription fall back to null.
            return new LabOrderDto
            {
                Id = labOrder.Id,
                PatientId = labOrder.Patient,
                CaseId = labOrder.CaseId,
                ExternalId = labOrder.ExternalId,
                Status = labOrder.Status,
                LabOut = labOrder.LabOut,
                CurrentItem = labOrder.CurrentItem,
                DateOut = labOrder.DateOut,
                DateClosed = labOrder.CompletionDate,
                ProviderId = labItem?.Provider ?? 0,
                ApprovalUserId = labItem?.ApprovalUser ?? 0,
                Description = labItem?.Text,
                DateIn = labItem?.DateIn,
                ProcedureDescription = labOExt?.ProcedureDescription,
            };
        }

        public static LabOrder CreateLabOrderDmo(LabOrderDto labOrder, ApiAudit apiAudit)
        {
            // CurrentItem is 1 to match the Item number that CreateLabItemDmo gives the first
            // item; Id stays unset until the insert.
            return new LabOrder
            {
                Patient = labOrder.PatientId,
                CallingApplication = apiAudit.CallingApplication,
                CaseId = labOrder.CaseId,
                ExternalId = labOrder.ExternalId,
                CurrentItem = 1,
                Status = labOrder.Status,
                LabOut = labOrder.LabOut,
                CompletionDate = labOrder.DateClosed,
                DateOut = labOrder.DateOut,
                User = apiAudit.UserId,
            };
        }

        public static LabItem CreateLabItemDmo(LabOrderDto labOrder, ApiAudit apiAudit)
        {
            // ApprovalDate is today only for an approver id above 0, so an id of 0 leaves the item
            // with no approval date. LabOrder is set later from the new order's id.
            return new LabItem
            {
                Item = 1,
                Provider = (int)labOrder.ProviderId,
                Date = DateTime.Today,
                Text = labOrder.Description,
                LabOut = labOrder.LabOut,
                DateIn = labOrder.DateIn,
                DateOut = labOrder.DateOut,
                User = apiAudit.UserId,
                ApprovalUser = (int)labOrder.ApprovalUserId,
                ApprovalDate = labOrder.ApprovalUserId > 0 ? DateTime.Today : (DateTime?)null,
            };
        }

        public static LabOExt CreateLabOExtDmo(LabOrderDto labOrder, ApiAudit apiAudit)
        {
            return new LabOExt
            {
                ProcedureDescription = labOrder.ProcedureDescription,
            };
        }

        /// <summary>
        /// The order's own copy of each treatment that waited for it.
        /// </summary>
        public static IEnumerable<LabOTrx> CreateLabOTrxes(LabOrder labOrder, IEnumerable<LabTTrx> labTTrxes)
        {
            // The order's Id must already be set. The Select is lazy, so the rows are built only
            // when the result is enumerated.
            return labTTrxes.Select(trx => new LabOTrx { LabOrder = labOrder.Id, Trx = trx.Trx });
        }
    }
}
