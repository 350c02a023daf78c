/*
 * Defines the DRUGFRQ table in memory, a three-column layout keyed on DrugFrq, and hands out the
 * header through GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class DRUGFRQ
    {
        public List<stHdrOO4Ocol> DRUGFRQ_col { get; set; }
        public List<stHdrOO4Oindex> DRUGFRQ_idx { get; set; }
        public stHdrOO4Otbl DRUGFRQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.DRUGFRQ_tab;
        }
        public DRUGFRQ()
        {
            // DrugFrq is a type-2 column, so it starts at 0 and ends at 8 with lMaxLen 8, although
            // its lPrec is 10; Description then starts at 10 and holds lPrec 250 in 251 bytes.
            DRUGFRQ_col = new List<stHdrOO4Ocol>( )
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 1, lPrec = 250, lBegPos = 10, lEndPos = 261, lMaxLen = 251 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 263, lEndPos = 271, lMaxLen = 8 }
            }
            ;
            
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            {
                // lKeyLen 10 is the key column's lMaxLen 8 plus two.
                indexList.Add(new stHdrOO4Oindex
                { 
                    szTableName = "DRUGFRQ",
                    siIdxId = 1,
                    szName = "DRUGFRQ_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
                });
                
                DRUGFRQ_idx = indexList;
            }
            
            // lRecSize 273 is Inactive's lEndPos 271 plus 2; the header keeps references to the
            // lists assigned above, so they must be set first.
            DRUGFRQ_tab = new stHdrOO4Otbl()
            {
                szTableName  = "DRUGFRQ",
                siNumCol     = 3,
                lRecSize     = 273,
                lBufSize     = 282,
                pColumn      = this.DRUGFRQ_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = this.DRUGFRQ_idx
            }
            ;
        }
    }
}
