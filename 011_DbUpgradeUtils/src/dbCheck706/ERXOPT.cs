/*
 * Builds an in-memory description of the ERXOPT table: seventeen column descriptors, one primary
 * index, and a table header that points at both lists. All of the work happens in the constructor.
 * It fills the column list first, then the index list, then the table header. That order matters
 * because the header is initialised from the two properties and would pick up null if it were
 * built earlier. GetTableDefn hands back that header, and the column and index lists reached
 * through it are the same list objects as ERXOPT_col and ERXOPT_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ERXOPT
    {
        /// <summary>
        /// Entries run in siColId order 1 to 17. Each entry's offsets depend on the entries before
        /// it, so inserting or resizing a column shifts every later lBegPos and lEndPos and the
        /// header's lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> ERXOPT_col { get; set; }
        /// <summary>
        /// Single-entry list whose key length follows from the first column's width.
        /// </summary>
        public List<stHdrOO4Oindex> ERXOPT_idx { get; set; }
        /// <summary>
        /// Its lRecSize of 3163 is the last column's lEndPos (3161) plus the same two-byte gap that
        /// separates columns. siNumCol (17) and siNumIdx (1) are written as literals, not counted
        /// from the lists, so they must be kept equal to the list sizes by hand.
        /// </summary>
        public stHdrOO4Otbl ERXOPT_tab { get; set; }

        /// <summary>
        /// Returns whatever ERXOPT_tab holds at the time of the call, including a value assigned
        /// through the public setter after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ERXOPT_tab;
        }

        /// <summary>
        /// Each instance builds new lists, so two instances never share column or index
        /// descriptors.
        /// </summary>
        public ERXOPT()
        {
            // COLUMN DEFINTIONS 
            ERXOPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every entry follows the rules lEndPos = lBegPos + lMaxLen and next lBegPos =
                    // previous lEndPos + 2. For example, PracticeName spans 0 to 256, so
                    // RcopiaUsername begins at 258 and ends at 514. Type 1 columns use lMaxLen =
                    // lPrec + 1 (255 gives 256, and 24 gives 25 for LastUpdateAllergyGrp). Type 2
                    // and type 12 columns take 8 bytes whatever their lPrec.
                    siColId = 1,
                    szName = "PracticeName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 0,
                    lEndPos = 256,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "RcopiaUsername",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 258,
                    lEndPos = 514,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "VendorName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 516,
                    lEndPos = 772,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "VendorPassword",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 774,
                    lEndPos = 1030,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ANSPrimaryURL",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1032,
                    lEndPos = 1288,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ANSSecondaryURL",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1290,
                    lEndPos = 1546,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "LastANSDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1548,
                    lEndPos = 1556,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "LastANSResult",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1558,
                    lEndPos = 1566,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "WebBrowserURL",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1568,
                    lEndPos = 1824,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "EngineUploadURL",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1826,
                    lEndPos = 2082,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "EngineDownloadURL",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2084,
                    lEndPos = 2340,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "URLCacheDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 2342,
                    lEndPos = 2350,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "WebBrowserCache",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2352,
                    lEndPos = 2608,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "EngineUploadCache",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2610,
                    lEndPos = 2866,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "EngineDownloadCache",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2868,
                    lEndPos = 3124,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "ExternalUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 3126,
                    lEndPos = 3134,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "LastUpdateAllergyGrp",
                    siType = 1,
                    lPrec = 24,
                    lBegPos = 3136,
                    lEndPos = 3161,
                    lMaxLen = 25
                }
            };

            // INDEX DEFINITION 
            List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
            // The primary key is column 1 alone. Its lKeyLen of 258 is that column's lMaxLen of
            // 256 plus the two-byte gap, which is also where column 2 begins.
            index.Add(new stHdrOO4Oindex()
            {
                szTableName = "ERXOPT",
                siIdxId = 1,
                szName = "ERXOPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 258,
                siColIdxId = new short[] { 1 }
            });


            // Must run before the header is built, because pIndex is read from ERXOPT_idx at that
            // moment. Afterwards the header and this property hold one list, so an entry added
            // through either is seen by both.
            ERXOPT_idx = index;


            // TABLE DEFINITION 
            ERXOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "ERXOPT",
                siNumCol = 17,
                lRecSize = 3163,
                lBufSize = 3198,
                pColumn = ERXOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ERXOPT_idx
            };

        }
    }
}
