/*
 * Describes the PAYPLAN table as plain data. The constructor fills a list of 22 column
 * descriptors, then a list of three index descriptors, then a table descriptor that takes both
 * lists along with counts and sizes that follow from them. GetTableDefn hands that table
 * descriptor back, so a caller only needs to construct the class and call it. Column offsets, key
 * lengths and the record size are tied together by fixed arithmetic, so editing one column means
 * re-checking the offsets after it, any key that uses it, and the table's sizes.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Holds one table definition in three public properties, all set in the constructor and not
    /// changed by any other code in this class.
    /// </summary>
    public class PAYPLAN
    {
    /// <summary>
    /// Column descriptors in siColId order from 1 to 22, so the column that an index names by
    /// siColId sits at list position siColId minus one.
    /// </summary>
    public List<stHdrOO4Ocol> PAYPLAN_col { get; set; }
    /// <summary>
    /// Index descriptors in siIdxId order; the primary key is the second entry, which is why the
    /// table descriptor's siPrimaryIdx is 1.
    /// </summary>
    public List<stHdrOO4Oindex> PAYPLAN_idx { get; set; }
    /// <summary>
    /// The descriptor returned by GetTableDefn, assembled last in the constructor from the two
    /// lists above.
    /// </summary>
    public stHdrOO4Otbl PAYPLAN_tab { get; set; }

      /// <summary>
      /// Returns the stored descriptor without rebuilding it, so each call gives whatever
      /// PAYPLAN_tab holds at that moment, including a value assigned later through its public
      /// setter.
      /// </summary>
      public stHdrOO4Otbl GetTableDefn()
      {
        return PAYPLAN_tab;
      }

      /// <summary>
      /// The order is columns, then indexes, then the table descriptor. The descriptor has to come
      /// last because pColumn and pIndex take the two list properties, and those are still null
      /// until they are assigned.
      /// </summary>
      public PAYPLAN()
      {

        // Each column runs from lBegPos to lEndPos, and lMaxLen equals the difference. The next
        // column starts two positions after the previous lEndPos: PlanId spans 0 to 8, so Patient
        // starts at 10. The wide Comment column (130 to 231, lMaxLen 101) pushes everything after
        // it along, so Status begins at 233 rather than 140.
        PAYPLAN_col = new List<stHdrOO4Ocol>()
                {
                    new stHdrOO4Ocol()
                    {
                        // siColId runs 1 to 22 in list order without gaps. Comment, the only
                        // siType 96 column here, has lMaxLen equal to lPrec plus one (101); every
                        // other column is 8 wide.
                        siColId = 1,
                        szName = "PlanId",		// Payment Plan / Case Identifier (Case No)
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 2,
                        szName = "Patient",		// Patient identifier (Case Patient)
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3,
                        szName = "Family",		// Family identifier (Patient)
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 4,
                        szName = "Type",		// Case Experience Rating
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 30,
                        lEndPos = 38,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 5,
                        szName = "Total",		// Total contract charges (Depreciated - use PolSch instead)
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 40,
                        lEndPos = 48,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 6,
                        szName = "InitialFee",		// Initial installment amount
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 50,
                        lEndPos = 58,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 7,
                        szName = "InitialDate",		// Initial installment due date
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 60,
                        lEndPos = 68,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 8,
                        szName = "Period",		// Regular installment period in months
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 70,
                        lEndPos = 78,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 9,
                        szName = "RegularStart",		// Regular installment start date
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 80,
                        lEndPos = 88,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 10,
                        szName = "RegularFee",		// Regular installment fee
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 90,
                        lEndPos = 98,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 11,
                        szName = "RegularCount",		// Regular installment count
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 100,
                        lEndPos = 108,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 12,
                        szName = "FinalFee",		// Final installment amount
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 110,
                        lEndPos = 118,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 13,
                        szName = "FinalDate",		// Final installment due date
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 120,
                        lEndPos = 128,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 14,
                        szName = "Comment",		// Comments
                        siType = 96,
                        lPrec = 100,
                        lBegPos = 130,
                        lEndPos = 231,
                        lMaxLen = 101
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 15,
                        szName = "Status",		// Payment plan status
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 233,
                        lEndPos = 241,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 16,
                        szName = "ClosingBalance",		// Remaining balance when plan is closed
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 243,
                        lEndPos = 251,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 17,
                        szName = "RespId",		// Responsible party (Case Patient - if 0, patientId is responsible)
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 253,
                        lEndPos = 261,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 18,
                        szName = "CreationDate",		// Creation date
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 263,
                        lEndPos = 271,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 19,
                        szName = "Contract",		// Case Admin Contract
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 273,
                        lEndPos = 281,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 20,
                        szName = "Audit",		// Audit trail
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 283,
                        lEndPos = 291,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 21,
                        szName = "VisitLimit",		// Maximum visits for interest free balance
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 293,
                        lEndPos = 301,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 22,
                        szName = "RegularSch",		// Interest schedule for regular installments
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 303,
                        lEndPos = 311,
                        lMaxLen = 8
                    }

                };
        // The list starts empty and is filled by three Add calls, so the order of the calls fixes
        // each entry's position; siIdxId follows that order from 1 to 3.
        PAYPLAN_idx = new List<stHdrOO4Oindex>();
        // Non-unique single-column key on Family (siColId 3). lKeyLen 10 is that column's lMaxLen
        // of 8 plus 2, the same spacing used between columns in the layout.
        PAYPLAN_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PAYPLAN",
          siIdxId = 1,
          szName = "PAYPLAN_FAMILY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[] {3}
        });
        // Primary and unique key on PlanId (siColId 1). It is at list position 1, which is the
        // siPrimaryIdx given below, so moving this Add call means changing siPrimaryIdx as well.
        PAYPLAN_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PAYPLAN",
          siIdxId = 2,
          szName = "PAYPLAN_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[] {1}
        });
        // Non-unique key on RespId (siColId 17), so several plans may carry the same RespId value.
        PAYPLAN_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PAYPLAN",
          siIdxId = 3,
          szName = "PAYPLAN_RESPID",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 1,
          lKeyLen = 10,
          siColIdxId = new short[] {17}
        });

        // siNumCol 22 and siNumIdx 3 repeat the sizes of the two lists and must change with them.
        // lRecSize 313 is the last column's lEndPos of 311 plus 2. lBufSize is set as its own
        // value and is not derived from anything in this file.
        PAYPLAN_tab = new stHdrOO4Otbl()
        {
          szTableName = "PAYPLAN",
          siNumCol = 22,
          lRecSize = 313,
          lBufSize = 434,
          pColumn = PAYPLAN_col,
          siNumIdx = 3,
          siPrimaryIdx = 1,
          pIndex = PAYPLAN_idx
        };
        
      }
    }
}
