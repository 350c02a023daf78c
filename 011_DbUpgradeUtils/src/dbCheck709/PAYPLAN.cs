/*
 * Builds a fixed, in-memory description of the PAYPLAN record layout in the constructor. It holds
 * 22 column entries, each with a type code, precision and byte span, and three index entries that
 * name their key columns by column id. A table header points at both lists and repeats their
 * counts and the record size as literals. Nothing here reads or writes data. GetTableDefn only
 * hands back the header. Offsets, key lengths and counts are all typed in by hand, so a change to
 * one column has to be carried through the later offsets, the key lengths and the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PAYPLAN
    {
        /// <summary>
        /// Column entries in record order. siColId runs from 1 to 22, and index entries refer to
        /// columns by this number, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> PAYPLAN_col { get; set; }
        /// <summary>
        /// Index entries. The header's siPrimaryIdx selects one of them by its position in this
        /// list.
        /// </summary>
        public List<stHdrOO4Oindex> PAYPLAN_idx { get; set; }

        /// <summary>
        /// The header's pColumn and pIndex are given the same list objects as PAYPLAN_col and
        /// PAYPLAN_idx. Edits to those lists show through the header, but assigning a new list to
        /// either property later leaves the header on the old one.
        /// </summary>
        public stHdrOO4Otbl PAYPLAN_tab { get; set; }

        /// <summary>
        /// Returns whatever PAYPLAN_tab holds at the moment. That is the header built by the
        /// constructor unless a caller has since set the property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAYPLAN_tab;
        }
        /// <summary>
        /// The columns are filled first, then the indexes, then the header, because the header
        /// takes both finished lists. Built earlier, its pColumn and pIndex would receive the
        /// still-null properties.
        /// </summary>
        public PAYPLAN()
        {
            // For every column, lEndPos - lBegPos equals lMaxLen, and the next column starts two
            // bytes after the previous lEndPos: PlanId spans 0-8 and Patient starts at 10. Comment
            // (130-231, 101 bytes) is the only column wider than 8 bytes. From Status on, every
            // start is odd (233, 243, ...), and its lPrec of 100 is lMaxLen minus one.
            PAYPLAN_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // The trailing notes give each member's declared kind. Among siType 2 columns,
                    // lPrec is 10, 5 or 0 while lMaxLen stays 8, so lPrec does not set the byte
                    // width. The siType 12 columns all carry lPrec 1.
                    siColId = 1, //short
                    szName = "PlanId",//string
                    siType = 2, //FldType
                    lPrec = 10, //Long
                    lBegPos = 0,//Long
                    lEndPos = 8,//Long
                    lMaxLen = 8//Long
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Family",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Total",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "InitialFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "InitialDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Period",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "RegularStart",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "RegularFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "RegularCount",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "FinalFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "FinalDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "Comment",
                    siType = 96,
                    lPrec = 100,
                    lBegPos = 130,
                    lEndPos = 231,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 233,
                    lEndPos = 241,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "ClosingBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 243,
                    lEndPos = 251,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "RespId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 253,
                    lEndPos = 261,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "CreationDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 263,
                    lEndPos = 271,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "Contract",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 273,
                    lEndPos = 281,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 283,
                    lEndPos = 291,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = "VisitLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 293,
                    lEndPos = 301,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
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

            // Entries are added in siIdxId order, so each siIdxId is one more than the entry's
            // list position.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Non-unique key on column 3, Family. lKeyLen 10 is the field's 8 bytes plus the
            // 2-byte gap after it, which matches the stride from its start at 20 to the next start
            // at 30.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PAYPLAN", //string
                siIdxId = 1, //short
                szName = "PAYPLAN_FAMILY", //string
                siPrimary = 0, //short
                siUnique = 0, //short
                siFldsInKey = 1, //short
                lKeyLen = 10, //long
                siColIdxId = new short[] { 3 }
            });

            // The only unique key is on PlanId. It sits second in the list, at position 1, so the
            // header's siPrimaryIdx is 1, not this entry's siIdxId of 2.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PAYPLAN", //string
                siIdxId = 2, //short
                szName = "PAYPLAN_PRIMARY", //string
                siPrimary = 1, //short
                siUnique = 1, //short
                siFldsInKey = 1, //short
                lKeyLen = 10, //long
                siColIdxId = new short[] { 1 }
            });

            // Non-unique key on column 17, RespId, at bytes 253-261. Its lKeyLen is again 8 + 2 =
            // 10.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PAYPLAN", //string
                siIdxId = 3, //short
                szName = "PAYPLAN_RESPID", //string
                siPrimary = 0, //short
                siUnique = 0, //short
                siFldsInKey = 1, //short
                lKeyLen = 10, //long
                siColIdxId = new short[] { 17 }
            });

            // Assigned only after all three entries are added, so the header below receives the
            // complete list.
            PAYPLAN_idx = indexes;

            // siNumCol 22 and siNumIdx 3 are literals equal to the two list counts. lRecSize 313
            // is the last lEndPos, 311 for RegularSch, plus the same two-byte gap, that is, where
            // a 23rd column would begin. lBufSize 434 is a separate literal, larger than lRecSize,
            // and is not computed from the column entries here.
            PAYPLAN_tab = new stHdrOO4Otbl()
            {
                szTableName = "PAYPLAN", //string
                siNumCol = 22, //short
                lRecSize = 313, //long
                lBufSize = 434, //long
                pColumn = PAYPLAN_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PAYPLAN_idx,
            };
        }
    }
}
