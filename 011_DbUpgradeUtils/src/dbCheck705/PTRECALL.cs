/*
 * Builds a fixed, in-memory description of the PTRECALL table: nineteen columns with their types
 * and byte positions, three indexes, and a table header that ties them together. The constructor
 * fills the column list and then the index list, and only then builds the header from those same
 * list objects. As a result, the pColumn and pIndex in the header returned by GetTableDefn are the
 * lists exposed by PTRECALL_col and PTRECALL_idx. Every value is a literal; nothing here reads or
 * checks a live database.
 */
#pragma warning disable CS8618 // Non-nullable field is uninitialized. Consider declaring as nullable.

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTRECALL
    {
        public List<stHdrOO4Ocol> PTRECALL_col { get; set; }
        public List<stHdrOO4Oindex> PTRECALL_idx { get; set; }
        public stHdrOO4Otbl PTRECALL_tab { get; set; }
        /// <summary>
        /// Returns whatever PTRECALL_tab holds now. Because the setters are public, replacing
        /// PTRECALL_col or PTRECALL_idx after construction does not update the pColumn or pIndex
        /// already stored in the header, but changing the contents of those lists does show through
        /// it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTRECALL_tab; }

        public PTRECALL()
        {
            // Each span keeps lBegPos + lMaxLen = lEndPos, and the next column starts two bytes
            // after the previous lEndPos: Id spans 0 to 8, so Patient starts at 10. Type 2 columns
            // take 8 bytes whatever their lPrec, type 12 columns take 8, and type 96 columns take
            // lPrec + 1, so Comment (lPrec 50) takes 51 bytes, from 61 to 112. Inserting or
            // widening a column means shifting every later offset and lRecSize.
            PTRECALL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 39, lEndPos = 50, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 6, szName = "Status", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 61, lEndPos = 112, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 8, szName = "Units", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 164, lEndPos = 171, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 213, lEndPos = 229, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 19, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 231, lEndPos = 239, lMaxLen = 8 }
            };

            // siColIdxId holds siColId values, not list positions: PTRECALL_PATIENT keys on column
            // 2 (Patient) and PTRECALL_RECALLDATE on column 4. siFldsInKey equals the array
            // length. lKeyLen is 10 for each one-field key here, even for RecallDate, whose
            // lMaxLen is 8.
            PTRECALL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTRECALL", siIdxId = 1, szName = "PTRECALL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "PTRECALL", siIdxId = 2, szName = "PTRECALL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PTRECALL", siIdxId = 3, szName = "PTRECALL_RECALLDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } }
            };

            // The counts and sizes are literals that must agree with the lists above. siNumCol 19
            // and siNumIdx 3 match the list lengths. lRecSize 241 is IsDefault's lEndPos 239 plus
            // the two-byte gap. siPrimaryIdx 1 is the zero-based position of PTRECALL_PRIMARY
            // (siIdxId 2). The lists must already exist here because this initializer reads the
            // properties when it runs. lBufSize 314 is not recomputed when columns change.
            PTRECALL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRECALL",
                siNumCol = 19,
                lRecSize = 241,
                lBufSize = 314,
                pColumn = PTRECALL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTRECALL_idx
            };
        }
    }
}
