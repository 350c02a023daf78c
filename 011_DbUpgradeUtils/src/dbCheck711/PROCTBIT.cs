/*
 * Builds an in-memory description of the PROCTBIT table in its constructor. The constructor
 * creates four column layouts, then one primary index over the first two columns, then a header
 * that points at both lists. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCTBIT
    {
        public List<stHdrOO4Ocol> PROCTBIT_col { get; set; }
        public List<stHdrOO4Oindex> PROCTBIT_idx { get; set; }
        public stHdrOO4Otbl PROCTBIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTBIT_tab;
        }

        public PROCTBIT()
        {
            // Each column starts two positions after the previous one ends, and lMaxLen equals
            // lEndPos minus lBegPos. The last column ends at 38, which gives lRecSize 38+2=40.
            PROCTBIT_col = new List<stHdrOO4Ocol> {
        new stHdrOO4Ocol{ siColId =1 , szName = "ProcTbl" , siType =2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8  },
        new stHdrOO4Ocol{ siColId =2 , szName = "Item" , siType =2 , lPrec =10 , lBegPos =10 , lEndPos =18 , lMaxLen =8  },
        new stHdrOO4Ocol{ siColId =3 , szName = "ProcFrom" , siType =96 , lPrec =7 , lBegPos =20 , lEndPos =28 , lMaxLen =8  },
        new stHdrOO4Ocol{ siColId =4 , szName = "ProcTo" , siType =96 , lPrec =7 , lBegPos =30 , lEndPos =38 , lMaxLen =8  }

        };

            // lKeyLen 20 is (8+2) for ProcTbl plus (8+2) for Item, the two columns named by
            // siColId in siColIdxId.
            PROCTBIT_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex { szTableName ="PROCTBIT" , siIdxId= 1 , szName= "PROCTBIT_PRIMARY" , siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 20, siColIdxId= new short[]{1, 2} }
        };

            // The header is built last because it captures both lists. siNumCol and siNumIdx are
            // literals that must match their counts.
            PROCTBIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCTBIT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 50,
                pColumn = PROCTBIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTBIT_idx
            };

        }
    }
}
