/*
 * Builds the in-memory description of the PTEMPLOY table: thirteen columns, four indexes, and a
 * table entry that links the two lists with their counts, sizes and choice of primary index. Both
 * lists are assigned before the table entry, so pColumn and pIndex receive them rather than null.
 * GetTableDefn hands the finished entry to callers.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTEMPLOY
    {
        public List<stHdrOO4Ocol> PTEMPLOY_col { get; set; }

        public List<stHdrOO4Oindex> PTEMPLOY_idx { get; set; }

        public stHdrOO4Otbl PTEMPLOY_tab { get; set; }

        /// <summary>
        /// Returns the current PTEMPLOY_tab value, which a caller may have replaced through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTEMPLOY_tab; }

        /// <summary>
        /// lMaxLen follows lPrec only for the type 96 and type 1 entries, where it is lPrec plus
        /// one (Tel 8 → 9, Occupation 30 → 31). Every type 2 and type 12 entry takes 8, whatever
        /// its lPrec.
        /// </summary>
        public PTEMPLOY()
        {
            /// PTEMPLOY_EMPLOYER
            /// PTEMPLOY_PATIENT
            /// PTEMPLOY_PRIMARY (Primary key)
            /// PTEMPLOY_PRIMARYFLAGKEY
            PTEMPLOY_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Employer", siType = 2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Primary", siType = 2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Area", siType = 96, lPrec=4, lBegPos=30, lEndPos=35, lMaxLen=5 },
            new stHdrOO4Ocol { siColId = 5, szName = "Tel", siType = 96, lPrec=8, lBegPos=37, lEndPos=46, lMaxLen=9 },
            new stHdrOO4Ocol { siColId = 6, szName = "Ext", siType = 1, lPrec=6, lBegPos=48, lEndPos=55, lMaxLen=7 },
            new stHdrOO4Ocol { siColId = 7, szName = "Occupation", siType = 96, lPrec=30, lBegPos=57, lEndPos=88, lMaxLen=31 },
            new stHdrOO4Ocol { siColId = 8, szName = "Date", siType = 12, lPrec=1, lBegPos=90, lEndPos=98, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 9, szName = "Time", siType = 2, lPrec=10, lBegPos=100, lEndPos=108, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 10, szName = "User", siType = 2, lPrec=10, lBegPos=110, lEndPos=118, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 11, szName = "StationId", siType = 2, lPrec=10, lBegPos=120, lEndPos=128, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 12, szName = "Deleted", siType = 2, lPrec=5, lBegPos=130, lEndPos=138, lMaxLen=8 },
            new stHdrOO4Ocol { siColId = 13, szName = "EndDate", siType = 12, lPrec=1, lBegPos=140, lEndPos=148, lMaxLen=8 }

            };

            // PTEMPLOY_PRIMARYFLAGKEY shows that lKeyLen follows layout width, not lPrec. Patient
            // and Primary each span 8 plus the two-place gap, so 10 + 10 = 20, even though
            // Primary's lPrec is 5.
            PTEMPLOY_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName="PTEMPLOY", siIdxId=1, szName="PTEMPLOY_EMPLOYER", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2 } },
                new stHdrOO4Oindex { szTableName="PTEMPLOY", siIdxId=2, szName="PTEMPLOY_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1 } },
                new stHdrOO4Oindex { szTableName="PTEMPLOY", siIdxId=3, szName="PTEMPLOY_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 1, 2 } },
                new stHdrOO4Oindex { szTableName="PTEMPLOY", siIdxId=4, szName="PTEMPLOY_PRIMARYFLAGKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 1, 3 } }
               };

            // siPrimaryIdx is a zero-based position in PTEMPLOY_idx, so 2 points at the third
            // entry, PTEMPLOY_PRIMARY (siIdxId 3). Reordering the index list without changing this
            // value would point it at a different index. lRecSize is 148 + 2 = 150.
            PTEMPLOY_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEMPLOY",
                siNumCol = 13,
                lRecSize = 150,
                lBufSize = 202,
                pColumn = PTEMPLOY_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = PTEMPLOY_idx
            };

        }
    }
}
