/*
 * Holds the 11-column PERCODIS layout. The constructor assembles the column entries, a primary
 * index on PerCondDis, a four-column non-unique index and a header that points at both lists.
 * GetTableDefn returns that header. Each column starts two bytes after the previous lEndPos, so
 * the odd-width siType 96 columns shift every offset after them off the multiples of ten.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PERCODIS
    {
        /// <summary>
        /// Column entries in record order. siColId 1-11 is what siColIdxId below refers to.
        /// </summary>
        public List<stHdrOO4Ocol> PERCODIS_col { get; set; }
        public List<stHdrOO4Oindex> PERCODIS_idx { get; set; }

        public stHdrOO4Otbl PERCODIS_tab { get; set; }

        /// <summary>
        /// Returns the header currently held in PERCODIS_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERCODIS_tab;
        }
        /// <summary>
        /// The header is built last because it takes the finished column and index lists.
        /// </summary>
        public PERCODIS()
        {
            // ProdType 10-12, Provider 14-25 and PerCond 27-34 are the siType 96 columns. For
            // each, lPrec is one less than lMaxLen (1/2, 10/11, 6/7). Section then starts at 36.
            PERCODIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1, //short
                    szName = "PerCondDis",//string
                    siType = 2, //FldType
                    lPrec = 10, //Long
                    lBegPos = 0,//Long
                    lEndPos = 8,//Long
                    lMaxLen = 8//Long
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 14,
                    lEndPos = 25,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PerCond",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 27,
                    lEndPos = 34,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Section",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 36,
                    lEndPos = 44,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 46,
                    lEndPos = 54,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 56,
                    lEndPos = 64,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Chart",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 66,
                    lEndPos = 74,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 86,
                    lEndPos = 94,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "SiteRestricted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 96,
                    lEndPos = 104,
                    lMaxLen = 8
                }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Listed first, so the header's siPrimaryIdx is 0. lKeyLen 10 is PerCondDis's 8 bytes
            // plus the 2-byte gap.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCODIS", //string
                siIdxId = 1, //short
                szName = "PERCODIS_PRIMARY", //string
                siPrimary = 1, //short
                siUnique = 1, //short
                siFldsInKey = 1, //short
                lKeyLen = 10, //long
                siColIdxId = new short[] { 1 }
            });

            // Non-unique key over ProdType, Provider, PerCond and Section, which are adjacent
            // columns. lKeyLen adds each width plus its 2-byte gap: (2+2) + (11+2) + (7+2) + (8+2)
            // = 4 + 13 + 9 + 10 = 36. That equals Section's lEndPos of 44 plus 2, minus ProdType's
            // start of 10.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "PERCODIS", //string
                siIdxId = 2, //short
                szName = "PERCODIS_PROVIDER", //string
                siPrimary = 0, //short
                siUnique = 0, //short
                siFldsInKey = 4, //short
                lKeyLen = 36, //long
                siColIdxId = new short[] { 2, 3, 4, 5 }
            });

            // Assigned once both entries are in, so the header sees both.
            PERCODIS_idx = indexes;

            // siNumCol 11 and siNumIdx 2 repeat the list counts. lRecSize 106 is SiteRestricted's
            // lEndPos of 104 plus 2. lBufSize 154 is a separate literal, larger than lRecSize.
            PERCODIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERCODIS", //string
                siNumCol = 11, //short
                lRecSize = 106, //long
                lBufSize = 154, //long
                pColumn = PERCODIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PERCODIS_idx,
            };
        }
    }
}
