/*
 * Describes the PTLINFO table in memory with eight column records, three index records and a table
 * record built last from both lists, which GetTableDefn returns. The layout mixes 8-byte columns,
 * one 256-byte column and one column of siType 112 with lMaxLen 484.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTLINFO
    {
        public List<stHdrOO4Ocol> PTLINFO_col { get; set; }
        /// <summary>
        /// Index entries run in name order, siIdxId 1 to 3.
        /// </summary>
        public List<stHdrOO4Oindex> PTLINFO_idx { get; set; }
        public stHdrOO4Otbl PTLINFO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLINFO_tab;
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the table record; the table record must come
        /// last because it takes both lists.
        /// </summary>
        public PTLINFO()
        {
            // ContentSource (siType 1, lPrec 255) takes 256 bytes, from 50 to 306. RECONCILCONTENT
            // then starts at 308 and ends at 308 + 484 = 792, and Audit follows at 794.
            PTLINFO_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtLInfo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                }, // 1
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                }, // 2
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                }, // 3
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PtLType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                }, // 4
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ContentDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                }, // 5
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ContentSource",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 50,
                    lEndPos = 306,
                    lMaxLen = 256,
                }, // 6
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "RECONCILCONTENT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 308,
                    lEndPos = 792,
                    lMaxLen = 484,
                }, // 7
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 794,
                    lEndPos = 802,
                    lMaxLen = 8,
                }, // 8
                }; // PTLINFO_col
            PTLINFO_idx = new List<stHdrOO4Oindex>();
                PTLINFO_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLINFO", 
                    siIdxId = 1, szName = @"PTLINFO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 1 }}); // PTLINFO_idx
                // Keys on siColId 3, the PtLetter column, rather than on siColId 1, and is not
                // unique.
                PTLINFO_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLINFO", 
                    siIdxId = 2, szName = @"PTLINFO_PTLETTERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 3 }}); // PTLINFO_idx
                // Has no key columns, a key length of zero and an empty siColIdxId, but is still
                // one of the three indexes counted by siNumIdx.
                PTLINFO_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLINFO", 
                    siIdxId = 3, szName = @"SYS_IL0000035082C00007$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, 
                    lKeyLen = 0, siColIdxId = new short[] {  }}); // PTLINFO_idx
            // siPrimaryIdx 0 matches PTLINFO_PRIMARY being first in pIndex, while its siIdxId is
            // 1. lRecSize 804 is Audit's lEndPos, 802, plus 2; lBufSize 834 is 30 larger and is
            // not derived here.
            PTLINFO_tab = new stHdrOO4Otbl { szTableName = @"PTLINFO", siNumCol = 8, lRecSize = 804, 
                    lBufSize = 834, pColumn = PTLINFO_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = PTLINFO_idx }; // PTLINFO_tab
        }
    }
} // dbCheck708
