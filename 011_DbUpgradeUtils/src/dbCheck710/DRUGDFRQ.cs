/*
 * Builds the DRUGDFRQ table definition, whose primary key spans all but the last of its four
 * columns, and exposes it through GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DRUGDFRQ
    {
        public List<stHdrOO4Ocol> DRUGDFRQ_col { get; set; }
        public List<stHdrOO4Oindex> DRUGDFRQ_idx { get; set; }
        public stHdrOO4Otbl DRUGDFRQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUGDFRQ_tab;
        }
        public DRUGDFRQ()
        {
            // Drug matches DRUG's Drug column, and DrugFrq matches the type-2 key column of
            // DRUGFRQ in siType, lPrec and lMaxLen; Dose, a type-1 column, holds lPrec 25 in 26
            // bytes.
            DRUGDFRQ_col = new List<stHdrOO4Ocol>( )
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Drug", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Dose", siType = 1, lPrec = 25, lBegPos = 13, lEndPos = 39, lMaxLen = 26 },
                new stHdrOO4Ocol{ siColId = 3, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 51, lEndPos = 59, lMaxLen = 8 }
            }
            ;
            
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            {
                // lKeyLen sums each key column's lMaxLen plus two: 13 + 28 + 10 = 51, with
                // siFldsInKey 3 matching the three ids.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DRUGDFRQ",
                    siIdxId = 1,
                    szName = "DRUGDFRQ_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 51,
                    siColIdxId = new short[]{1, 2, 3}
                });
                
                DRUGDFRQ_idx = indexList;
            }
            
            // lRecSize 61 is Default's lEndPos 59 plus 2; siNumCol and siNumIdx are not computed
            // from the lists and must be kept in step with them.
            DRUGDFRQ_tab = new stHdrOO4Otbl()
            {
                szTableName  = "DRUGDFRQ",
                siNumCol     = 4,
                lRecSize     = 61,
                lBufSize     = 74,
                pColumn      = this.DRUGDFRQ_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = this.DRUGDFRQ_idx
            }
            ;
        }
    }
}
