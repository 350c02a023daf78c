/*
 * Describes the BILLDEF table: four columns, a unique primary key over Company and ProdType, and a
 * header that links both lists. All of it is built in the constructor and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck708;

namespace DbUpgradeUtils.dbCheck708
{
    public class BILLDEF
    {
        public List<stHdrOO4Ocol> BILLDEF_col { get; set; }
        public List<stHdrOO4Oindex> BILLDEF_idx { get; set; }
        public stHdrOO4Otbl BILLDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLDEF_tab;
        }

        public BILLDEF()
        {
            BILLDEF_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=2, szName="ProdType", siType=96, lPrec=1, lBegPos=9, lEndPos=11, lMaxLen=2 },
                new stHdrOO4Ocol{ siColId=3, szName="BillDoctor", siType=96, lPrec=10, lBegPos=13, lEndPos=24, lMaxLen=11 },
                new stHdrOO4Ocol{ siColId=4, szName="PrintOnClaim", siType=2, lPrec=5, lBegPos=26, lEndPos=34, lMaxLen=8 }
            };

            // The key length of 13 sums each key column's lMaxLen plus two: (7 + 2) for Company
            // and (2 + 2) for ProdType.
            BILLDEF_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName="BILLDEF", siIdxId=1, szName="BILLDEF_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=13, siColIdxId=new short[]{1,2} }
            };

            // Both lists are assigned before this header, so pColumn and pIndex read filled lists
            // rather than null. siNumCol 4 and siNumIdx 1 match their list counts, and lRecSize 36
            // is PrintOnClaim's end of 34 plus two.
            BILLDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLDEF",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 42,
                pColumn = BILLDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLDEF_idx
            };
        }
    }
}
