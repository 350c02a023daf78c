/*
 * Builds a fixed, in-memory description of the PTEMPHIS table. The constructor fills a column list
 * and an index list, then creates the table entry from both, along with counts and sizes. That
 * order matters: the table entry reads the two list properties as it is created, so it would get
 * null if it were built first. Callers read the result through GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTEMPHIS
    {
        public List<stHdrOO4Ocol> PTEMPHIS_col { get; set; }

        public List<stHdrOO4Oindex> PTEMPHIS_idx { get; set; }

        public stHdrOO4Otbl PTEMPHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTEMPHIS_tab; }

        /// <summary>
        /// Each column runs from lBegPos to lBegPos plus lMaxLen, and the next one starts two
        /// places after that end. For example, Area covers 50 to 55 (50 + 5), so Tel begins at 57.
        /// Adding or widening a column shifts every later position.
        /// </summary>
        public PTEMPHIS()
        {
            /// PTEMPHIS_PTEMPLOYKEY
            /// PTEMPHIS_PRIMARY (Primary key)
            PTEMPHIS_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "PtEmpHis", siType = 2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 2, szName = "HistoryType", siType = 2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Employer", siType = 2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Primary", siType = 2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Area", siType = 96, lPrec=4, lBegPos=50, lEndPos=55, lMaxLen=5 },
            new stHdrOO4Ocol { siColId = 7, szName = "Tel", siType = 96, lPrec=8, lBegPos=57, lEndPos=66, lMaxLen=9 },
            new stHdrOO4Ocol { siColId = 8, szName = "Ext", siType = 1, lPrec=6, lBegPos=68, lEndPos=75, lMaxLen=7 },
            new stHdrOO4Ocol { siColId = 9, szName = "Occupation", siType = 96, lPrec=30, lBegPos=77, lEndPos=108, lMaxLen=31 },
            new stHdrOO4Ocol { siColId = 10, szName = "Date", siType = 12, lPrec=1, lBegPos=110, lEndPos=118, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 11, szName = "Time", siType = 2, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 12, szName = "User", siType = 2, lPrec=10, lBegPos=130, lEndPos=138, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 13, szName = "StationId", siType = 2, lPrec=10, lBegPos=140, lEndPos=148, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec=5, lBegPos=150, lEndPos=158, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 15, szName = "EndDate", siType = 12, lPrec=1, lBegPos=160, lEndPos=168, lMaxLen=8 }

            };

            // lKeyLen adds lMaxLen plus the two-place gap for each key column.
            // PTEMPHIS_PTEMPLOYKEY uses Patient and Employer, so 10 + 10 = 20. siColIdxId holds
            // siColId values, which start at 1.
            PTEMPHIS_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="PTEMPHIS", siIdxId=1, szName="PTEMPHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 } },
                new stHdrOO4Oindex { szTableName="PTEMPHIS", siIdxId=2, szName="PTEMPHIS_PTEMPLOYKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 3, 4 } }
               };

            // lRecSize is the last lEndPos plus two (168 + 2 = 170). siNumCol and siNumIdx are
            // typed in rather than counted from the lists, so they need editing whenever a column
            // or index is added.
            PTEMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPHIS",
                siNumCol = 15,
                lRecSize = 170,
                lBufSize = 234,
                pColumn = PTEMPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTEMPHIS_idx
            };

        }
    }
}
