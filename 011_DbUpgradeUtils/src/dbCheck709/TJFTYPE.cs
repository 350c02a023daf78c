/*
 * Describes the TJFTYPE table as three column entries and a single-column unique primary index;
 * the constructor builds them and GetTableDefn returns them through one table entry.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class TJFTYPE
    {
        public List<stHdrOO4Ocol> TJFTYPE_col { get; set; }
        public List<stHdrOO4Oindex> TJFTYPE_idx { get; set; }
        public stHdrOO4Otbl TJFTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFTYPE_tab;
        }
        public TJFTYPE()
        {
            // For the siType 1 columns lMaxLen is lPrec + 1 (Description: 255 → 256), while the
            // siType 2 column takes 8 bytes. Offsets keep a two-byte gap, so lRecSize is 329 + 2 =
            // 331.
            TJFTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol{siColId = 3, szName = "ShortDesp", siType = 1, lPrec = 60, lBegPos = 268, lEndPos = 329, lMaxLen = 61}
            };
            var TJFTYPE_idx_temp = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is the Type column's 8 bytes plus two.
            TJFTYPE_idx_temp.Add( new stHdrOO4Oindex{ szTableName = "TJFTYPE", siIdxId = 1, szName = "TJFTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} } );
            TJFTYPE_idx = TJFTYPE_idx_temp;
            TJFTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFTYPE",
                siNumCol = 3,
                lRecSize = 331,
                lBufSize = 334,
                pColumn = TJFTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJFTYPE_idx
            };
        }
    }
}
