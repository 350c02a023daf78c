/*
 * Builds a fixed description of the PAYPLAN table in its constructor. It has 22 column records,
 * each with an id, name, type code, precision and byte span. It has three index records that refer
 * to columns by siColId, and a table record that ties both lists together with the record and
 * buffer sizes. GetTableDefn hands back that table record. Every value is a literal and nothing is
 * computed at run time, so counts, offsets and key lengths must be kept consistent by hand
 * whenever a column or index changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
public class PAYPLAN
{
    /// <summary>
    /// Columns in siColId order; this same list object is later placed in the table record's
    /// pColumn, so a change made through either one shows in both.
    /// </summary>
    public List<stHdrOO4Ocol> PAYPLAN_col { get; set; }
    /// <summary>
    /// Filled at the end of the constructor from a local list of the same name; it shares that list
    /// object with the table record's pIndex.
    /// </summary>
    public List<stHdrOO4Oindex> PAYPLAN_idx { get; set; }
    /// <summary>
    /// Built last in the constructor, because it holds references to the column and index lists,
    /// which must already exist.
    /// </summary>
    public stHdrOO4Otbl PAYPLAN_tab { get; set; }

    /// <summary>
    /// Returns the one instance built by the constructor rather than a new copy, so every caller
    /// gets the same object and sees any change another caller makes to it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return PAYPLAN_tab;
    }

    public PAYPLAN()
    {
        // The layout rule kept by every column is lEndPos = lBegPos + lMaxLen, with the next
        // column starting 2 bytes after the previous lEndPos. For example, PlanId spans 0..8 and
        // Patient starts at 10. Comment spans 130..231 (130 + 101), so Status starts at 233.
        PAYPLAN_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // siColId runs from 1 to 22 without gaps. The index entries below refer to columns
                // by this number, which is one more than the column's position in the list.
                siColId = 1,
                szName = "PlanId",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Family",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Total",
                siType = 2,
                lPrec = 0,
                lBegPos = 40,
                lEndPos = 48,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "InitialFee",
                siType = 2,
                lPrec = 0,
                lBegPos = 50,
                lEndPos = 58,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 7,
                szName = "InitialDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 60,
                lEndPos = 68,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 8,
                szName = "Period",
                siType = 2,
                lPrec = 5,
                lBegPos = 70,
                lEndPos = 78,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 9,
                szName = "RegularStart",
                siType = 12,
                lPrec = 1,
                lBegPos = 80,
                lEndPos = 88,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 10,
                szName = "RegularFee",
                siType = 2,
                lPrec = 0,
                lBegPos = 90,
                lEndPos = 98,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 11,
                szName = "RegularCount",
                siType = 2,
                lPrec = 5,
                lBegPos = 100,
                lEndPos = 108,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 12,
                szName = "FinalFee",
                siType = 2,
                lPrec = 0,
                lBegPos = 110,
                lEndPos = 118,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 13,
                szName = "FinalDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 120,
                lEndPos = 128,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 14,
                szName = "Comment",
                siType = 96,
                lPrec = 100,
                lBegPos = 130,
                lEndPos = 231,
                lMaxLen = 101
            },
            new stHdrOO4Ocol
            {
                siColId = 15,
                szName = "Status",
                siType = 2,
                lPrec = 5,
                lBegPos = 233,
                lEndPos = 241,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 16,
                szName = "ClosingBalance",
                siType = 2,
                lPrec = 0,
                lBegPos = 243,
                lEndPos = 251,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 17,
                szName = "RespId",
                siType = 2,
                lPrec = 10,
                lBegPos = 253,
                lEndPos = 261,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 18,
                szName = "CreationDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 263,
                lEndPos = 271,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 19,
                szName = "Contract",
                siType = 2,
                lPrec = 10,
                lBegPos = 273,
                lEndPos = 281,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 20,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 283,
                lEndPos = 291,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 21,
                szName = "VisitLimit",
                siType = 2,
                lPrec = 5,
                lBegPos = 293,
                lEndPos = 301,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 22,
                szName = "RegularSch",
                siType = 2,
                lPrec = 5,
                lBegPos = 303,
                lEndPos = 311,
                lMaxLen = 8
            }
        };
        // This local hides the PAYPLAN_idx property, so the Add calls fill the local until it is
        // stored in the property below. Each key column adds its lMaxLen + 2 to lKeyLen, so a key
        // on one 8-byte column has lKeyLen 10.
        List<stHdrOO4Oindex> PAYPLAN_idx = new List<stHdrOO4Oindex>();
        // Non-unique index on siColId 3, the Family column.
        PAYPLAN_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PAYPLAN",
            siIdxId = 1,
            szName = "PAYPLAN_FAMILY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 3 }
        });
        // Unique primary key on PlanId (siColId 1). It is the second entry added, at zero-based
        // position 1, which is the value siPrimaryIdx holds in the table record below.
        PAYPLAN_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PAYPLAN",
            siIdxId = 2,
            szName = "PAYPLAN_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });
        // Non-unique index on siColId 17, RespId; its lKeyLen of 10 is the 8-byte length plus 2.
        PAYPLAN_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PAYPLAN",
            siIdxId = 3,
            szName = "PAYPLAN_RESPID",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 17 }
        });

        // The this qualifier is required here: without it the statement would assign the local to
        // itself, and the property would stay null.
        this.PAYPLAN_idx = PAYPLAN_idx;
        
        // siNumCol 22 and siNumIdx 3 repeat the list counts, and lRecSize 313 is the last column's
        // lEndPos 311 plus 2. None of these values is computed from the lists, so adding a column
        // or index means updating them by hand. siPrimaryIdx 1 equals the list position of
        // PAYPLAN_PRIMARY, and lBufSize is a separate literal that is not derived here from
        // lRecSize.
        PAYPLAN_tab = new stHdrOO4Otbl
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
