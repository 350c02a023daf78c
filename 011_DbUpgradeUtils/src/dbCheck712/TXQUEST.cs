/*
 * Describes the TXQUEST table as data: ten columns laid out in a 118-byte record and one unique
 * primary index on the TxQuest column. The constructor builds the column list, then the index
 * list, then the table record that references both, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// ReSharper disable RedundantAttributeUsageProperty
// ReSharper disable UnusedMember.Global
#pragma warning disable CS0219
#pragma warning disable CS0169
#pragma warning disable IDE0051 // Remove unused private members

namespace DbUpgradeUtils.dbCheck712
{
  public class TXQUEST
  {
    public List<stHdrOO4Ocol> TXQUEST_col { get; set; }
    public List<stHdrOO4Oindex> TXQUEST_idx { get; set; }
    public stHdrOO4Otbl TXQUEST_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() { return TXQUEST_tab; }

    /// <summary>
    /// The column and index lists must exist before the table record is built, since the record
    /// takes their references at that moment and would otherwise hold null.
    /// </summary>
    public TXQUEST()
    {
      TXQUEST_col = new List<stHdrOO4Ocol>
      {
        new stHdrOO4Ocol
        {
          // Offsets follow the two-byte-gap rule: Heading (siType 96, lPrec 12) takes 13 bytes
          // from 30 to 43, so Question starts at 45; each siType 2 column takes 8 bytes.
          siColId = 1,
          szName = "TxQuest",
          siType = 2,
          lPrec = 10,
          lBegPos = 0,
          lEndPos = 8,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 2,
          szName = "Module",
          siType = 2,
          lPrec = 5,
          lBegPos = 10,
          lEndPos = 18,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 3,
          szName = "Item",
          siType = 2,
          lPrec = 5,
          lBegPos = 20,
          lEndPos = 28,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 4,
          szName = "Heading",
          siType = 96,
          lPrec = 12,
          lBegPos = 30,
          lEndPos = 43,
          lMaxLen = 13
        },
        new stHdrOO4Ocol
        {
          siColId = 5,
          szName = "Question",
          siType = 1,
          lPrec = 20,
          lBegPos = 45,
          lEndPos = 66,
          lMaxLen = 21
        },
        new stHdrOO4Ocol
        {
          siColId = 6,
          szName = "ResponseType",
          siType = 2,
          lPrec = 5,
          lBegPos = 68,
          lEndPos = 76,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 7,
          szName = "RespList",
          siType = 2,
          lPrec = 10,
          lBegPos = 78,
          lEndPos = 86,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 8,
          szName = "RespCode",
          siType = 2,
          lPrec = 5,
          lBegPos = 88,
          lEndPos = 96,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 9,
          szName = "Inactive",
          siType = 2,
          lPrec = 5,
          lBegPos = 98,
          lEndPos = 106,
          lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
          siColId = 10,
          szName = "Width",
          siType = 2,
          lPrec = 5,
          lBegPos = 108,
          lEndPos = 116,
          lMaxLen = 8
        }
      };

      TXQUEST_idx = new List<stHdrOO4Oindex>();
      // Single-column key on siColId 1 with lKeyLen 10, the same key length used for 8-byte id
      // columns in the other tables.
      TXQUEST_idx.Add(new stHdrOO4Oindex
      {
        szTableName = "TXQUEST",
        siIdxId = 1,
        szName = "TXQUEST_PRIMARY",
        siPrimary = 1,
        siUnique = 1,
        siFldsInKey = 1,
        lKeyLen = 10,
        siColIdxId = new short[] { 1 }
      });
      // lRecSize 118 is Width's lEndPos 116 plus 2; siNumCol 10 and siNumIdx 1 are hand-kept
      // counts of the two lists.
      TXQUEST_tab = new stHdrOO4Otbl
      {
        szTableName = "TXQUEST",
        siNumCol = 10,
        lRecSize = 118,
        lBufSize = 162,
        pColumn = TXQUEST_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = TXQUEST_idx
      };
    }
  }
}
