/*
 * Builds a fixed description of the EDIERR table in the constructor: 4 column entries, one index,
 * and a header referencing both, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EDIERR
    {
        public List<stHdrOO4Ocol> EDIERR_col { get; set; }
        public List<stHdrOO4Oindex> EDIERR_idx { get; set; }
        public stHdrOO4Otbl EDIERR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EDIERR_tab; }
        public EDIERR()
        {
            // Type and Code start the row; the two 101-byte type 1 text columns follow, each lPrec
            // 100 plus one.
            EDIERR_col = new List<stHdrOO4Ocol> {
                        new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                        new stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
                        new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 100, lBegPos = 19, lEndPos = 120, lMaxLen = 101},
                        new stHdrOO4Ocol { siColId = 4, szName = "FrenchDesc", siType = 1, lPrec = 100, lBegPos = 122, lEndPos = 223, lMaxLen = 101},
                    };
            // The only index is a two-column unique primary key on siColId 1 then 2 (Type, Code),
            // so siFldsInKey is 2. lKeyLen 19 is stored as given.
            EDIERR_idx = new List<stHdrOO4Oindex> { 
                        new stHdrOO4Oindex {
                            szTableName = "EDIERR",
                            siIdxId = 1,
                            szName = "EDIERR_PRIMARY",
                            siPrimary = 1,
                            siUnique = 1,
                            siFldsInKey = 2,
                            lKeyLen = 19,
                            siColIdxId = new short[] {
                                1, 
                                2                            },
                            },
                    };
            // siPrimaryIdx 0 points at the single index entry. lRecSize 225 is two past the last
            // lEndPos of 223.
            EDIERR_tab = new stHdrOO4Otbl
            {
                szTableName = "EDIERR",
                siNumCol = 4,
                lRecSize = 225,
                lBufSize = 230,
                pColumn = EDIERR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EDIERR_idx,
            };
        }
    }
}
