/*
 * Builds the STERBAT table definition from six fixed-position columns and a single-column primary
 * index on SterBat. These are combined into the table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class STERBAT
    {
        public List<stHdrOO4Ocol> STERBAT_col { get; set; }
        public List<stHdrOO4Oindex> STERBAT_idx { get; set; }
        public stHdrOO4Otbl STERBAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STERBAT_tab;
        }
        public STERBAT()
        {
            // DispCode (siType 96, lPrec 6) takes 7 bytes from 20 to 27, and BatchNumber (siType
            // 1, lPrec 12) takes 13 bytes from 29 to 42. Both shift the columns after them off the
            // 10-byte stride, which is why ExpiryDate starts at 44.
            STERBAT_col = new List<stHdrOO4Ocol>(){
new stHdrOO4Ocol() { siColId = 1, szName = "SterBat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 3, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 
},
new stHdrOO4Ocol() { siColId = 4, szName = "BatchNumber", siType = 1, lPrec = 12, lBegPos = 29, lEndPos = 42, lMaxLen = 13 
},
new stHdrOO4Ocol() { siColId = 5, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 44, lEndPos = 52, lMaxLen = 8 
},
new stHdrOO4Ocol() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 54, lEndPos = 62, lMaxLen = 8 
}
            };
            List<stHdrOO4Oindex> index_set = new List<stHdrOO4Oindex>();
            // The index is keyed on the integer SterBat column alone, so lKeyLen is 10.
            index_set.Add(
                new stHdrOO4Oindex() {
                    szTableName = "STERBAT",
                    siIdxId = 1,
                    szName = "STERBAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                });
            STERBAT_idx = index_set;
            // lRecSize 64 is Audit's lEndPos 62 plus 2. siPrimaryIdx 0 selects the one index in
            // STERBAT_idx.
            STERBAT_tab = new stHdrOO4Otbl()
            {
                szTableName = "STERBAT",
                siNumCol = 6,
                lRecSize = 64,
                lBufSize = 82,
                pColumn = STERBAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STERBAT_idx
            };
        }
    }
}
