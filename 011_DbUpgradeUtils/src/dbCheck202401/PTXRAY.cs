/*
 * Describes the fixed layout of the PTXRAY table as literal data. Property initializers build
 * fourteen column descriptors and three index descriptors. The constructor then wraps both lists,
 * together with counts and sizes, into one table header, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTXRAY
    {
        /// <summary>
        /// Columns are in siColId order and packed with a gap of 2. Each lBegPos is the previous
        /// lEndPos plus 2, and lMaxLen is lEndPos minus lBegPos. For example, Description starts at
        /// 120 (118 plus 2), and its lPrec of 60 gives lMaxLen 61, so it ends at 181. IsDigital
        /// then starts at 183. Widening any column shifts every later offset and lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> PTXRAY_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            { siColId = 1, szName = "PtXRay", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 3, szName = "DateTaken", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 4, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 5, szName = "ExposureCount", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 6, szName = "AddedByUser", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 8, szName = "Time", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 12, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 13, szName = "Description", siType = 1, lPrec = 60, lBegPos = 120, lEndPos = 181, lMaxLen = 61 },
            new stHdrOO4Ocol
            { siColId = 14, szName = "IsDigital", siType = 2, lPrec = 5, lBegPos = 183, lEndPos = 191, lMaxLen = 8 }
        };

        /// <summary>
        /// Each siColIdxId value is a siColId from the column list: 12 is OrigRecNo, 2 is Patient
        /// and 1 is PtXRay. In each entry, siFldsInKey equals the length of that array.
        /// </summary>
        public List<stHdrOO4Oindex> PTXRAY_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            { szTableName = "PTXRAY", siIdxId = 1, szName = "PTXRAY_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 12 } },
            new stHdrOO4Oindex
            { szTableName = "PTXRAY", siIdxId = 2, szName = "PTXRAY_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } },
            new stHdrOO4Oindex
            { szTableName = "PTXRAY", siIdxId = 3, szName = "PTXRAY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
        };

        public stHdrOO4Otbl PTXRAY_tab { get; set; }

        public PTXRAY()
        {
            // Property initializers run before this body, so both lists are already filled here.
            // lRecSize 193 is IsDigital's lEndPos of 191 plus 2. siPrimaryIdx 2 is the zero-based
            // position of PTXRAY_PRIMARY in the index list, not its siIdxId of 3.
            PTXRAY_tab = new stHdrOO4Otbl
            {
                szTableName = "PTXRAY",
                siNumCol = 14,
                lRecSize = 193,
                lBufSize = 258,
                pColumn = PTXRAY_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = PTXRAY_idx,
            };
        }

        /// <summary>
        /// Nothing rebuilds this header, so replacing PTXRAY_col or PTXRAY_idx after construction
        /// leaves its counts and sizes as set in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTXRAY_tab;
        }
    }
}
