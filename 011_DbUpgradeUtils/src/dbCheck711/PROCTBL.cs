/*
 * Builds an in-memory description of the PROCTBL table in its constructor. The constructor creates
 * three column layouts, then a primary index on the first column, then a header holding both
 * lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCTBL
    {
        public List<stHdrOO4Ocol> PROCTBL_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBL_idx { get; set; }
        public stHdrOO4Otbl PROCTBL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBL_tab;
        }

        public PROCTBL()
        {
            // Two positions separate each column from the next, so Order begins at 41+2=43. The
            // record size is the last lEndPos plus 2, which is 51+2=53.
            PROCTBL_col = new List<stHdrOO4Ocol> {
        new stHdrOO4Ocol{ siColId =1 , szName = "ProcTbl" , siType =2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8  },
        new stHdrOO4Ocol{ siColId =2 , szName = "Description" , siType =96 , lPrec =30 , lBegPos =10 , lEndPos =41 , lMaxLen =31  },
        new stHdrOO4Ocol{ siColId =3 , szName = "Order" , siType =2 , lPrec =5 , lBegPos =43 , lEndPos =51 , lMaxLen =8  }


        };

            // lKeyLen 10 is ProcTbl's lMaxLen of 8 plus 2.
            PROCTBL_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex { szTableName ="PROCTBL" , siIdxId= 1 , szName= "PROCTBL_PRIMARY" , siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1} }
        };

            // This must come after both lists exist, since pColumn and pIndex take them here.
            // siPrimaryIdx 0 is the list position of PROCTBL_PRIMARY.
            PROCTBL_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCTBL",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 58,
                pColumn = PROCTBL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTBL_idx
            };

        }
    }
}
