/*
 * Builds a fixed, in-memory description of the PTIMPLNT table. The constructor fills a list of 17
 * column entries and a list of 2 index entries, then builds a header that refers to both lists,
 * and GetTableDefn returns that header. Index entries name their key columns by siColId. The
 * header repeats the list counts, the record size and the position of the primary index, so all of
 * these must be changed together when a column or index is added, removed or reordered.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Each instance builds its own new lists, so editing one instance's entries leaves other
    /// instances unchanged.
    /// </summary>
    public class PTIMPLNT
    {
        /// <summary>
        /// Columns are in record order, and each lEndPos is lBegPos plus lMaxLen. The next column
        /// starts 2 bytes later: Comment starts at 30 and spans 1001 bytes to 1031, so RawBarCode
        /// starts at 1033.
        /// </summary>
        public List<stHdrOO4Ocol> PTIMPLNT_col   { get; set; }
        public List<stHdrOO4Oindex> PTIMPLNT_idx { get; set; }
        public stHdrOO4Otbl PTIMPLNT_tab         { get; set; }

        /// <summary>
        /// Returns whatever was last assigned to PTIMPLNT_tab; nothing rebuilds it if the column or
        /// index properties are replaced afterwards.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTIMPLNT_tab; }

        public PTIMPLNT()
        {
            // Text columns (siType 1) have an lMaxLen of lPrec plus 1, so 1000 gives 1001 and 255
            // gives 256. Columns of siType 2 and 12 take 8 bytes whatever their lPrec.
            PTIMPLNT_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol { siColId = 1, szName = "PtImplnt", siType = 2, lPrec = 10, lBegPos = 0,
                lEndPos = 8, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10,
                lEndPos = 18, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20,
                lEndPos = 28, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 4, szName = "Comment", siType = 1, lPrec = 1000, lBegPos = 30,
                lEndPos = 1031, lMaxLen = 1001 },
 new stHdrOO4Ocol { siColId = 5, szName = "RawBarCode", siType = 1, lPrec = 1000, lBegPos = 1033,
                lEndPos = 2034, lMaxLen = 1001 },
 new stHdrOO4Ocol { siColId = 6, szName = "DeviceId", siType = 1, lPrec = 255, lBegPos = 2036,
                lEndPos = 2292, lMaxLen = 256 },
 new stHdrOO4Ocol { siColId = 7, szName = "SerialNumber", siType = 1, lPrec = 255, lBegPos = 2294,
                lEndPos = 2550, lMaxLen = 256 },
 new stHdrOO4Ocol { siColId = 8, szName = "LotNumber", siType = 1, lPrec = 255, lBegPos = 2552,
                lEndPos = 2808, lMaxLen = 256 },
 new stHdrOO4Ocol { siColId = 9, szName = "DistinctIdCode", siType = 1, lPrec = 255, lBegPos = 2810,
                lEndPos = 3066, lMaxLen = 256 },
 new stHdrOO4Ocol { siColId = 10, szName = "ManufacturedDate", siType = 12, lPrec = 1, lBegPos = 3068,
                lEndPos = 3076, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 11, szName = "ExpiryDate", siType = 12, lPrec = 1, lBegPos = 3078,
                lEndPos = 3086, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 12, szName = "IsRemoved", siType = 2, lPrec = 5, lBegPos = 3088,
                lEndPos = 3096, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 3098,
                lEndPos = 3106, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 14, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 3108,
                lEndPos = 3116, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3118,
                lEndPos = 3126, lMaxLen = 8 },
 new stHdrOO4Ocol { siColId = 16, szName = "Sites", siType = 1, lPrec = 255, lBegPos = 3128,
                lEndPos = 3384, lMaxLen = 256 },
 new stHdrOO4Ocol { siColId = 17, szName = "RemovedDate", siType = 12, lPrec = 1, lBegPos = 3386,
                lEndPos = 3394, lMaxLen = 8 }
            };
            // Index entries are listed in alphabetical order of szName, which puts the primary-key
            // entry second here.
            List<stHdrOO4Oindex> lsIdx = new List<stHdrOO4Oindex>();

            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTIMPLNT",
                    siIdxId       = 1,
                    szName        = "PTIMPLNT_PATIENTKEY",
                    siPrimary     = 0,
                    siUnique      = 0,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 2 }
                });
            // Its zero-based list position, 1, is the siPrimaryIdx value stored in the header.
            // lKeyLen is 10 per key column.
            lsIdx.Add(new stHdrOO4Oindex
                {
                    szTableName   = "PTIMPLNT",
                    siIdxId       = 2,
                    szName        = "PTIMPLNT_PRIMARY",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId    = new short[] { 1 }
                });

            PTIMPLNT_idx = lsIdx;

            // Must come after the two lists are assigned, because it takes them as pColumn and
            // pIndex. lRecSize 3396 is the last lEndPos, 3394, plus 2.
            PTIMPLNT_tab = new stHdrOO4Otbl
                {
                    szTableName   = "PTIMPLNT",
                    siNumCol      = 17,
                    lRecSize      = 3396,
                    lBufSize      = 3458,
                    pColumn       = PTIMPLNT_col,
                    siNumIdx      = 2,
                    siPrimaryIdx  = 1,
                    pIndex        = PTIMPLNT_idx
                };
        }
    }
}
