/*
 * Describes the PTPERHIS table as fixed data built in the constructor. The data has sixteen
 * columns with byte offsets, three indexes that name their columns by number, and a header that
 * gathers both lists with their counts and sizes. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTPERHIS
    {
        public List<stHdrOO4Ocol> PTPERHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTPERHIS_idx { get; set; }
        public stHdrOO4Otbl PTPERHIS_tab { get; set; }

        /// <summary>
        /// Returns whatever header the constructor stored; nothing is rebuilt on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERHIS_tab;
        }

        public PTPERHIS()
        {
            // Each column takes lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two bytes later: Provider runs 94 to 105 (11 bytes), and Completed starts at 107.
            // The list matches PTPERIO's, shifted 10 bytes by the leading Id column.
            PTPERHIS_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol{ siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=2, szName="PtPerio", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=4, szName="ChartDate", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=5, szName="AppUser", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=6, szName="AppDate", siType=12, lPrec=1, lBegPos=50, lEndPos=58, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=7, szName="Deleted", siType=2, lPrec=5, lBegPos=60, lEndPos=68, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=70, lEndPos=78, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=9, szName="ChartByType", siType=2, lPrec=5, lBegPos=80, lEndPos=88, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=10, szName="ProdType", siType=96, lPrec=1, lBegPos=90, lEndPos=92, lMaxLen=2 }, new stHdrOO4Ocol{ siColId=11, szName="Provider", siType=96, lPrec=10, lBegPos=94, lEndPos=105, lMaxLen=11 }, new stHdrOO4Ocol{ siColId=12, szName="Completed", siType=2, lPrec=5, lBegPos=107, lEndPos=115, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=13, szName="PerExam", siType=96, lPrec=6, lBegPos=117, lEndPos=124, lMaxLen=7 }, new stHdrOO4Ocol{ siColId=14, szName="OrigPtPerio", siType=2, lPrec=10, lBegPos=126, lEndPos=134, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=15, szName="DelDate", siType=12, lPrec=1, lBegPos=136, lEndPos=144, lMaxLen=8 }, new stHdrOO4Ocol{ siColId=16, szName="DelUser", siType=2, lPrec=10, lBegPos=146, lEndPos=154, lMaxLen=8 }};

            // siColIdxId holds siColId values. lKeyLen is each key column's lMaxLen plus 2, so a
            // single 8-byte column gives 10.
            PTPERHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="PTPERHIS", siIdxId=1, szName="PTPERHIS_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 3 } },
                new stHdrOO4Oindex { szTableName="PTPERHIS", siIdxId=2, szName="PTPERHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } },
                new stHdrOO4Oindex { szTableName="PTPERHIS", siIdxId=3, szName="PTPERHIS_PTPERIO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 2 } }
            };

            // Counts and sizes here are literals kept in step with the lists by hand. siPrimaryIdx
            // 1 is the zero-based list position of PTPERHIS_PRIMARY, and lRecSize 156 is the last
            // lEndPos 154 plus the two-byte gap.
            PTPERHIS_tab = new stHdrOO4Otbl { szTableName="PTPERHIS", siNumCol=16, lRecSize=156, lBufSize=226, pColumn=PTPERHIS_col, siNumIdx=3, siPrimaryIdx=1, pIndex=PTPERHIS_idx };
        }
    }
}
