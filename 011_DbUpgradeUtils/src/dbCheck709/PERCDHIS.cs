/*
 * Defines the 12-column PERCDHIS layout in its constructor. Each column has a type code, precision
 * and byte span. Two indexes refer to columns by siColId, and a header holds both lists plus
 * literal counts and sizes. GetTableDefn returns that header. Columns 2 to 12 match PERCODIS's
 * eleven columns in name, type, precision and width. Each starts 10 bytes later than its PERCODIS
 * counterpart, leaving room for the 8-byte PerCdHis column and its gap at the front.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PERCDHIS
    {
        /// <summary>
        /// Column entries in record order. The siColId values 1-12 are what the index entries list
        /// in siColIdxId.
        /// </summary>
        public List<stHdrOO4Ocol> PERCDHIS_col { get; set; }
        public List<stHdrOO4Oindex> PERCDHIS_idx { get; set; }

        /// <summary>
        /// Its pColumn and pIndex are the same list objects held by the two properties above.
        /// </summary>
        public stHdrOO4Otbl PERCDHIS_tab { get; set; }

        /// <summary>
        /// Returns the header currently held in PERCDHIS_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCDHIS_tab;
        }
        /// <summary>
        /// Columns and indexes are built before the header so it receives both completed lists.
        /// </summary>
        public PERCDHIS()
        {
            // The three siType 96 columns have odd widths (2, 11 and 7), so later offsets are not
            // multiples of ten. ProdType spans 20-22, Provider starts at 24, PerCond at 37, and
            // Section lands at 46. Each column still starts two bytes after the previous lEndPos.
            PERCDHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Only type codes 2 and 96 occur here. For the 96 columns, lPrec is lMaxLen
                    // minus one (1/2, 10/11, 6/7). For the 2 columns, lMaxLen is always 8 whatever
                    // lPrec says.
                    siColId = 1, //short
                    szName = "PerCdHis",//string
                    siType = 2, //FldType
                    lPrec = 10, //Long
                    lBegPos = 0,//Long
                    lEndPos = 8,//Long
                    lMaxLen = 8//Long
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PerCondDis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 22,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 24,
                    lEndPos = 35,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "PerCond",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 37,
                    lEndPos = 44,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Section",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 46,
                    lEndPos = 54,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 56,
                    lEndPos = 64,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 66,
                    lEndPos = 74,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Chart",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "SiteRestricted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Non-unique key on column 2, PerCondDis (bytes 10-18). Because it is listed first,
            // the primary key ends up at list position 1.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCDHIS", //string
                siIdxId = 1, //short
                szName = "PERCDHIS_PERCONDDIS", //string
                siPrimary = 0, //short
                siUnique = 0, //short
                siFldsInKey = 1, //short
                lKeyLen = 10, //long
                siColIdxId = new short[] { 2 }
            });

            // Unique key on PerCdHis. lKeyLen 10 is its 8 bytes plus the 2-byte gap.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCDHIS", //string
                siIdxId = 2, //short
                szName = "PERCDHIS_PRIMARY", //string
                siPrimary = 1, //short
                siUnique = 1, //short
                siFldsInKey = 1, //short
                lKeyLen = 10, //long
                siColIdxId = new short[] { 1 }
            });

            // Assigned after both Adds so the header gets the full two-entry list.
            PERCDHIS_idx = indexes;

            // siPrimaryIdx 1 is the list position of PERCDHIS_PRIMARY, not its siIdxId of 2.
            // lRecSize 116 is SiteRestricted's lEndPos of 114 plus 2. siNumCol 12 and siNumIdx 2
            // are literals equal to the list counts.
            PERCDHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERCDHIS", //string
                siNumCol = 12, //short
                lRecSize = 116, //long
                lBufSize = 170, //long
                pColumn = PERCDHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PERCDHIS_idx,
            };
        }
    }
}
