/*
 * Describes the PLANFEE table in memory: fourteen columns, four indexes and a header that
 * references both lists. The constructor builds the columns, then the indexes, then the header,
 * which captures the lists by reference. The primary index is the third entry in the index list,
 * not the first, so code that needs the primary key must go through siPrimaryIdx rather than
 * assume position 0. GetTableDefn returns the stored header, not a copy.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PLANFEE
    {
        /// <summary>
        /// The header's pColumn shares this list object. Assigning a new list here later does not
        /// update the header.
        /// </summary>
        public List<stHdrOO4Ocol> PLANFEE_col { get; set; } 

        public List<stHdrOO4Oindex> PLANFEE_idx { get; set; } 

        public stHdrOO4Otbl PLANFEE_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return PLANFEE_tab;
        }

        /// <summary>
        /// The header must come after both lists are assigned, or pColumn and pIndex would be null.
        /// </summary>
        public PLANFEE()
        {
            PLANFEE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every column spans lMaxLen = lEndPos minus lBegPos, and the next column
                    // begins two bytes after the previous lEndPos. PlanId spans 0 to 8, so
                    // PlanItem starts at 10, and so on up to CustomaryAmount at 130 to 138. The
                    // Procedure column is 8 bytes like its neighbours, so that spacing holds
                    // without a gap. siColId numbers 1 to 14 are what the index arrays below refer
                    // to.
                    siColId = 1,
                    szName = @"PlanId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = @"PlanItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = @"Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = @"Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = @"Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = @"TrxId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = @"TrxTreatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = @"Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = @"InsAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = @"ClaimDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = @"ClaimCreated",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = @"Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = @"ClaimFlag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = @"CustomaryAmount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8,
                },
            };

            // Entries are added in name order: CLAIMDATE, DATE, PRIMARY, TRXID. That order decides
            // each index's 0-based position in pIndex.
            var PLANFEE_idxx = new List<stHdrOO4Oindex>();
            // Non-unique, single-column key on siColId 10 (ClaimDate). lKeyLen 10 is lMaxLen 8
            // plus 2.
            PLANFEE_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PLANFEE", 
                siIdxId = 1,
                szName = @"PLANFEE_CLAIMDATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {10}
            });
            // Non-unique, single-column key on siColId 4 (Date). lKeyLen 10 is worked out the same
            // way as above.
            PLANFEE_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PLANFEE", 
                siIdxId = 2,
                szName = @"PLANFEE_DATE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]
                {4}
            });
            // The primary key on siColId 1 and 2 (PlanId, PlanItem). lKeyLen 20 is (8+2)+(8+2).
            // Because this is the third Add call, it sits at position 2 in pIndex.
            PLANFEE_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PLANFEE", 
                siIdxId = 3,
                szName = @"PLANFEE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {1,2}
            });
            // Non-unique, two-column key on siColId 6 and 7 (TrxId, TrxTreatment). lKeyLen 20 is
            // (8+2)+(8+2).
            PLANFEE_idxx.Add(new stHdrOO4Oindex
            {
                szTableName = @"PLANFEE", 
                siIdxId = 4,
                szName = @"PLANFEE_TRXID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {6,7}
            });
            PLANFEE_idx = PLANFEE_idxx;

            // siNumCol 14 and siNumIdx 4 match the list counts. lRecSize 140 is CustomaryAmount's
            // lEndPos (138) plus 2. siPrimaryIdx evaluates 3 - 1 to 2, the 0-based position of
            // PLANFEE_PRIMARY, whose siIdxId is 3.
            PLANFEE_tab = new stHdrOO4Otbl
            {
                szTableName = @"PLANFEE",
                siNumCol = 14,
                lRecSize = 140,
                lBufSize = 210,
                pColumn = PLANFEE_col,
                siNumIdx = 4,
                siPrimaryIdx = 3 - 1,
                pIndex = PLANFEE_idx,
            };
        }

    }
}
