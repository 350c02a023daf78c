/*
 * Defines the PINVIADJ table: six siType 2 columns of 8 bytes each and a primary index whose key
 * spans the first three are built in the constructor into the table record that GetTableDefn
 * returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PINVIADJ
    {
        public List<stHdrOO4Ocol> PINVIADJ_col { get; set; }

        public List<stHdrOO4Oindex> PINVIADJ_idx { get; set; }

        public stHdrOO4Otbl PINVIADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVIADJ_tab;
        }
        
       public PINVIADJ()
       {
            PINVIADJ_col = new List<stHdrOO4Ocol>()
           {
            new stHdrOO4Ocol() { siColId = 1, szName = "TrtId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
            ,new stHdrOO4Ocol() { siColId = 2, szName = "TrtTreatment", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            ,new stHdrOO4Ocol() { siColId = 3, szName = "AdjId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            ,new stHdrOO4Ocol() { siColId = 4, szName = "AdjTreatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
            ,new stHdrOO4Ocol() { siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            ,new stHdrOO4Ocol() { siColId = 6, szName = "IsInvoiced", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
           };

           PINVIADJ_idx = new List<stHdrOO4Oindex>()
           {
            new stHdrOO4Oindex() { szTableName = "PINVIADJ", siIdxId = 1, szName = "PINVIADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1,2,3 } }
           };

           PINVIADJ_tab = new stHdrOO4Otbl()
           {
               szTableName = "PINVIADJ",
               siNumCol = 6,
               lRecSize = 60,
               lBufSize = 90,
               pColumn = PINVIADJ_col,
               siNumIdx = 1,
               siPrimaryIdx = 0,
               pIndex = PINVIADJ_idx
           };
       }
    }
}
