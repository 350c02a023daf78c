/*
 * Builds the fixed layout of the three-column COMACC table and its one primary key in the
 * constructor. The table header is assembled last so it can take the finished column and index
 * lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class COMACC
   
    {
        public List<stHdrOO4Ocol> COMACC_col { get; set; }
        public List<stHdrOO4Oindex> COMACC_idx { get; set; }

        public stHdrOO4Otbl COMACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COMACC_tab;
        }

        public COMACC()
        {

            COMACC_col = new List<stHdrOO4Ocol>() {
             new stHdrOO4Ocol() { siColId =1 ,szName= "Auto" ,siType =2 ,lPrec =10 ,lBegPos =0 ,lEndPos =8 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =2 ,szName= "SLevel" ,siType =2 ,lPrec =10 ,lBegPos =10 ,lEndPos =18 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =3 ,szName= "Access" ,siType =2 ,lPrec =5 ,lBegPos =20 ,lEndPos =28 ,lMaxLen =8 },
             };

            List<stHdrOO4Oindex> x = new List<stHdrOO4Oindex>();

            // The key covers Auto and SLevel, siColId 1 and 2, and lKeyLen 20 is two 8-byte fields
            // plus 2 each.
            x.Add(new stHdrOO4Oindex{  szTableName ="COMACC" ,siIdxId =1 ,szName= "COMACC_PK" ,siPrimary =1 ,siUnique =1 ,siFldsInKey =2 ,lKeyLen =20 ,siColIdxId = new short[]{1,2} });
        COMACC_idx = x;

        // lRecSize 30 is Access's lEndPos of 28 plus the two-byte gap, and siPrimaryIdx 0 picks
        // the only entry in pIndex.
        COMACC_tab = new stHdrOO4Otbl {szTableName = "COMACC" , siNumCol = 3 , lRecSize = 30 ,lBufSize = 42 , pColumn = COMACC_col , siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = COMACC_idx  };

        }

    }
}
