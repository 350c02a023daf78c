/*
 * Builds an in-memory description of the PROCTYPE table in its constructor. The constructor
 * creates three text column layouts, then a primary index over Procedure and Service, then a
 * header holding both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PROCTYPE
    {
        public List<stHdrOO4Ocol> PROCTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PROCTYPE_idx { get; set; }
        public stHdrOO4Otbl PROCTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCTYPE_tab;
        }

        public PROCTYPE()
        {
            // In these entries lMaxLen is one above lPrec (7 to 8, 6 to 7, 2 to 3), and each
            // column begins two positions after the last one ends. That gives a record size of
            // 22+2=24.
            PROCTYPE_col = new List<stHdrOO4Ocol> {
        new stHdrOO4Ocol{ siColId =1 , szName = "Procedure" , siType =96 , lPrec =7 , lBegPos =0 , lEndPos =8 , lMaxLen =8  },
        new stHdrOO4Ocol{ siColId =2 , szName = "Service" , siType =96 , lPrec =6 , lBegPos =10 , lEndPos =17 , lMaxLen =7  },
        new stHdrOO4Ocol{ siColId =3 , szName = "ServiceType" , siType =96 , lPrec =2 , lBegPos =19 , lEndPos =22 , lMaxLen =3  }

        };

            // lKeyLen 19 is (8+2) for Procedure plus (7+2) for Service.
            PROCTYPE_idx = new List<stHdrOO4Oindex> {
        new stHdrOO4Oindex { szTableName ="PROCTYPE" , siIdxId= 1 , szName= "PROCTYPE_PRIMARY" , siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 19, siColIdxId= new short[]{1, 2} }
        };

            // siPrimaryIdx 0 is the position in pIndex of PROCTYPE_PRIMARY, whose siIdxId is 1.
            // Keep siNumCol and siNumIdx equal to the list counts.
            PROCTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCTYPE",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 30,
                pColumn = PROCTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCTYPE_idx
            };

        }
    }
}
