/*
 * Describes the layout of a twenty-two-column table with a primary index and a two-column
 * secondary index, filled in by the constructor and returned through GetTableDefn. The constructor
 * fills the column list, then the index list, then the table record, which takes both lists and
 * repeats their counts and the record size. Each column's position depends on the one before it.
 * Inserting or widening a column therefore moves every later column, and the change must be
 * carried through to lRecSize and the key lengths.
 */
namespace DbUpgradeUtils.dbCheck706
    {
    using dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// One instance holds one table definition. Nothing here is static, so each new SCHRULE builds
    /// its own lists and record.
    /// </summary>
    public class SCHRULE
        {
        /// <summary>
        /// Column entries in record order. siColId runs from 1 to 22 in the same order, and the
        /// index entries refer to columns by that number.
        /// </summary>
        public List<stHdrOO4Ocol> SCHRULE_col { get; set; }

        /// <summary>
        /// Two entries, with the primary one first, at the position that siPrimaryIdx 0 in the
        /// table record matches.
        /// </summary>
        public List<stHdrOO4Oindex> SCHRULE_idx { get; set; }

        /// <summary>
        /// Built last in the constructor from the two lists above, carrying their counts alongside
        /// them.
        /// </summary>
        public stHdrOO4Otbl SCHRULE_tab { get; set; }


        /// <summary>
        /// Returns whatever SCHRULE_tab holds now. The property has a public setter, so this is the
        /// constructor's record only until a caller replaces it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
            {
            return SCHRULE_tab;
            }

        /// <summary>
        /// Builds the three properties in dependency order. Running the table initializer first
        /// would pass null for pColumn and pIndex, because the lists would not exist yet.
        /// </summary>
        public SCHRULE()
            {
            // The two siType 96 columns take lPrec + 1 positions (ProdType 1 to 2, Provider 10 to
            // 11). Each siType 2 column takes 8 whatever its lPrec is, 10 or 5. From column 4 on,
            // all nineteen columns are siType 2, so their lBegPos steps by 10: 27, 37, 47, and so
            // on up to 207 for DiffGDocEnhCDA.
            SCHRULE_col = new List<stHdrOO4Ocol>
                {
                new stHdrOO4Ocol
                    {
                    // Worked chain for the start of the record: SchRule runs from 0 to 8, ProdType
                    // from 10 to 12, and Provider from 14 to 14 + 11 = 25. MaxProvSCFreeTime then
                    // starts at 25 + 2 = 27.
                    siColId = 1,
                    szName = "SchRule",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 2,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 3,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 14,
                    lEndPos = 25,
                    lMaxLen = 11
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 4,
                    szName = "MaxProvSCFreeTime",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 27,
                    lEndPos = 35,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 5,
                    szName = "MinSCGapTime",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 37,
                    lEndPos = 45,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 6,
                    szName = "SchRuleExpiry",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 47,
                    lEndPos = 55,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 7,
                    szName = "MaxProvMCFreeTime",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 57,
                    lEndPos = 65,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 8,
                    szName = "MaxApptMCTime",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 67,
                    lEndPos = 75,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 9,
                    szName = "DORSameGHyg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 77,
                    lEndPos = 85,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 10,
                    szName = "DORDiffGHyg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 87,
                    lEndPos = 95,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 11,
                    szName = "SameGDocHOR",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 97,
                    lEndPos = 105,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 12,
                    szName = "DiffGDocHOR",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 107,
                    lEndPos = 115,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 13,
                    szName = "SameGDocSameGHyg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 117,
                    lEndPos = 125,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 14,
                    szName = "SameGDocDiffGHyg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 127,
                    lEndPos = 135,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 15,
                    szName = "SameGHyg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 137,
                    lEndPos = 145,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 16,
                    szName = "DiffGHyg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 147,
                    lEndPos = 155,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 17,
                    szName = "UseEnhancedCDA",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 157,
                    lEndPos = 165,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 18,
                    szName = "DiffGDocSameGHyg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 167,
                    lEndPos = 175,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 19,
                    szName = "DiffGDocDiffGHyg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 177,
                    lEndPos = 185,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 20,
                    szName = "DOREnhCDA",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 187,
                    lEndPos = 195,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 21,
                    szName = "SameGDocEnhCDA",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 197,
                    lEndPos = 205,
                    lMaxLen = 8
                    },
                new stHdrOO4Ocol
                    {
                    siColId = 22,
                    szName = "DiffGDocEnhCDA",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 207,
                    lEndPos = 215,
                    lMaxLen = 8
                    }
                };

            // siColIdxId gives siColId values, and its length matches siFldsInKey in both entries,
            // one element per key field.
            SCHRULE_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex
                    {
                    // The primary key is SchRule alone, with lKeyLen 10 = 8 + 2. The second index
                    // keys ProdType then Provider and is not unique, with lKeyLen 17 = (2 + 2) +
                    // (11 + 2); changing either column's width changes this number.
                    szTableName = "SCHRULE",
                    siIdxId = 1,
                    szName = "SCHRULE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
                    },
                new stHdrOO4Oindex
                    {
                    szTableName = "SCHRULE",
                    siIdxId = 2,
                    szName = "SCHRULE_PROVIDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 17,
                    siColIdxId = new short[]{2,3}
                    }
                };

            // lRecSize 217 is DiffGDocEnhCDA's lEndPos 215 plus 2. lBufSize 330 is set directly
            // and is not derived from the columns here. siNumCol 22 and siNumIdx 2 must match the
            // list counts. siPrimaryIdx 0 matches the position of SCHRULE_PRIMARY, the entry
            // flagged siPrimary, in the index list.
            SCHRULE_tab = new stHdrOO4Otbl
                {
                szTableName = "SCHRULE",
                siNumCol = 22,
                lRecSize = 217,
                lBufSize = 330,
                pColumn = SCHRULE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SCHRULE_idx
                };
            }
        }

    }
