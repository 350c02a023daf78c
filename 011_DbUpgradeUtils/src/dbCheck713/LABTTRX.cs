/*
 * Defines the LABTTRX table as data, with four 8-byte columns and one two-column primary index,
 * and exposes the resulting table record through GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class LABTTRX
    {
        public List<stHdrOO4Ocol> LABTTRX_col { get; set; }
        public List<stHdrOO4Oindex> LABTTRX_idx { get; set; }
        public stHdrOO4Otbl LABTTRX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABTTRX_tab;
        }
        public LABTTRX()
        {
            LABTTRX_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "PtCaseId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }};
            List<stHdrOO4Oindex> xidxA = new List<stHdrOO4Oindex>();
            // The key covers columns 1 and 2, each 8 bytes plus a two-byte gap, which gives
            // lKeyLen 20. siFldsInKey 2 matches the length of the siColIdxId array.
            xidxA.Add(new stHdrOO4Oindex
            { szTableName = "LABTTRX", siIdxId = 1, szName = "LABTTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}});
            LABTTRX_idx = xidxA;
            // lRecSize 40 is the last column's end, 38, plus two. siPrimaryIdx 0 is the position
            // of the only index in the list.
            LABTTRX_tab = new stHdrOO4Otbl
            { szTableName = "LABTTRX", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = LABTTRX_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LABTTRX_idx
            };
        }
    }
}
