/*
 * Describes the two-column PTLCONTENT table: an 8-byte key column, then a column of siType 114
 * with lMaxLen 484. Two index records sit alongside them in the table record that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTLCONTENT
    {
        public List<stHdrOO4Ocol> PTLCONTENT_col { get; set; }
        public List<stHdrOO4Oindex> PTLCONTENT_idx { get; set; }
        public stHdrOO4Otbl PTLCONTENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLCONTENT_tab;
        }

        public PTLCONTENT()
        {
            // CONTENT begins at 10, two bytes after the key column ends at 8, and ends at 10 + 484
            // = 494.
            PTLCONTENT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                }, // 1
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "CONTENT",
                    siType = 114,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 494,
                    lMaxLen = 484,
                }, // 2
                }; // PTLCONTENT_col
            PTLCONTENT_idx = new List<stHdrOO4Oindex>();
                PTLCONTENT_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLCONTENT", 
                    siIdxId = 1, szName = @"PTLETTER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, 
                    lKeyLen = 10, siColIdxId = new short[] { 1 }}); // PTLCONTENT_idx
                // This entry has no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
                // empty, yet it is still counted in siNumIdx 2.
                PTLCONTENT_idx.Add(new stHdrOO4Oindex { szTableName = @"PTLCONTENT", 
                    siIdxId = 2, szName = @"SYS_IL0000035145C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, 
                    lKeyLen = 0, siColIdxId = new short[] {  }}); // PTLCONTENT_idx
            // siPrimaryIdx is 0 because the primary index is first in pIndex; lRecSize 496 is 494
            // plus 2.
            PTLCONTENT_tab = new stHdrOO4Otbl { szTableName = @"PTLCONTENT", siNumCol = 2, lRecSize = 496, 
                    lBufSize = 502, pColumn = PTLCONTENT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTLCONTENT_idx }; // PTLCONTENT_tab
        }
    }
} // dbCheck708
