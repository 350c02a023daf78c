/*
 * Describes the POLICYCO table layout in memory: three columns at fixed byte offsets, one primary
 * index, and a table record that holds references to both lists and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class POLICYCO
    {
        public List<stHdrOO4Ocol> POLICYCO_col { get; set; }
        public List<stHdrOO4Oindex> POLICYCO_idx { get; set; }
        public stHdrOO4Otbl POLICYCO_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLICYCO_tab;
        }
        public POLICYCO()
        {
            //Column Definitions
            POLICYCO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName="GovPolicy", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L},
                new stHdrOO4Ocol { siColId= 2, szName="Type", siType=2, lPrec=5L, lBegPos=9L, lEndPos=17L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId= 3, szName="Description", siType=96, lPrec=30L, lBegPos=19L, lEndPos=50L, lMaxLen=31L}
            };

            //Index Definitions
            POLICYCO_idx = new List<stHdrOO4Oindex>();
            // The primary key covers only GovPolicy (siColId 1); lRecSize 52 below equals
            // Description's lEndPos 50 plus the same 2-byte gap that separates every column here,
            // e.g. Type ends at 17 and Description begins at 19.
            POLICYCO_idx.Add(new stHdrOO4Oindex { szTableName="POLICYCO", siIdxId= 1, szName="POLICYCO_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9L, siColIdxId= new short[] {1} });

            //Table Definition
            POLICYCO_tab = new stHdrOO4Otbl { szTableName="POLICYCO", siNumCol=3, lRecSize=52L, lBufSize=62L, pColumn=POLICYCO_col, siNumIdx=1, siPrimaryIdx=0, pIndex=POLICYCO_idx };
        }
    }
}
