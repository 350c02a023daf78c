/*
 * Describes the BILLEXC table's nine columns and one unique primary key that spans five of them.
 * Both are wrapped in a header that GetTableDefn returns, and all values are fixed in the
 * constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck708;

namespace DbUpgradeUtils.dbCheck708
{
    public class BILLEXC
    {
        public List<stHdrOO4Ocol> BILLEXC_col { get; set; }
        public List<stHdrOO4Oindex> BILLEXC_idx { get; set; }
        public stHdrOO4Otbl BILLEXC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLEXC_tab;
        }

        public BILLEXC()
        {
            // Offsets run back to back with a two-byte gap between columns, e.g. Company spans 0
            // to 7 and Practice spans 9 to 17. The last column, Rank, ends at 95, which gives
            // lRecSize 97.
            BILLEXC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=2, szName="Practice", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="ProdType", siType=96, lPrec=1, lBegPos=19, lEndPos=21, lMaxLen=2 },
                new stHdrOO4Ocol{ siColId=4, szName="Discipline", siType=96, lPrec=15, lBegPos=23, lEndPos=39, lMaxLen=16 },
                new stHdrOO4Ocol{ siColId=5, szName="BillDoctor", siType=96, lPrec=10, lBegPos=41, lEndPos=52, lMaxLen=11 },
                new stHdrOO4Ocol{ siColId=6, szName="Producer", siType=96, lPrec=10, lBegPos=54, lEndPos=65, lMaxLen=11 },
                new stHdrOO4Ocol{ siColId=7, szName="PrintOnClaim", siType=2, lPrec=5, lBegPos=67, lEndPos=75, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=8, szName="ApplyAny", siType=2, lPrec=5, lBegPos=77, lEndPos=85, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=9, szName="Rank", siType=2, lPrec=5, lBegPos=87, lEndPos=95, lMaxLen=8 }
            };

            // Key columns are listed in key order, not column order: Company, Practice, Producer,
            // ProdType, Discipline. lKeyLen 54 is their lMaxLen values, 7 + 8 + 11 + 2 + 16 = 44,
            // plus two for each of the five.
            BILLEXC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName="BILLEXC", siIdxId=1, szName="BILLEXC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=5, lKeyLen=54, siColIdxId=new short[]{1,2,6,3,4} }
            };

            // lBufSize 130 is set apart from lRecSize and is larger than it.
            BILLEXC_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLEXC",
                siNumCol = 9,
                lRecSize = 97,
                lBufSize = 130,
                pColumn = BILLEXC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLEXC_idx
            };
        }
    }
}
