/*
 * Defines the PTLINFO table layout: eight column descriptors, three index descriptors, and a
 * header referencing both lists, assembled in the constructor and returned by GetTableDefn. Index
 * entries point at columns by siColId, and the header's counts and sizes must match the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705

{
    public class PTLINFO
    {
        public List<stHdrOO4Ocol> PTLINFO_col { get; set; }
        public List<stHdrOO4Oindex> PTLINFO_idx { get; set; }
        public stHdrOO4Otbl PTLINFO_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLINFO_tab;
        }
        public PTLINFO()
        {
            // RECONCILCONTENT, the only siType 112 column, reserves 484 bytes (308 to 792) even
            // though its lPrec is 1. Every column keeps the two-byte gap between one lEndPos and
            // the next lBegPos: ContentSource ends at 50 + 256 = 306, and the next column starts
            // at 308.
            PTLINFO_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtLInfo", siType = 2,lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2,lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "PtLetter", siType = 2,lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "PtLType", siType = 2,lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "ContentDate", siType = 12,lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "ContentSource", siType = 1,lPrec = 255, lBegPos = 50, lEndPos = 306, lMaxLen = 256 },
                new stHdrOO4Ocol() { siColId = 7, szName = "RECONCILCONTENT", siType = 112,lPrec = 1, lBegPos = 308, lEndPos = 792, lMaxLen = 484 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2,lPrec = 10, lBegPos = 794, lEndPos = 802, lMaxLen = 8 }
            };

            PTLINFO_idx = new List<stHdrOO4Oindex>();
            // Because this entry is listed first, the header's siPrimaryIdx is 0.
            PTLINFO_idx.Add(new stHdrOO4Oindex() { szTableName = "PTLINFO",  siIdxId = 1, szName = "PTLINFO_PRIMARY",     siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });
            // A non-unique key on the PtLetter column (3).
            PTLINFO_idx.Add(new stHdrOO4Oindex() { szTableName = "PTLINFO",  siIdxId = 2, szName = "PTLINFO_PTLETTERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 3 } });
            // This entry has no key columns and a zero key length, but it is marked unique and is
            // included in the index count of 3.
            PTLINFO_idx.Add(new stHdrOO4Oindex() { szTableName = "PTLINFO",  siIdxId = 3, szName = "SYS_IL0000035082C00007$$",    siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 00, siColIdxId = new Int16[] { } });

            // The header is created after the lists it points to. lRecSize 804 is Audit's lEndPos,
            // 802, plus 2.
            PTLINFO_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTLINFO",
                siNumCol = 8,                   /* Fld_Cnt    */
                lRecSize = 804,             /* Physical record size   */
                lBufSize = 834,             /* Logical rec size   */
                pColumn = PTLINFO_col,                    /* Column details  */
                siNumIdx = 3,                   /* Idx_Cnt   */
                siPrimaryIdx = 0,                   /* Primary index */
                pIndex = PTLINFO_idx                     /* Index details  */
            };
        }
    }
}
