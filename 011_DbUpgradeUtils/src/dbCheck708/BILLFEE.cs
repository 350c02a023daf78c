/*
 * Holds the layout of the BILLFEE table, with four columns keyed uniquely on Company and ProdType,
 * in the same shape as BILLDEF. The constructor fills it and GetTableDefn exposes the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck708;

namespace DbUpgradeUtils.dbCheck708
{
    public class BILLFEE
    {
        public List<stHdrOO4Ocol> BILLFEE_col { get; set; }
        public List<stHdrOO4Oindex> BILLFEE_idx { get; set; }
        public stHdrOO4Otbl BILLFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLFEE_tab;
        }

        public BILLFEE()
        {
            // BillOverride, a siType 2 column, takes 8 bytes from 26 to 34, so the record ends at
            // lRecSize 36.
            BILLFEE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=2, szName="ProdType", siType=96, lPrec=1, lBegPos=9, lEndPos=11, lMaxLen=2 },
                new stHdrOO4Ocol{ siColId=3, szName="ClaimDoctor", siType=96, lPrec=10, lBegPos=13, lEndPos=24, lMaxLen=11 },
                new stHdrOO4Ocol{ siColId=4, szName="BillOverride", siType=2, lPrec=5, lBegPos=26, lEndPos=34, lMaxLen=8 }
            };

            // siFldsInKey 2 matches the two entries of siColIdxId. lKeyLen 13 = (7 + 2) + (2 + 2).
            BILLFEE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName="BILLFEE", siIdxId=1, szName="BILLFEE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=13, siColIdxId=new short[]{1,2} }
            };

            // siPrimaryIdx 0 picks the first and only entry of BILLFEE_idx.
            BILLFEE_tab = new stHdrOO4Otbl
            {
                szTableName = "BILLFEE",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 42,
                pColumn = BILLFEE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLFEE_idx
            };
        }
    }
}
