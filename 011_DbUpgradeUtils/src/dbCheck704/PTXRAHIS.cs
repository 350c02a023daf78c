/*
 * Sets up the fixed schema of the PTXRAHIS table entirely from literals: 16 columns with type,
 * precision and byte offsets, three indexes, and a header that refers to both lists. The
 * constructor must build the column and index lists before the header, since the header takes them
 * as pColumn and pIndex. Callers get the header through GetTableDefn. Column offsets, record size
 * and the hand-typed counts depend on one another, so editing one column means rechecking every
 * later offset and the header figures.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTXRAHIS
    {
        public List<stHdrOO4Ocol>? PTXRAHIS_col { get; set; }
        public List<stHdrOO4Oindex>? PTXRAHIS_idx { get; set; }
        public stHdrOO4Otbl? PTXRAHIS_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor. The ! performs no check, so a null assigned
        /// later through the public setter is returned to the caller.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTXRAHIS_tab!;
        }

        public PTXRAHIS()
        {
            // Every column is 8 bytes, placed 10 apart, until Description. Its lMaxLen of 61
            // (lPrec 60 + 1) runs from 140 to 201, so IsDigital starts at 203 instead of 150 and
            // ends at 211. Inserting a column before Description would shift both of these offsets
            // and lRecSize.
            PTXRAHIS_col = new()
            {
                new() { siColId = 1, szName = "PtXRayHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "HistoryType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "PtXRay", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new() { siColId = 5, szName = "DateTaken", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new() { siColId = 6, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new() { siColId = 7, szName = "ExposureCount", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new() { siColId = 8, szName = "AddedByUser", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new() { siColId = 9, szName = "Date", siType = 12, lPrec = 1, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new() { siColId = 10, szName = "Time", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new() { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new() { siColId = 12, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new() { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new() { siColId = 14, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new() { siColId = 15, szName = "Description", siType = 1, lPrec = 60, lBegPos = 140, lEndPos = 201, lMaxLen = 61 },
                new() { siColId = 16, szName = "IsDigital", siType = 2, lPrec = 5, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
            };

            // This local shadows the PTXRAHIS_idx property; it only reaches the property through
            // the this. assignment below.
            List<stHdrOO4Oindex> PTXRAHIS_idx = [];
            // Listed first even though it is not the primary index; it keys on siColId 4, Patient.
            PTXRAHIS_idx.Add(new()
            {
                szTableName = "PTXRAHIS",
                siIdxId = 1,
                szName = "PTXRAHIS_PATIENTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [4]
            });
            // Sitting second in the list gives the header a siPrimaryIdx of 1; this entry's
            // siIdxId of 2 is a separate number.
            PTXRAHIS_idx.Add(new()
            {
                szTableName = "PTXRAHIS",
                siIdxId = 2,
                szName = "PTXRAHIS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [1]
            });
            // Keys on siColId 3, PtXRay, with the same one-column, lKeyLen 10 shape as the other
            // two indexes.
            PTXRAHIS_idx.Add(new()
            {
                szTableName = "PTXRAHIS",
                siIdxId = 3,
                szName = "PTXRAHIS_PTXRAYKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [3]
            });
            // Without this line the public PTXRAHIS_idx property remains null.
            this.PTXRAHIS_idx = PTXRAHIS_idx;

            // siNumCol 16 and siNumIdx 3 are typed to match the list lengths. lRecSize 213 is
            // IsDigital's lEndPos 211 plus the 2-byte gap.
            PTXRAHIS_tab = new()
            {
                szTableName = "PTXRAHIS",
                siNumCol = 16,
                lRecSize = 213,
                lBufSize = 290,
                pColumn = PTXRAHIS_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTXRAHIS_idx,
            };
        }
    }
}
