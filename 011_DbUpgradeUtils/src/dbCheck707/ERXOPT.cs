/*
 * Describes the fixed layout of the ERXOPT table as data. The constructor fills a list of 17
 * column descriptors and a list holding one primary-index descriptor, then builds a table
 * descriptor that points at both lists and records counts and sizes derived from them.
 * GetTableDefn hands back that table descriptor; nothing is read or written to a database here.
 * Offsets follow one rule: a column starts at lBegPos, ends at lEndPos = lBegPos + lMaxLen, and
 * the next column starts two bytes later. Changing any width therefore means shifting every later
 * offset, the record size and, for key columns, the key length.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Every value comes from literals in the constructor, so each new instance holds its own lists
    /// describing the same layout.
    /// </summary>
    public class ERXOPT
    {
        /// <summary>
        /// Entries run in siColId order from 1 to 17; the index refers to columns by these ids, not
        /// by their zero-based list position.
        /// </summary>
        public List<stHdrOO4Ocol> ERXOPT_col { get; set; }
        public List<stHdrOO4Oindex> ERXOPT_idx { get; set; }
        /// <summary>
        /// Holds the descriptor built in the constructor; assigning new lists to ERXOPT_col or
        /// ERXOPT_idx later does not change the lists this descriptor already points at.
        /// </summary>
        public stHdrOO4Otbl ERXOPT_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor without rebuilding it, so any later assignment to
        /// ERXOPT_tab, null included, is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ERXOPT_tab;
        }

        public ERXOPT()
        {


            // Type 1 text columns reserve lPrec + 1 bytes: PracticeName has lPrec 255, so lMaxLen
            // is 256 and it spans 0 to 256, and the next column begins at 258. Type 12 and type 2
            // columns are 8 bytes wide whatever their lPrec, and LastUpdateAllergyGrp, with lPrec
            // 24, takes 25 bytes from 3136 to 3161.
            ERXOPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                   siColId = 1,
                szName = "PracticeName",
                siType = 1,
                lPrec = 255,
                lBegPos = 0,
                lEndPos = 256,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 2,
                szName = "RcopiaUsername",
                siType = 1,
                lPrec = 255,
                lBegPos = 258,
                lEndPos = 514,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 3,
                szName = "VendorName",
                siType = 1,
                lPrec = 255,
                lBegPos = 516,
                lEndPos = 772,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 4,
                szName = "VendorPassword",
                siType = 1,
                lPrec = 255,
                lBegPos = 774,
                lEndPos = 1030,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 5,
                szName = "ANSPrimaryURL",
                siType = 1,
                lPrec = 255,
                lBegPos = 1032,
                lEndPos = 1288,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 6,
                szName = "ANSSecondaryURL",
                siType = 1,
                lPrec = 255,
                lBegPos = 1290,
                lEndPos = 1546,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 7,
                szName = "LastANSDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 1548,
                lEndPos = 1556,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 8,
                szName = "LastANSResult",
                siType = 2,
                lPrec = 5,
                lBegPos = 1558,
                lEndPos = 1566,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 9,
                szName = "WebBrowserURL",
                siType = 1,
                lPrec = 255,
                lBegPos = 1568,
                lEndPos = 1824,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 10,
                szName = "EngineUploadURL",
                siType = 1,
                lPrec = 255,
                lBegPos = 1826,
                lEndPos = 2082,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 11,
                szName = "EngineDownloadURL",
                siType = 1,
                lPrec = 255,
                lBegPos = 2084,
                lEndPos = 2340,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 12,
                szName = "URLCacheDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 2342,
                lEndPos = 2350,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 13,
                szName = "WebBrowserCache",
                siType = 1,
                lPrec = 255,
                lBegPos = 2352,
                lEndPos = 2608,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 14,
                szName = "EngineUploadCache",
                siType = 1,
                lPrec = 255,
                lBegPos = 2610,
                lEndPos = 2866,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 15,
                szName = "EngineDownloadCache",
                siType = 1,
                lPrec = 255,
                lBegPos = 2868,
                lEndPos = 3124,
                lMaxLen = 256,
                },
                new stHdrOO4Ocol
                {
                   siColId = 16,
                szName = "ExternalUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 3126,
                lEndPos = 3134,
                lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                   siColId = 17,
                szName = "LastUpdateAllergyGrp",
                siType = 1,
                lPrec = 24,
                lBegPos = 3136,
                lEndPos = 3161,
                lMaxLen = 25,
                },
            };
            // lKeyLen counts the key column's lMaxLen plus the same two-byte gap used between
            // columns, 256 + 2 = 258, and siFldsInKey 1 matches the single id in siColIdxId.
            ERXOPT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName     = "ERXOPT",
                    siIdxId         = 1,
                    szName          = "ERXOPT_PRIMARY",
                    siPrimary       = 1,
                    siUnique        = 1,
                    siFldsInKey     = 1,
                    lKeyLen         = 258,
                    siColIdxId      = new short[] { 1 },
                 },
            };

            // Built last because its initializer reads ERXOPT_col and ERXOPT_idx, which would
            // still be null if this came first. siNumCol and siNumIdx repeat the list counts as
            // literals. lRecSize 3163 is the last lEndPos 3161 plus 2, and lBufSize is 35 bytes
            // larger. siPrimaryIdx 0 is the position of the only entry in pIndex, while that
            // entry's siIdxId is 1.
            ERXOPT_tab = new stHdrOO4Otbl
            {
                szTableName     = "ERXOPT",
                siNumCol        = 17,
                lRecSize        = 3163,
                lBufSize        = 3198,
                pColumn         = ERXOPT_col,
                siNumIdx        = 1,
                siPrimaryIdx    = 0,      /* index to PrimaryKey      */
                pIndex          = ERXOPT_idx
            };
        }
    }
}
