/*
 * Defines the PTOVRDUE table layout: six columns, two indexes and a header over both lists. All of
 * them are built by the constructor and exposed through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTOVRDUE
    {
        public List<stHdrOO4Ocol> PTOVRDUE_col { get; set; }
        public List<stHdrOO4Oindex> PTOVRDUE_idx { get; set; }
        public stHdrOO4Otbl PTOVRDUE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOVRDUE_tab;
        }

        public PTOVRDUE()
        {
            // Date has siType 12 with an lPrec of 1 and an 8-byte lMaxLen. Offsets still step by
            // lMaxLen plus two, so Date runs from 42 to 50 and Limit starts at 52.
            PTOVRDUE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {szName="Patient", siColId=1, lPrec=10, siType=2, lMaxLen=8, lBegPos=0, lEndPos=8},
                new stHdrOO4Ocol {szName="Producer", siColId=2, lPrec=10, siType=96, lMaxLen=11, lBegPos=10, lEndPos=21},
                new stHdrOO4Ocol {szName="Overdue", siColId=3, lPrec=6, siType=96, lMaxLen=7, lBegPos=23, lEndPos=30},
                new stHdrOO4Ocol {szName="DaysOverdue", siColId=4, lPrec=10, siType=2, lMaxLen=8, lBegPos=32, lEndPos=40},
                new stHdrOO4Ocol {szName="Date", siColId=5, lPrec=1, siType=12, lMaxLen=8, lBegPos=42, lEndPos=50},
                new stHdrOO4Ocol {szName="Limit", siColId=6, lPrec=10, siType=2, lMaxLen=8, lBegPos=52, lEndPos=60}
            };

            // lKeyLen follows the key column's lMaxLen plus two: Producer gives 11 + 2 = 13 and
            // Patient gives 8 + 2 = 10. Neither entry has siPrimary set.
            PTOVRDUE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName="PTOVRDUE", siIdxId=1, szName="PTOVRDUE_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}},
                new stHdrOO4Oindex {szTableName="PTOVRDUE", siIdxId=2, szName="PTOVRDUE_PRODUCER", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=13, siColIdxId = new short[]{2}}
            };

            // With no index flagged primary, siPrimaryIdx still holds 0, the position of
            // PTOVRDUE_PATIENT. lRecSize is 60 + 2 = 62.
            PTOVRDUE_tab = new stHdrOO4Otbl
            {
                szTableName="PTOVRDUE", siNumCol=6, lRecSize=62, lBufSize=82,
                pColumn=PTOVRDUE_col, siNumIdx=2, siPrimaryIdx=0, pIndex=PTOVRDUE_idx
            };
        }
    }
}
