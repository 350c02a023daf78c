/*
 * Builds the in-memory description of the PTFACULH table: eight columns, two indexes, and a table
 * entry assembled from those lists and returned by GetTableDefn. Its columns repeat those of
 * PTFACUL behind one extra leading column.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTFACULH
    {
        public List<stHdrOO4Ocol> PTFACULH_col { get; set; }

        public List<stHdrOO4Oindex> PTFACULH_idx { get; set; }

        public stHdrOO4Otbl PTFACULH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTFACULH_tab; }

        /// <summary>
        /// Putting PtFaculH first moves every later column ten places along compared with PTFACUL.
        /// Discipline spans 40 to 56 instead of 30 to 46, and the record grows from 78 to 88.
        /// </summary>
        public PTFACULH()
        {
                /// PTFACULH_PRIMARY (Primary key)
                /// PTFACULH_PTFACULKEY
                PTFACULH_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol { siColId = 1, szName = "PtFaculH", siType = 2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtFacul", siType = 2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Faculty", siType = 2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Discipline", siType = 96, lPrec=15, lBegPos=40, lEndPos=56, lMaxLen=16 },
                new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec=5, lBegPos=58, lEndPos=66, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec=10, lBegPos=68, lEndPos=76, lMaxLen=8 },
                new stHdrOO4Ocol { siColId = 8, szName = "IsPrimary", siType = 2, lPrec=5, lBegPos=78, lEndPos=86, lMaxLen=8 }

                };

                // PTFACULH_PTFACULKEY keys on siColId 2, the PtFacul column, not on list position
                // 2. One column of width 8 plus the gap gives lKeyLen 10.
                PTFACULH_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="PTFACULH", siIdxId=1, szName="PTFACULH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 } },
                new stHdrOO4Oindex { szTableName="PTFACULH", siIdxId=2, szName="PTFACULH_PTFACULKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2 } }
               };

            // PTFACULH_PRIMARY is the first index entry, hence siPrimaryIdx 0. lRecSize is 86 + 2.
            PTFACULH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACULH",
                siNumCol = 8,
                lRecSize = 88,
                lBufSize = 122,
                pColumn = PTFACULH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTFACULH_idx
            };
        }
    }
}
