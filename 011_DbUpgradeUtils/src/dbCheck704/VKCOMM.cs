/*
 * Describes the VKCOMM table as literal data: ten columns with record offsets, a single primary
 * index on the first column, and a table entry that holds both lists with record and buffer sizes.
 * The constructor builds all three, and GetTableDefn returns the table entry.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    using System.Data.Common;
    using System;

    //
    // VKCOMM is used to hold claim item messages between Aussie and Medicare.

    //
    public class VKCOMM
    {
        /// <summary>
        /// Text is the only siType 1 column. It spans 60..201 with lMaxLen 141, one more than its
        /// lPrec of 140. RetCd1 to RetCd3 follow the same plus-one rule, with lPrec 4 and lMaxLen
        /// 5.
        /// </summary>
        public List<stHdrOO4Ocol> VKCOMM_col { get; set; }
        public List<stHdrOO4Oindex> VKCOMM_idx { get; set; }
        public stHdrOO4Otbl VKCOMM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCOMM_tab;
        }

        /// <summary>
        /// The lists are assigned before the table entry because its initializer reads VKCOMM_col
        /// and VKCOMM_idx at that moment. Building the table entry first would leave it holding
        /// null lists.
        /// </summary>
        public VKCOMM()
        {
            //
            // Column Definitions
            //
            VKCOMM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "VKComm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "VKClmIt", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "LineNo", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Text", siType = 1, lPrec = 140, lBegPos = 60, lEndPos = 201, lMaxLen = 141 },
                new stHdrOO4Ocol() { siColId = 8, szName = "RetCd1", siType = 96, lPrec = 4, lBegPos = 203, lEndPos = 208, lMaxLen = 5 },
                new stHdrOO4Ocol() { siColId = 9, szName = "RetCd2", siType = 96, lPrec = 4, lBegPos = 210, lEndPos = 215, lMaxLen = 5 },
                new stHdrOO4Ocol() { siColId = 10, szName = "RetCd3", siType = 96, lPrec = 4, lBegPos = 217, lEndPos = 222, lMaxLen = 5 }
            };
            //
            // Index Definitions
            //
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // This is the only index, so it is both primary and at position 0, which is why
            // siPrimaryIdx is 0. lKeyLen 10 is VKComm's lMaxLen of 8 plus 2.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKCOMM",
                siIdxId = 1,
                szName = "VKCOMM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            VKCOMM_idx = idxs;

            // lRecSize 224 is RetCd3's lEndPos of 222 plus the two-byte gap used between every
            // column. siNumCol and siNumIdx must match the list counts of 10 and 1.
            VKCOMM_tab = new stHdrOO4Otbl()
            {
                szTableName = "VKCOMM",
                siNumCol = 10,
                lRecSize = 224,
                lBufSize = 258,
                pColumn = VKCOMM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VKCOMM_idx
            };
        }
    }
}
