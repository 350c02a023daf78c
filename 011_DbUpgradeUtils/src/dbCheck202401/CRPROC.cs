/*
 * Builds an in-memory description of the CRPROC table: a column list, an index list and a table
 * header that points at both. All three are filled in the constructor, and GetTableDefn hands the
 * header out. The header is assigned last because it reads CRPROC_col and CRPROC_idx. If it were
 * built first, pColumn and pIndex would receive null.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CRPROC
    {
        public List<stHdrOO4Ocol> CRPROC_col { get; set; }
        public List<stHdrOO4Oindex> CRPROC_idx { get; set; }
        public stHdrOO4Otbl CRPROC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPROC_tab;
        }
        
        public CRPROC()
        {
            CRPROC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column takes lMaxLen plus 2 bytes, so the next one starts at the
                    // previous lEndPos plus 2. ConsReq spans 0 to 8, and Procedure (lPrec 7,
                    // lMaxLen 8) spans 10 to 18.
                    siColId = 1,
                    szName = "ConsReq",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };
            CRPROC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                {
                    // siColIdxId holds siColId values, not list positions. lKeyLen 20 is the two
                    // key slots of 10 bytes each.
                    szTableName = "CRPROC", 
                    siIdxId = 1, 
                    szName = "CRPROC_PRIMARY", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 2, 
                    lKeyLen = 20, 
                    siColIdxId = new short[]{1, 2}
                }
            };
            // lRecSize 20 is Procedure's end of 18 plus 2. siPrimaryIdx 0 is the zero-based
            // position of CRPROC_PRIMARY in CRPROC_idx.
            CRPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "CRPROC", 
                siNumCol = 2, 
                lRecSize = 20, 
                lBufSize = 22, 
                pColumn = CRPROC_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = CRPROC_idx
            };
        }
    }
}
