/*
 * Builds the in-memory description of the PTFACUL table: seven columns, two indexes, and a table
 * entry assembled from both lists once they exist, then returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTFACUL
    {
        public List<stHdrOO4Ocol> PTFACUL_col { get; set; }

        public List<stHdrOO4Oindex> PTFACUL_idx { get; set; }

        public stHdrOO4Otbl PTFACUL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTFACUL_tab; }

        /// <summary>
        /// Discipline's lMaxLen of 16 is its lPrec of 15 plus one, so it ends at 30 + 16 = 46.
        /// </summary>
        public PTFACUL()
        {
            /// PTFACUL_PATIENTKEY
            /// PTFACUL_PRIMARY (Primary key)
            PTFACUL_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "PtFacul", siType = 2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Faculty", siType = 2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Discipline", siType = 96, lPrec=15, lBegPos=30, lEndPos=46, lMaxLen=16 },
            new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec=5, lBegPos=48, lEndPos=56, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec=10, lBegPos=58, lEndPos=66, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 7, szName = "IsPrimary", siType = 2, lPrec=5, lBegPos=68, lEndPos=76, lMaxLen=8 }

            };

            // PTFACUL_PATIENTKEY spans Patient, Faculty and Discipline. lKeyLen sums each column's
            // lMaxLen plus the two-place gap: 10 + 10 + (16 + 2) = 38. Its siIdxId of 1 puts it
            // before PTFACUL_PRIMARY in the list.
            PTFACUL_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="PTFACUL", siIdxId=1, szName="PTFACUL_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=38, siColIdxId=new short[]{ 2, 3, 4 } },
                new stHdrOO4Oindex { szTableName="PTFACUL", siIdxId=2, szName="PTFACUL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 } }
               };

            // siPrimaryIdx 1 is the zero-based position of PTFACUL_PRIMARY, the second list entry.
            // lRecSize is the end of IsPrimary (76) plus two, giving 78.
            PTFACUL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTFACUL",
                siNumCol = 7,
                lRecSize = 78,
                lBufSize = 106,
                pColumn = PTFACUL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTFACUL_idx
            };  
        }
    }
}
