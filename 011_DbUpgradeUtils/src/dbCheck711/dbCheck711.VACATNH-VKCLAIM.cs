/*
 * Builds fixed, in-memory schema descriptions for five tables, one class per table, each filled
 * entirely in its constructor. Every constructor first fills a column list, then an index list,
 * then a table record that points at both lists, and GetTableDefn returns that record. Columns are
 * laid out back to back: each starts two positions after the previous one ends, and lRecSize is
 * the last column's end plus two. Index keys name their columns by siColId, and the table record
 * picks its primary index by zero-based position in the index list.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck711
{
/// <summary>
/// Describes the VACATNH table: 17 columns and three indexes, one of which is flagged primary. Each
/// instance builds its own lists, so two instances never share them.
/// </summary>
public class VACATNH
{
    /// <summary>
    /// Columns are listed in siColId order, and lEndPos is lBegPos + lMaxLen, e.g. Provider 20 + 11
    /// = 31, with the next column starting at 33. For siType 96 and 1 columns here, lMaxLen is
    /// lPrec + 1 (10 gives 11, 30 gives 31), while siType 2 and 12 columns take 8.
    /// </summary>
    public List<stHdrOO4Ocol> VACATNH_col
    { get; set; }

    /// <summary>
    /// The numbers in siColIdxId are siColId values, not list positions, so VACATNH_VACASET's { 14
    /// } means the VacaSet column.
    /// </summary>
    public List<stHdrOO4Oindex> VACATNH_idx
    { get; set; }

    /// <summary>
    /// The record holds the same list objects as the two properties above. Changes made inside
    /// those lists show through it, but assigning a new list to a property does not.
    /// </summary>
    public stHdrOO4Otbl VACATNH_tab
    { get; set; }

    /// <summary>
    /// Nothing is recomputed here. The caller gets whatever VACATNH_tab holds at the time of the
    /// call.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return VACATNH_tab;
    }

    /// <summary>
    /// The order matters. The column and index lists must exist before the table record is
    /// initialised, because the record reads the property values at that moment and would otherwise
    /// hold null.
    /// </summary>
    public VACATNH()
    {
      VACATNH_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol(){ siColId = 1, szName = "VacatnH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11},
        new stHdrOO4Ocol(){ siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31},
        new stHdrOO4Ocol(){ siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 6, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 7, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 8, szName = "User", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 9, szName = "Type", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 10, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 116, lEndPos = 147, lMaxLen = 31},
        new stHdrOO4Ocol(){ siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 13, szName = "Color", siType = 2, lPrec = 10, lBegPos = 169, lEndPos = 177, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 14, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 179, lEndPos = 187, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 15, szName = "SetException", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 16, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 17, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 209, lEndPos = 217, lMaxLen = 8}
      };

      // Only VACATNH_PRIMARY has siPrimary and siUnique set. The other two indexes are marked
      // non-unique.
      VACATNH_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          // lKeyLen is the sum of each key column's lMaxLen plus two. Id has lMaxLen 8, giving 10.
          szTableName = "VACATNH",
          siIdxId = 1,
          szName = "VACATNH_ID",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new Int16[] { 2 }
        }, // index 1
        new stHdrOO4Oindex
        {
          szTableName = "VACATNH",
          siIdxId = 2,
          szName = "VACATNH_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new Int16[] { 1 }
        }, // index 2
        new stHdrOO4Oindex
        {
          szTableName = "VACATNH",
          siIdxId = 3,
          szName = "VACATNH_VACASET",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new Int16[] { 14 }
        } // index 3
      };

      // siNumCol 17 and siNumIdx 3 are written by hand to match the list counts, so adding a
      // column or index means updating them. lRecSize 219 is Color's... rather AvailableClinic's
      // end of 217 plus two. siPrimaryIdx 1 selects the second list entry, VACATNH_PRIMARY with
      // siIdxId 2.
      VACATNH_tab = new stHdrOO4Otbl()
      {
        szTableName = "VACATNH",
        siNumCol = 17,
        lRecSize = 219,
        lBufSize = 298,
        pColumn = VACATNH_col,
        siNumIdx = 3,
        siPrimaryIdx = 1,
        pIndex = VACATNH_idx
      };

    }
  }
/// <summary>
/// Describes the VENDOR table: 20 columns and a single primary index on the Vendor column.
/// </summary>
public class VENDOR
{
    /// <summary>
    /// Comment is the widest column. Its lPrec of 4000 gives lMaxLen 4001, spanning 402 to 4403,
    /// which pushes every later column past position 4400.
    /// </summary>
    public List<stHdrOO4Ocol> VENDOR_col
    { get; set; }

    public List<stHdrOO4Oindex> VENDOR_idx
    { get; set; }

    public stHdrOO4Otbl VENDOR_tab
    { get; set; }

    /// <summary>
    /// Returns the record built by the constructor, with nothing recomputed.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
      return VENDOR_tab;
    }

    public VENDOR()
    {
      VENDOR_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol(){ siColId = 1, szName = "Vendor", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51},
        new stHdrOO4Ocol(){ siColId = 3, szName = "Address1", siType = 1, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31},
        new stHdrOO4Ocol(){ siColId = 4, szName = "Address2", siType = 1, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31},
        new stHdrOO4Ocol(){ siColId = 5, szName = "City", siType = 1, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25},
        new stHdrOO4Ocol(){ siColId = 6, szName = "Province", siType = 1, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7},
        new stHdrOO4Ocol(){ siColId = 7, szName = "Postal", siType = 1, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16},
        new stHdrOO4Ocol(){ siColId = 8, szName = "AddressOther", siType = 1, lPrec = 15, lBegPos = 183, lEndPos = 199, lMaxLen = 16},
        new stHdrOO4Ocol(){ siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 201, lEndPos = 206, lMaxLen = 5},
        new stHdrOO4Ocol(){ siColId = 10, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 208, lEndPos = 217, lMaxLen = 9},
        new stHdrOO4Ocol(){ siColId = 11, szName = "Salesman", siType = 1, lPrec = 50, lBegPos = 219, lEndPos = 270, lMaxLen = 51},
        new stHdrOO4Ocol(){ siColId = 12, szName = "SalesArea", siType = 96, lPrec = 4, lBegPos = 272, lEndPos = 277, lMaxLen = 5},
        new stHdrOO4Ocol(){ siColId = 13, szName = "SalesPhone", siType = 96, lPrec = 8, lBegPos = 279, lEndPos = 288, lMaxLen = 9},
        new stHdrOO4Ocol(){ siColId = 14, szName = "SalesExt", siType = 1, lPrec = 6, lBegPos = 290, lEndPos = 297, lMaxLen = 7},
        new stHdrOO4Ocol(){ siColId = 15, szName = "SalesEMail", siType = 1, lPrec = 100, lBegPos = 299, lEndPos = 400, lMaxLen = 101},
        new stHdrOO4Ocol(){ siColId = 16, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 402, lEndPos = 4403, lMaxLen = 4001},
        new stHdrOO4Ocol(){ siColId = 17, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4405, lEndPos = 4413, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 18, szName = "SalesOthArea", siType = 96, lPrec = 4, lBegPos = 4415, lEndPos = 4420, lMaxLen = 5},
        new stHdrOO4Ocol(){ siColId = 19, szName = "SalesOthPhone", siType = 96, lPrec = 8, lBegPos = 4422, lEndPos = 4431, lMaxLen = 9},
        new stHdrOO4Ocol(){ siColId = 20, szName = "SalesOthLoc", siType = 96, lPrec = 8, lBegPos = 4433, lEndPos = 4442, lMaxLen = 9}
      };

      // The only index is the primary one. Its key length is 10: the 8-wide Vendor column plus
      // two.
      VENDOR_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          szTableName = "VENDOR",
          siIdxId = 1,
          szName = "VENDOR_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new Int16[] { 1 }
        } // index 1
      };

      // lRecSize 4444 is SalesOthLoc's end of 4442 plus two. With one index, siPrimaryIdx is 0,
      // the first list position.
      VENDOR_tab = new stHdrOO4Otbl()
      {
        szTableName = "VENDOR",
        siNumCol = 20,
        lRecSize = 4444,
        lBufSize = 4482,
        pColumn = VENDOR_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = VENDOR_idx
      };

    }
  }
/// <summary>
/// Describes the VISITFEE table: three columns with a two-column primary key.
/// </summary>
public class VISITFEE
{
    public List<stHdrOO4Ocol> VISITFEE_col
    { get; set; }

    public List<stHdrOO4Oindex> VISITFEE_idx
    { get; set; }

    public stHdrOO4Otbl VISITFEE_tab
    { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return VISITFEE_tab;
    }

    public VISITFEE()
    {
      // ProdType has siType 96 and lPrec 1, so its lMaxLen is 2. VisitFee has lPrec 0 but still
      // occupies 8 positions, like the other siType 2 column.
      VISITFEE_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol(){ siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2},
        new stHdrOO4Ocol(){ siColId = 3, szName = "VisitFee", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8}
      };

      VISITFEE_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          // This is a composite key over PolIns and ProdType. Adding (8 + 2) and (2 + 2) gives
          // lKeyLen 14, and siFldsInKey 2 matches the length of siColIdxId.
          szTableName = "VISITFEE",
          siIdxId = 1,
          szName = "VISITFEE_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 14,
          siColIdxId = new Int16[] { 1, 2 }
        } // index 1
      };

      // lRecSize 24 is VisitFee's end of 22 plus two. The single index sits at position 0.
      VISITFEE_tab = new stHdrOO4Otbl()
      {
        szTableName = "VISITFEE",
        siNumCol = 3,
        lRecSize = 24,
        lBufSize = 26,
        pColumn = VISITFEE_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = VISITFEE_idx
      };

    }
  }
/// <summary>
/// Describes the VKBATCH table: 20 columns, a non-unique index on Batch and a primary index on
/// VKBatch.
/// </summary>
public class VKBATCH
{
    public List<stHdrOO4Ocol> VKBATCH_col
    { get; set; }

    public List<stHdrOO4Oindex> VKBATCH_idx
    { get; set; }

    public stHdrOO4Otbl VKBATCH_tab
    { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return VKBATCH_tab;
    }

    public VKBATCH()
    {
      // MZ302CONTENT is the only siType 112 column, and its lMaxLen of 484 does not follow the
      // lPrec + 1 pattern. It fills positions 433 to 917, so LoadAudit starts at 919. PmtFileName
      // follows the usual rule: lPrec 255 gives lMaxLen 256.
      VKBATCH_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol(){ siColId = 1, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 2, szName = "Batch", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16},
        new stHdrOO4Ocol(){ siColId = 3, szName = "DateFrom", siType = 12, lPrec = 1, lBegPos = 28, lEndPos = 36, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 4, szName = "DateTo", siType = 12, lPrec = 1, lBegPos = 38, lEndPos = 46, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 5, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 6, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 58, lEndPos = 65, lMaxLen = 7},
        new stHdrOO4Ocol(){ siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 8, szName = "BatchDate", siType = 12, lPrec = 1, lBegPos = 77, lEndPos = 85, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 9, szName = "ClaimsTotal", siType = 2, lPrec = 0, lBegPos = 87, lEndPos = 95, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 10, szName = "PmtGrantedAmt", siType = 2, lPrec = 0, lBegPos = 97, lEndPos = 105, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 11, szName = "InsPaymentRef", siType = 1, lPrec = 24, lBegPos = 107, lEndPos = 132, lMaxLen = 25},
        new stHdrOO4Ocol(){ siColId = 12, szName = "PaymentDate", siType = 12, lPrec = 1, lBegPos = 134, lEndPos = 142, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 13, szName = "BatchErrCd1", siType = 96, lPrec = 4, lBegPos = 144, lEndPos = 149, lMaxLen = 5},
        new stHdrOO4Ocol(){ siColId = 14, szName = "BatchErrCd2", siType = 96, lPrec = 4, lBegPos = 151, lEndPos = 156, lMaxLen = 5},
        new stHdrOO4Ocol(){ siColId = 15, szName = "BatchErrCd3", siType = 96, lPrec = 4, lBegPos = 158, lEndPos = 163, lMaxLen = 5},
        new stHdrOO4Ocol(){ siColId = 16, szName = "Status", siType = 2, lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 17, szName = "PmtFileName", siType = 1, lPrec = 255, lBegPos = 175, lEndPos = 431, lMaxLen = 256},
        new stHdrOO4Ocol(){ siColId = 18, szName = "MZ302CONTENT", siType = 112, lPrec = 1, lBegPos = 433, lEndPos = 917, lMaxLen = 484},
        new stHdrOO4Ocol(){ siColId = 19, szName = "LoadAudit", siType = 2, lPrec = 10, lBegPos = 919, lEndPos = 927, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 20, szName = "ProcessAudit", siType = 2, lPrec = 10, lBegPos = 929, lEndPos = 937, lMaxLen = 8}
      };

      VKBATCH_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          // VKBATCH_BATCH is keyed on Batch, whose lMaxLen is 16, so lKeyLen is 16 + 2 = 18.
          szTableName = "VKBATCH",
          siIdxId = 1,
          szName = "VKBATCH_BATCH",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 18,
          siColIdxId = new Int16[] { 2 }
        }, // index 1
        new stHdrOO4Oindex
        {
          szTableName = "VKBATCH",
          siIdxId = 2,
          szName = "VKBATCH_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new Int16[] { 1 }
        } // index 2
      };

      // The primary index is listed second, so siPrimaryIdx is 1. lRecSize 939 follows from
      // ProcessAudit ending at 937.
      VKBATCH_tab = new stHdrOO4Otbl()
      {
        szTableName = "VKBATCH",
        siNumCol = 20,
        lRecSize = 939,
        lBufSize = 1002,
        pColumn = VKBATCH_col,
        siNumIdx = 2,
        siPrimaryIdx = 1,
        pIndex = VKBATCH_idx
      };

    }
  }
/// <summary>
/// Describes the VKCLAIM table: ten columns and three indexes. Its VKBatch column has the same
/// name, type and width as the VKBATCH table's first column.
/// </summary>
public class VKCLAIM
{
    public List<stHdrOO4Ocol> VKCLAIM_col
    { get; set; }

    public List<stHdrOO4Oindex> VKCLAIM_idx
    { get; set; }

    public stHdrOO4Otbl VKCLAIM_tab
    { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
      return VKCLAIM_tab;
    }

    public VKCLAIM()
    {
      // The columns end at 89. Date is the only siType 12 column here, and each of the three
      // PatErrCd columns takes lMaxLen 5 from lPrec 4.
      VKCLAIM_col = new List<stHdrOO4Ocol>()
      {
        new stHdrOO4Ocol(){ siColId = 1, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 6, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
        new stHdrOO4Ocol(){ siColId = 8, szName = "PatErrCd1", siType = 96, lPrec = 4, lBegPos = 70, lEndPos = 75, lMaxLen = 5},
        new stHdrOO4Ocol(){ siColId = 9, szName = "PatErrCd2", siType = 96, lPrec = 4, lBegPos = 77, lEndPos = 82, lMaxLen = 5},
        new stHdrOO4Ocol(){ siColId = 10, szName = "PatErrCd3", siType = 96, lPrec = 4, lBegPos = 84, lEndPos = 89, lMaxLen = 5}
      };

      // VKCLAIM_TRX has a three-column key over Type, Id and InsNumber, each 8 wide. That gives
      // lKeyLen 3 × (8 + 2) = 30, and siFldsInKey 3 matches the length of its siColIdxId array.
      VKCLAIM_idx = new List<stHdrOO4Oindex>()
      {
        new stHdrOO4Oindex
        {
          // VKCLAIM_BATCH is keyed on column 2, VKBatch, so lKeyLen is 8 + 2 = 10.
          szTableName = "VKCLAIM",
          siIdxId = 1,
          szName = "VKCLAIM_BATCH",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new Int16[] { 2 }
        }, // index 1
        new stHdrOO4Oindex
        {
          szTableName = "VKCLAIM",
          siIdxId = 2,
          szName = "VKCLAIM_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new Int16[] { 1 }
        }, // index 2
        new stHdrOO4Oindex
        {
          szTableName = "VKCLAIM",
          siIdxId = 3,
          szName = "VKCLAIM_TRX",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 3,
          lKeyLen = 30,
          siColIdxId = new Int16[] { 3, 4, 5 }
        } // index 3
      };

      // siPrimaryIdx 1 selects VKCLAIM_PRIMARY, the second entry. lRecSize 91 is PatErrCd3's end
      // of 89 plus two, and siNumCol and siNumIdx again mirror the list counts.
      VKCLAIM_tab = new stHdrOO4Otbl()
      {
        szTableName = "VKCLAIM",
        siNumCol = 10,
        lRecSize = 91,
        lBufSize = 130,
        pColumn = VKCLAIM_col,
        siNumIdx = 3,
        siPrimaryIdx = 1,
        pIndex = VKCLAIM_idx
      };

    }
  }
}
