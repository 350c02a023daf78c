/*
 * Builds a fixed in-memory description of the three-column POLFEES table: the constructor fills a
 * column list and an index list, then wraps both in one table definition that GetTableDefn hands
 * back.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class POLFEES
    {
        public List<stHdrOO4Ocol> POLFEES_col { get; set; }
        public List<stHdrOO4Oindex> POLFEES_idx { get; set; }
        public stHdrOO4Otbl POLFEES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLFEES_tab;
        }
        public POLFEES()
        {
            //Column Definitions
            POLFEES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId= 1, szName="PolIns", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
                new stHdrOO4Ocol { siColId= 2, szName="BillDoctor", siType=96, lPrec=10L, lBegPos=10L, lEndPos=21L, lMaxLen=11L},
                new stHdrOO4Ocol { siColId= 3, szName="Fee", siType=96, lPrec=6L, lBegPos=23L, lEndPos=30L, lMaxLen=7L}
            };

            //Index Definitions
            POLFEES_idx = new List<stHdrOO4Oindex>();
            // The only index is primary and unique over siColId 1 and 2; its lKeyLen of 23 is set
            // directly rather than summed from lMaxLen (8 + 11 = 19), and siPrimaryIdx 0 below
            // points at this entry by its list position.
            POLFEES_idx.Add(new stHdrOO4Oindex { szTableName="POLFEES", siIdxId= 1, szName="POLFEES_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=23L, siColIdxId= new short[] {1,2} });

            //Table Definition
            POLFEES_tab = new stHdrOO4Otbl { szTableName="POLFEES", siNumCol=3, lRecSize=32L, lBufSize=38L, pColumn=POLFEES_col, siNumIdx=1, siPrimaryIdx=0, pIndex=POLFEES_idx };
        }
    }
}
