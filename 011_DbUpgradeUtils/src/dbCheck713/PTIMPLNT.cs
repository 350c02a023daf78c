/*
 * Builds a fixed in-memory description of the PTIMPLNT table. It has seventeen column records with
 * their byte positions inside a record, two index records keyed by column number, and one table
 * record that ties them together with record and buffer sizes. The constructor fills the column
 * list first, then the index list, then the table record, which takes both lists. Callers read the
 * result through GetTableDefn or the three public properties. Nothing here reads, writes or
 * compares against a database.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTIMPLNT
    {
        /// <summary>
        /// Column records in siColId order, running 1 to 17. The numbers in an index's siColIdxId
        /// match these siColId values, so 2 means Patient. Renumbering entries here changes which
        /// column each index covers.
        /// </summary>
        public List<stHdrOO4Ocol> PTIMPLNT_col { get; set; }

        /// <summary>
        /// Index records in index-name order, which puts PTIMPLNT_PRIMARY second. Its zero-based
        /// position, 1, is what the table record stores as siPrimaryIdx.
        /// </summary>
        public List<stHdrOO4Oindex> PTIMPLNT_idx { get; set; }

        /// <summary>
        /// Publicly settable, and GetTableDefn returns whatever this property holds when it is
        /// called. Replacing it therefore also replaces what GetTableDefn hands out.
        /// </summary>
        public stHdrOO4Otbl PTIMPLNT_tab { get; set; }

        /// <summary>
        /// Does no work of its own: it never rebuilds or checks the lists and returns the record
        /// assigned at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTIMPLNT_tab;
        }

        /// <summary>
        /// The three assignments must stay in this order. The table record takes PTIMPLNT_col and
        /// PTIMPLNT_idx, which would still be null if it were built first.
        /// </summary>
        public PTIMPLNT()
        {
            PTIMPLNT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column spans lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and
                    // the next column starts 2 bytes past the previous lEndPos. siType 1 columns
                    // reserve lPrec + 1 bytes, while siType 2 and 12 columns always take 8
                    // whatever lPrec says. Example: Comment starts at 30 and reserves 1000 + 1 =
                    // 1001 bytes, so it ends at 1031, and RawBarCode starts at 1033.
                    siColId = 1,
                    szName = "PtImplnt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 30,
                    lEndPos = 1031,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "RawBarCode",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 1033,
                    lEndPos = 2034,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DeviceId",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2036,
                    lEndPos = 2292,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "SerialNumber",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2294,
                    lEndPos = 2550,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "LotNumber",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2552,
                    lEndPos = 2808,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "DistinctIdCode",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2810,
                    lEndPos = 3066,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ManufacturedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 3068,
                    lEndPos = 3076,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 3078,
                    lEndPos = 3086,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "IsRemoved",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3088,
                    lEndPos = 3096,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 3098,
                    lEndPos = 3106,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "CreateAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 3108,
                    lEndPos = 3116,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 3118,
                    lEndPos = 3126,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Sites",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 3128,
                    lEndPos = 3384,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "RemovedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 3386,
                    lEndPos = 3394,
                    lMaxLen = 8
                }
            };

            PTIMPLNT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId lists the siColId values that form the key, here only 2
                    // (Patient). lKeyLen is 10 per key field, so one field gives 10. This lookup
                    // index has siPrimary and siUnique both 0, while the primary one on column 1
                    // has both set to 1.
                    szTableName = "PTIMPLNT",
                    siIdxId = 1,
                    szName = "PTIMPLNT_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTIMPLNT",
                    siIdxId = 2,
                    szName = "PTIMPLNT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 3396 is RemovedDate's lEndPos 3394 plus the same 2-byte gap. siNumCol 17
            // and siNumIdx 2 repeat the list counts. None of these values is computed from the
            // lists, so adding a column or index means updating them by hand. siPrimaryIdx 1 is
            // the zero-based list position of PTIMPLNT_PRIMARY, not its siIdxId of 2.
            PTIMPLNT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTIMPLNT",
                siNumCol = 17,
                lRecSize = 3396,
                lBufSize = 3458,
                pColumn = PTIMPLNT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTIMPLNT_idx
            };
        }
    }
}
