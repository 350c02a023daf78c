/*
 * Describes the PTOVRDUE table as six columns and two non-unique single-column indexes, on Patient
 * and Producer, plus a header that GetTableDefn returns. Neither index entry sets siPrimary or
 * siUnique.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTOVRDUE
    {
        public List<stHdrOO4Ocol>  PTOVRDUE_col { get; set; }

        public List<stHdrOO4Oindex> PTOVRDUE_idx { get; set; }
        
        public stHdrOO4Otbl PTOVRDUE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOVRDUE_tab;
        }

        public PTOVRDUE()
        {
            // Each siType 96 column takes lPrec plus 1 bytes; Producer, with lPrec 10, spans 10 to
            // 21, or 11 bytes. The siType 12 Date column takes 8 bytes, from 42 to 50.
            PTOVRDUE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId=1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="Producer", siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11},
                new stHdrOO4Ocol { siColId=3, szName="Overdue", siType=96, lPrec=6, lBegPos=23, lEndPos=30, lMaxLen=7},
                new stHdrOO4Ocol { siColId=4, szName="DaysOverdue", siType=2, lPrec=10, lBegPos=32, lEndPos=40, lMaxLen=8},
                new stHdrOO4Ocol { siColId=5, szName="Date", siType=12, lPrec=1, lBegPos=42, lEndPos=50, lMaxLen=8},
                new stHdrOO4Ocol { siColId=6, szName="Limit", siType=2, lPrec=10, lBegPos=52, lEndPos=60, lMaxLen=8}
            };
            PTOVRDUE_idx = new List<stHdrOO4Oindex>(){
                new stHdrOO4Oindex{szTableName="PTOVRDUE",siIdxId=1,szName="PTOVRDUE_PATIENT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
                new stHdrOO4Oindex{szTableName="PTOVRDUE",siIdxId=2,szName="PTOVRDUE_PRODUCER",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13,siColIdxId=new short[]{2}}
            };
            // lRecSize 62 is Limit's lEndPos, 60, plus 2, following the same two-byte gap that
            // comes after every column.
            PTOVRDUE_tab = new stHdrOO4Otbl { szTableName="PTOVRDUE", siNumCol=6, lRecSize=62, lBufSize=82, pColumn = PTOVRDUE_col, siNumIdx=2, siPrimaryIdx=0, pIndex = PTOVRDUE_idx};
        }
    }
}
