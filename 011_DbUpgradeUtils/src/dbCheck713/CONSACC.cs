/*
 * Holds the CONSACC layout: a seven-byte Consent code, then SLevel and Access, with one primary
 * key on the first two. The constructor assembles it before GetTableDefn can return it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CONSACC
   
    {
        public List<stHdrOO4Ocol> CONSACC_col { get; set; }
        public List<stHdrOO4Oindex> CONSACC_idx { get; set; }

        public stHdrOO4Otbl CONSACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSACC_tab;
        }

        public CONSACC()
        {

            // Because Consent is 7 bytes wide, SLevel starts at 9, not at 10 as in tables led by
            // an 8-byte column.
            CONSACC_col = new List<stHdrOO4Ocol>() {
             new stHdrOO4Ocol() { siColId =1 ,szName= "Consent" ,siType =96 ,lPrec =6 ,lBegPos =0 ,lEndPos =7 ,lMaxLen =7 },
             new stHdrOO4Ocol() { siColId =2 ,szName= "SLevel" ,siType =2 ,lPrec =10 ,lBegPos =9 ,lEndPos =17 ,lMaxLen =8 },
             new stHdrOO4Ocol() { siColId =3 ,szName= "Access" ,siType =2 ,lPrec =5 ,lBegPos =19 ,lEndPos =27 ,lMaxLen =8 },
             };

            List<stHdrOO4Oindex> x = new List<stHdrOO4Oindex>();

            // lKeyLen 19 is Consent's 7 plus 2 and SLevel's 8 plus 2.
            x.Add(new stHdrOO4Oindex{  szTableName ="CONSACC" ,siIdxId =1 ,szName= "CONSACC_PRIMARY" ,siPrimary =1 ,siUnique =1 ,siFldsInKey =2 ,lKeyLen =19 ,siColIdxId = new short[]{1,2} });
        CONSACC_idx = x;

        CONSACC_tab = new stHdrOO4Otbl {szTableName = "CONSACC" , siNumCol = 3 , lRecSize = 29 ,lBufSize = 42 , pColumn = CONSACC_col , siNumIdx = 1 , siPrimaryIdx = 0 , pIndex = CONSACC_idx  };

        }

    }
}
