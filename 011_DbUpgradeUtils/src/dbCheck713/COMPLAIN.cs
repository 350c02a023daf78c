/*
 * Gives the eight-column COMPLAIN layout and its single primary key on Auto. The constructor
 * builds the columns, then the index, then the table header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class COMPLAIN
   
    {
        public List<stHdrOO4Ocol> COMPLAIN_col { get; set; }
        public List<stHdrOO4Oindex> COMPLAIN_idx { get; set; }

        public stHdrOO4Otbl COMPLAIN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COMPLAIN_tab;
        }

        public COMPLAIN()
        {

            // Prob_Desc and Clinical_Sign each take 256 bytes, from 30 to 286 and from 288 to 544.
            // Time is the only siType 12 column and, like the siType 2 ones, is 8 bytes wide.
            COMPLAIN_col = new List<stHdrOO4Ocol>() {
             new stHdrOO4Ocol() { siColId =1 ,szName= "Auto" ,siType =2 ,lPrec =10 ,lBegPos =0 ,lEndPos =8 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =2 ,szName= "Patient" ,siType =2 ,lPrec =10 ,lBegPos =10 ,lEndPos =18 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =3 ,szName= "User" ,siType =2 ,lPrec =10 ,lBegPos =20 ,lEndPos =28 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =4 ,szName= "Prob_Desc" ,siType =96 ,lPrec =255 ,lBegPos =30 ,lEndPos =286 ,lMaxLen =256 },
             new stHdrOO4Ocol() { siColId =5 ,szName= "Clinical_Sign" ,siType =96 ,lPrec =255 ,lBegPos =288 ,lEndPos =544 ,lMaxLen =256 },
             new stHdrOO4Ocol() { siColId =6 ,szName= "Time" ,siType =12 ,lPrec =1 ,lBegPos =546 ,lEndPos =554 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =7 ,szName= "DisableGtx" ,siType =2 ,lPrec =5 ,lBegPos =556 ,lEndPos =564 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =8 ,szName= "Description" ,siType =1 ,lPrec =30 ,lBegPos =566 ,lEndPos =597 ,lMaxLen =31 },
             };

            List<stHdrOO4Oindex> x = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is Auto's 8-byte width plus 2, and siFldsInKey matches the one entry in
            // siColIdxId.
            x.Add(new stHdrOO4Oindex{  szTableName ="COMPLAIN" ,siIdxId =1 ,szName= "COMPLAIN_PRIMARY" ,siPrimary =1 ,siUnique =1 ,siFldsInKey =1 ,lKeyLen =10 ,siColIdxId = new short[]{1} });
        COMPLAIN_idx = x;

        // siNumCol 8 and siNumIdx 1 match the list counts. lRecSize 599 is Description's lEndPos
        // 597 plus the two-byte gap.
        COMPLAIN_tab = new stHdrOO4Otbl {szTableName = "COMPLAIN" , siNumCol = 8 , lRecSize = 599 ,lBufSize = 630 , pColumn = COMPLAIN_col , siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = COMPLAIN_idx  };

        }

    }
}
