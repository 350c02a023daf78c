/*
 * Describes the BILLREF table, with four columns whose unique primary key is Referral plus
 * Company, and returns the finished header through GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck708;

namespace DbUpgradeUtils.dbCheck708
{
    public class BILLREF
    {
        public List<stHdrOO4Ocol> BILLREF_col { get; set; }
        public List<stHdrOO4Oindex> BILLREF_idx { get; set; }
        public stHdrOO4Otbl BILLREF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLREF_tab;
        }

        public BILLREF()
        {
            // Referral is siType 2 with lPrec 10 yet still has lMaxLen 8, spanning 0 to 8, so
            // Company starts at 10.
            BILLREF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="Referral", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="Company", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=3, szName="IDNumber", siType=96, lPrec=10, lBegPos=19, lEndPos=30, lMaxLen=11 },
                new stHdrOO4Ocol{ siColId=4, szName="Qualifier", siType=1, lPrec=2, lBegPos=32, lEndPos=35, lMaxLen=3 }
            };

            // lKeyLen 19 = (8 + 2) for Referral + (7 + 2) for Company. Here the key follows column
            // order.
            BILLREF_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName="BILLREF", siIdxId=1, szName="BILLREF_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId=new short[]{1,2} }
            };

            // lRecSize 37 is Qualifier's end of 35 plus two, and siPrimaryIdx 0 selects
            // BILLREF_PRIMARY.
            BILLREF_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLREF",
                siNumCol = 4,
                lRecSize = 37,
                lBufSize = 46,
                pColumn = BILLREF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLREF_idx
            };
        }
    }
}
