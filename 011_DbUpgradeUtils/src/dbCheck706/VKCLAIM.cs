/*
 * Describes the ten-column VKCLAIM table and its three indexes, one of which spans three columns.
 * The constructor builds the column list, then the index list, then the table entry that refers to
 * both, and GetTableDefn returns that entry to the caller.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class VKCLAIM
    {
        /// <summary>
        /// Ten columns kept in siColId order. The indexes refer to VKBatch (column 2), to the group
        /// of Type, Id and InsNumber (columns 3 to 5), and to column 1.
        /// </summary>
        public List<stHdrOO4Ocol> VKCLAIM_col { get; set; }
        public List<stHdrOO4Oindex> VKCLAIM_idx { get; set; }
        /// <summary>
        /// Created after both lists. Replacing either list later through its setter is not seen by
        /// this entry.
        /// </summary>
        public stHdrOO4Otbl VKCLAIM_tab { get; set; }

        /// <summary>
        /// Returns the current VKCLAIM_tab value, including any value set through its setter after
        /// construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCLAIM_tab;
        }
        public VKCLAIM()
        {
            VKCLAIM_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol 
                {
                    // Every column here has an 8-byte slot except the three PatErrCd columns,
                    // which take lPrec + 1 = 5 bytes. With the two-byte gap, PatErrCd1 spans 70 to
                    // 75 and PatErrCd2 starts at 77.
                    siColId    = 1,
                    szName     = "VKClaim",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 0,
                    lEndPos    = 8,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 2,
                    szName     = "VKBatch",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 10,
                    lEndPos    = 18,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 3,
                    szName     = "Type",
                    siType     = 2,
                    lPrec      = 5,
                    lBegPos    = 20,
                    lEndPos    = 28,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 4,
                    szName     = "Id",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 30,
                    lEndPos    = 38,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 5,
                    szName     = "InsNumber",
                    siType     = 2,
                    lPrec      = 5,
                    lBegPos    = 40,
                    lEndPos    = 48,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 6,
                    szName     = "Patient",
                    siType     = 2,
                    lPrec      = 10,
                    lBegPos    = 50,
                    lEndPos    = 58,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 7,
                    szName     = "Date",
                    siType     = 12,
                    lPrec      = 1,
                    lBegPos    = 60,
                    lEndPos    = 68,
                    lMaxLen    = 8
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 8,
                    szName     = "PatErrCd1",
                    siType     = 96,
                    lPrec      = 4,
                    lBegPos    = 70,
                    lEndPos    = 75,
                    lMaxLen    = 5
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 9,
                    szName     = "PatErrCd2",
                    siType     = 96,
                    lPrec      = 4,
                    lBegPos    = 77,
                    lEndPos    = 82,
                    lMaxLen    = 5
                },
                new stHdrOO4Ocol 
                {
                    siColId    = 10,
                    szName     = "PatErrCd3",
                    siType     = 96,
                    lPrec      = 4,
                    lBegPos    = 84,
                    lEndPos    = 89,
                    lMaxLen    = 5
                }
            };

            // Although it is named cols, this list gathers index entries.
            List<stHdrOO4Oindex> cols = new List<stHdrOO4Oindex>();
            // Non-unique index on column 2 (VKBatch), where 8 + 2 gives an lKeyLen of 10.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VKCLAIM",
               siIdxId     = 1,
               szName      = "VKCLAIM_BATCH",
               siPrimary   = 0,
               siUnique    = 0,
               siFldsInKey = 1,
               lKeyLen     = 10,
               siColIdxId  = new short[] {2}
            });
            // Primary key on column 1. It is second in the list, hence siPrimaryIdx 1 below.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VKCLAIM",
               siIdxId     = 2,
               szName      = "VKCLAIM_PRIMARY",
               siPrimary   = 1,
               siUnique    = 1,
               siFldsInKey = 1,
               lKeyLen     = 10,
               siColIdxId  = new short[] {1}
            });
            // Composite key over columns 3, 4 and 5, each 8 bytes plus 2, so lKeyLen is 3 × 10 =
            // 30. siFldsInKey must equal the number of ids in siColIdxId.
            cols.Add(new stHdrOO4Oindex
            {
               szTableName = "VKCLAIM",
               siIdxId     = 3,
               szName      = "VKCLAIM_TRX",
               siPrimary   = 0,
               siUnique    = 0,
               siFldsInKey = 3,
               lKeyLen     = 30,
               siColIdxId  = new short[] {3, 4, 5}
            });
            // Assigned before the table entry is built, so that pIndex is not left null.
            VKCLAIM_idx = cols;

            // lRecSize 91 is PatErrCd3's lEndPos (89) plus 2, and siNumCol 10 and siNumIdx 3
            // repeat the list counts. lBufSize 130 is a literal that is not derived here.
            VKCLAIM_tab = new stHdrOO4Otbl
            {
                szTableName   = "VKCLAIM",
                siNumCol      = 10,
                lRecSize      = 91,
                lBufSize      = 130,
                pColumn       = VKCLAIM_col,
                siNumIdx      = 3,
                siPrimaryIdx  = 1,
                pIndex        = VKCLAIM_idx,
            };

        }
    }
}
