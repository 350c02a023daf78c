/*
 * Describes the CTBLFLD table: eight columns and two indexes, a non-unique lookup on CTblFile and
 * FieldId, and the unique primary key on CTblFld. The constructor fills the column list, then the
 * index list, then the header that refers to both, and GetTableDefn returns it. Unlike most
 * single-index tables, the primary index here is the second list entry, so siPrimaryIdx is 1, not
 * 0. Reordering the index list without updating that value would mark the lookup index as primary.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CTBLFLD
    {
        public List<stHdrOO4Ocol> CTBLFLD_col { get; set; }
        public List<stHdrOO4Oindex> CTBLFLD_idx { get; set; }
        public stHdrOO4Otbl CTBLFLD_tab { get; set; }

        /// <summary>
        /// Builds nothing itself. Each call returns the header currently held in CTBLFLD_tab, which
        /// was built once in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFLD_tab;
        }
        
        public CTBLFLD()
        {
            CTBLFLD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets chain as the previous lEndPos plus 2: CTblFld 0–8, CTblFile 10–18,
                    // FieldId 20–28, then FieldName 30–61 with lMaxLen 31 from lPrec 30.
                    // DisplayName's lPrec 50 gives 51 bytes, ending at 124, so Inactive starts at
                    // 126 and MapToField at 136.
                    siColId = 1,
                    szName = "CTblFld",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "CTblFile",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FieldId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "FieldName",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "FieldType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DisplayName",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 73,
                    lEndPos = 124,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 126,
                    lEndPos = 134,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "MapToField",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 136,
                    lEndPos = 144,
                    lMaxLen = 8
                }
            };
            CTBLFLD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                {
                    // The first entry is neither primary nor unique, so several rows may share a
                    // CTblFile and FieldId pair. It keys siColId 2 then 3, and its lKeyLen 20 is
                    // two 10-byte slots. siIdxId counts from 1, whereas list positions count from
                    // 0.
                    szTableName = "CTBLFLD", 
                    siIdxId = 1, 
                    szName = "CTBLFLD_CTBLFILEKEY", 
                    siPrimary = 0, 
                    siUnique = 0, 
                    siFldsInKey = 2, 
                    lKeyLen = 20, 
                    siColIdxId = new short[]{2, 3}
                },
                new stHdrOO4Oindex 
                {
                    szTableName = "CTBLFLD", 
                    siIdxId = 2, 
                    szName = "CTBLFLD_PRIMARY", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 1, 
                    lKeyLen = 10, 
                    siColIdxId = new short[]{1}
                }
            };
            // siPrimaryIdx 1 is the zero-based position of CTBLFLD_PRIMARY in CTBLFLD_idx.
            // lRecSize 146 is MapToField's end of 144 plus 2. siNumCol 8 and siNumIdx 2 must match
            // the list counts.
            CTBLFLD_tab = new stHdrOO4Otbl
            {
                szTableName = "CTBLFLD", 
                siNumCol = 8, 
                lRecSize = 146, 
                lBufSize = 178, 
                pColumn = CTBLFLD_col, 
                siNumIdx = 2, 
                siPrimaryIdx = 1, 
                pIndex = CTBLFLD_idx
            };
        }
    }
}
