/*
 * Holds the three-column layout and single primary index of table TJFTYPE and exposes them as one
 * table header through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TJFTYPE
    {
        public List<stHdrOO4Ocol> TJFTYPE_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId=1, szName="Type", siType=2, lPrec=5, lBegPos=0, lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol {siColId=2, szName="Description", siType=1, lPrec=255, lBegPos=10, lEndPos=266,lMaxLen=256},
            new stHdrOO4Ocol {siColId=3, szName="ShortDesp", siType=1, lPrec=60, lBegPos=268, lEndPos=329,lMaxLen=61},
        };
        public List<stHdrOO4Oindex> TJFTYPE_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            {
                new stHdrOO4Oindex {
                    // lKeyLen is the sum of each key column's lMaxLen plus two bytes: Type has
                    // lMaxLen 8, which gives 10.
                    szTableName="TJFTYPE", siIdxId=1, szName="TJFTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                    siColIdxId = new short[] {1}
                }
            },
        };
        public stHdrOO4Otbl TJFTYPE_tab { get; set; }

        public TJFTYPE()
        {
            // lRecSize 331 is the last column's lEndPos of 329 plus the two-byte gap. lBufSize is
            // a separate literal and is not derived from the column list.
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

        public stHdrOO4Otbl GetTableDefn()
        { return TJFTYPE_tab; }
    }
}
