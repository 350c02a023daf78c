/*
 * Describes the BANK table as eleven column layouts, one unique primary-key index on the Bank
 * column, and a table header that points at both lists. The constructor builds the columns and the
 * index first so the header can reference them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
using DbUpgradeUtils.dbCheck708;

namespace DbUpgradeUtils.dbCheck708
{
    public class BANK
    {
        public List<stHdrOO4Ocol> BANK_col { get; set; }
        public List<stHdrOO4Oindex> BANK_idx { get; set; }
        public stHdrOO4Otbl BANK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BANK_tab;
        }

        public BANK()
        {
            // For the siType 96 and siType 1 columns, lMaxLen is lPrec plus one. For example, Name
            // has lPrec 30 and lMaxLen 31 and spans 9 to 40, and City starts two bytes after that
            // end.
            BANK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId=1, szName="Bank", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=2, szName="Name", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
                new stHdrOO4Ocol{ siColId=3, szName="Address1", siType=96, lPrec=30, lBegPos=42, lEndPos=73, lMaxLen=31 },
                new stHdrOO4Ocol{ siColId=4, szName="Address2", siType=96, lPrec=30, lBegPos=75, lEndPos=106, lMaxLen=31 },
                new stHdrOO4Ocol{ siColId=5, szName="City", siType=96, lPrec=24, lBegPos=108, lEndPos=133, lMaxLen=25 },
                new stHdrOO4Ocol{ siColId=6, szName="Province", siType=96, lPrec=6, lBegPos=135, lEndPos=142, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=7, szName="Postal", siType=96, lPrec=15, lBegPos=144, lEndPos=160, lMaxLen=16 },
                new stHdrOO4Ocol{ siColId=8, szName="AddressOther", siType=96, lPrec=15, lBegPos=162, lEndPos=178, lMaxLen=16 },
                new stHdrOO4Ocol{ siColId=9, szName="Inactive", siType=2, lPrec=5, lBegPos=180, lEndPos=188, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=10, szName="IsEFT", siType=2, lPrec=5, lBegPos=190, lEndPos=198, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=11, szName="EFTAccNumber", siType=1, lPrec=21, lBegPos=200, lEndPos=222, lMaxLen=22 }
            };

            // lKeyLen 9 is the Bank column's lMaxLen of 7 plus two. siColIdxId holds siColId
            // values, not zero-based list positions.
            BANK_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{ szTableName="BANK", siIdxId=1, szName="BANK_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1} }
            };

            // siPrimaryIdx 0 is the zero-based position of BANK_PRIMARY in BANK_idx, while that
            // index's own siIdxId is 1. lRecSize 224 is EFTAccNumber's end of 222 plus two.
            // siNumCol 11 and siNumIdx 1 match the counts of the two lists.
            BANK_tab = new stHdrOO4Otbl
            {
                szTableName = "BANK",
                siNumCol = 11,
                lRecSize = 224,
                lBufSize = 250,
                pColumn = BANK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BANK_idx
            };
        }
    }
}
