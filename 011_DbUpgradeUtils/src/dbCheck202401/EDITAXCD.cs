/*
 * Builds a fixed description of the EDITAXCD table in the constructor: 3 column entries, one
 * composite primary index, and a header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EDITAXCD
    {
        public List<stHdrOO4Ocol> EDITAXCD_col { get; set; }
        public List<stHdrOO4Oindex> EDITAXCD_idx { get; set; }
        public stHdrOO4Otbl EDITAXCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EDITAXCD_tab; }
        public EDITAXCD()
        {
            // NPI starts the row as a type 1 column, so its span is lPrec + 1 = 11 rather than the
            // 8 bytes of a type 2 column.
            EDITAXCD_col = new List<stHdrOO4Ocol> {
                        new stHdrOO4Ocol { siColId = 1, szName = "NPI", siType = 1, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11},
                        new stHdrOO4Ocol { siColId = 2, szName = "Company", siType = 96, lPrec = 6, lBegPos = 13, lEndPos = 20, lMaxLen = 7},
                        new stHdrOO4Ocol { siColId = 3, szName = "TaxonomyCode", siType = 1, lPrec = 10, lBegPos = 22, lEndPos = 33, lMaxLen = 11},
                    };
            // The primary key combines NPI and Company (siColId 1 and 2), with lKeyLen 22 stored
            // as given.
            EDITAXCD_idx = new List<stHdrOO4Oindex> { 
                        new stHdrOO4Oindex {
                            szTableName = "EDITAXCD",
                            siIdxId = 1,
                            szName = "EDITAXCD_PK",
                            siPrimary = 1,
                            siUnique = 1,
                            siFldsInKey = 2,
                            lKeyLen = 22,
                            siColIdxId = new short[] {
                                1,
                                2                            },
                            },
                    };
            // lRecSize 35 is two past TaxonomyCode's lEndPos of 33. siPrimaryIdx 0 is the only
            // entry.
            EDITAXCD_tab = new stHdrOO4Otbl
            {
                szTableName = "EDITAXCD",
                siNumCol = 3,
                lRecSize = 35,
                lBufSize = 42,
                pColumn = EDITAXCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EDITAXCD_idx,
            };
        }
    }
}
