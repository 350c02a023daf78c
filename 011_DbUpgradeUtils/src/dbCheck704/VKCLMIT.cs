/*
 * Builds a fixed, in-memory description of the VKCLMIT table: twenty-three column entries with
 * byte positions inside a record, three index entries that refer to those columns by siColId, and
 * one table entry that holds both lists along with record and buffer sizes. Every value is a
 * literal, so nothing is read from a database. The constructor must finish before GetTableDefn
 * returns anything useful, because it is the only place the table entry is set.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    using System.Data.Common;
    using System;

    //
    // VKCLMIT is used to hold messages that are associated with particular
    // claim detail itemssuch as 'This Item has been paid by insurance'.

    //
    public class VKCLMIT
    {
        /// <summary>
        /// Listed in siColId order. Each column starts two bytes past the previous column's
        /// lEndPos, and lEndPos minus lBegPos equals lMaxLen: VKClmIt takes 0..8, so VKClaim starts
        /// at 10. Site is 70..74 with lMaxLen 4. For the siType 96 columns, lMaxLen is one more
        /// than lPrec, as with Site's lPrec 3 and Surface's lPrec 6 giving 7.
        /// </summary>
        public List<stHdrOO4Ocol> VKCLMIT_col { get; set; }
        /// <summary>
        /// Index entries in the order they are added; the table entry's siPrimaryIdx counts
        /// positions in this list.
        /// </summary>
        public List<stHdrOO4Oindex> VKCLMIT_idx { get; set; }
        public stHdrOO4Otbl VKCLMIT_tab { get; set; }
        /// <summary>
        /// Returns whatever VKCLMIT_tab holds now. The constructor always sets it, but the public
        /// setter lets a caller replace it afterwards.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCLMIT_tab;
        }

        /// <summary>
        /// Columns and indexes are assigned before the table entry because its initializer reads
        /// VKCLMIT_col and VKCLMIT_idx at that moment. If the table entry were built first, it
        /// would pick up null lists.
        /// </summary>
        public VKCLMIT()
        {
            //
            // Column Definitions
            //
            VKCLMIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Site", siType = 96, lPrec = 3, lBegPos = 70, lEndPos = 74, lMaxLen = 4 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Surface", siType = 96, lPrec = 6, lBegPos = 76, lEndPos = 83, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Total", siType = 2, lPrec = 0, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "InsTotal", siType = 2, lPrec = 0, lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "LabOrigRecNo", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "PmtGrantedAmt", siType = 2, lPrec = 0, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "PmtType", siType = 2, lPrec = 5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "ProcessType", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "TrxErrCd1", siType = 96, lPrec = 4, lBegPos = 145, lEndPos = 150, lMaxLen = 5 },
                new stHdrOO4Ocol() { siColId = 17, szName = "TrxErrCd2", siType = 96, lPrec = 4, lBegPos = 152, lEndPos = 157, lMaxLen = 5 },
                new stHdrOO4Ocol() { siColId = 18, szName = "TrxErrCd3", siType = 96, lPrec = 4, lBegPos = 159, lEndPos = 164, lMaxLen = 5 },
                new stHdrOO4Ocol() { siColId = 19, szName = "LabTotal", siType = 2, lPrec = 0, lBegPos = 166, lEndPos = 174, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 20, szName = "LabInsTotal", siType = 2, lPrec = 0, lBegPos = 176, lEndPos = 184, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 21, szName = "ErrCode", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 22, szName = "SeqNo", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 23, szName = "PrevInsPmtId", siType = 2, lPrec = 10, lBegPos = 206, lEndPos = 214, lMaxLen = 8 }
            };
            //
            // Index Definitions
            //
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // Non-unique index on OrigRecNo (column 6). lKeyLen 10 is that column's lMaxLen of 8
            // plus 2, and the other indexes follow the same rule.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKCLMIT",
                siIdxId = 1,
                szName = "VKCLMIT_ORIGRECNO",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 6 }
            });
            // The primary index on VKClmIt (column 1) is second in the list. siPrimaryIdx on the
            // table entry is its zero-based position 1, not its siIdxId 2. Reordering these Add
            // calls means changing siPrimaryIdx to match.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKCLMIT",
                siIdxId = 2,
                szName = "VKCLMIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Composite key over Type, Id and Treatment (columns 3, 4 and 5). siFldsInKey must
            // equal the array length of 3, and lKeyLen 30 is three times (8 + 2).
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKCLMIT",
                siIdxId = 3,
                szName = "VKCLMIT_TRX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 3, 4, 5 }
            });
            VKCLMIT_idx = idxs;

            // siNumCol 23 and siNumIdx 3 are literals that must be kept equal to the list counts
            // by hand. lRecSize 216 is the last column's lEndPos of 214 plus the usual two-byte
            // gap.
            VKCLMIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "VKCLMIT",
                siNumCol = 23,
                lRecSize = 216,
                lBufSize = 322,
                pColumn = VKCLMIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = VKCLMIT_idx
            };
        }
    }
}
