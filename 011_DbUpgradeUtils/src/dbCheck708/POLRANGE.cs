/*
 * Builds the definition of the POLRANGE record in the same way as the other table classes: 25
 * column entries, two index entries and a header that references both lists. The constructor fills
 * columns first, then indexes, then the header, which captures the two lists. Sizes, counts and
 * the primary-index position are literals that must be kept consistent with the lists by hand, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared; // for stHdrOO4Ocol, stHdrOO4Oindex, stHdrOO4Otbl

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Same shape as the other definition classes here: public get/set properties over a column
    /// list, an index list and a header, with no validation in any setter.
    /// </summary>
    public class POLRANGE
    {
        private List<stHdrOO4Ocol> m_POLRANGE_col;
        public List<stHdrOO4Ocol> POLRANGE_col
        {
            get { return m_POLRANGE_col; }
            set { m_POLRANGE_col = value; }
        }

        private List<stHdrOO4Oindex> m_POLRANGE_idx;
        public List<stHdrOO4Oindex> POLRANGE_idx
        {
            get { return m_POLRANGE_idx; }
            set { m_POLRANGE_idx = value; }
        }

        private stHdrOO4Otbl m_POLRANGE_tab;
        public stHdrOO4Otbl POLRANGE_tab
        {
            get { return m_POLRANGE_tab; }
            set { m_POLRANGE_tab = value; }
        }

        /// <summary>
        /// Returns whatever is currently stored in POLRANGE_tab; a later assignment to that
        /// property changes the result.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLRANGE_tab;
        }

        /// <summary>
        /// The header initializer at the end reads POLRANGE_col and POLRANGE_idx, so both must
        /// already be assigned when it runs.
        /// </summary>
        public POLRANGE()
        {

            // Byte spans follow the usual rule: lEndPos is lBegPos plus lMaxLen and the next
            // column starts two bytes later. For example, Description spans 20 to 51 (siType 96,
            // lPrec 30, length 31), Category then spans 53 to 60 (length 7), and From starts at
            // 62; from Percent onward every column is 8 bytes on a 10-byte step.
            POLRANGE_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol
                    {
                        // siColId values run 1 to 25 with no gaps, and the index entries below
                        // refer to these ids, so renumbering a column means updating siColIdxId as
                        // well.
                        siColId = 1,
                        szName = "PolIns",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 2,
                        szName = "Id",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 3,
                        szName = "Description",
                        siType = 96,
                        lPrec = 30,
                        lBegPos = 20,
                        lEndPos = 51,
                        lMaxLen = 31
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 4,
                        szName = "Category",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 53,
                        lEndPos = 60,
                        lMaxLen = 7
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 5,
                        szName = "From",
                        siType = 96,
                        lPrec = 7,
                        lBegPos = 62,
                        lEndPos = 70,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 6,
                        szName = "To",
                        siType = 96,
                        lPrec = 7,
                        lBegPos = 72,
                        lEndPos = 80,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 7,
                        szName = "Percent",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 82,
                        lEndPos = 90,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 8,
                        szName = "Times",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 92,
                        lEndPos = 100,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 9,
                        szName = "Frequency",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 102,
                        lEndPos = 110,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 10,
                        szName = "FrequencyCode",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 112,
                        lEndPos = 120,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 11,
                        szName = "HasCatLimit",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 122,
                        lEndPos = 130,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 12,
                        szName = "CatLimit",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 132,
                        lEndPos = 140,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 13,
                        szName = "CatPeriod",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 142,
                        lEndPos = 150,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 14,
                        szName = "CatFrequency",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 152,
                        lEndPos = 160,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 15,
                        szName = "HasItemLimit",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 162,
                        lEndPos = 170,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 16,
                        szName = "ItemLimit",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 172,
                        lEndPos = 180,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 17,
                        szName = "ItemPeriod",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 182,
                        lEndPos = 190,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 18,
                        szName = "ItemFrequency",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 192,
                        lEndPos = 200,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 19,
                        szName = "CatDeduct",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 202,
                        lEndPos = 210,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 20,
                        szName = "CatAffectFamily",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 212,
                        lEndPos = 220,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 21,
                        szName = "HasCategory",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 222,
                        lEndPos = 230,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 22,
                        szName = "ItemDeduct",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 232,
                        lEndPos = 240,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 23,
                        szName = "ItemAffectFamily",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 242,
                        lEndPos = 250,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 24,
                        szName = "ItemPtChg",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 252,
                        lEndPos = 260,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol
                    {
                        siColId = 25,
                        szName = "LimitOnPatient",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 262,
                        lEndPos = 270,
                        lMaxLen = 8
                    }
                };
            // Two index entries, both keyed on column 1 (PolIns) as their first field.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // Non-unique two-column key on PolIns (id 1) then Category (id 4). lKeyLen 19 is
            // written as a literal and is not computed from those columns here.
            idx.Add(new stHdrOO4Oindex { szTableName = "POLRANGE", siIdxId = 1, szName = "POLRANGE_CATEGORYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 4 } });
            // Primary unique key on PolIns (id 1) then Id (id 2); lKeyLen 20 equals the two
            // columns' lPrec summed (10 + 10). As the second entry added it is at zero-based
            // position 1, the value used for siPrimaryIdx.
            idx.Add(new stHdrOO4Oindex { szTableName = "POLRANGE", siIdxId = 2, szName = "POLRANGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            POLRANGE_idx = idx;
            // lRecSize 272 is the last column's lEndPos (270) plus 2; siNumCol 25 and siNumIdx 2
            // match the list counts; lBufSize 402 is an independent literal. All must be edited by
            // hand if columns or indexes change.
            POLRANGE_tab = new stHdrOO4Otbl
                {
                    szTableName = "POLRANGE",
                    siNumCol = 25,
                    lRecSize = 272,
                    lBufSize = 402,
                    pColumn = POLRANGE_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = POLRANGE_idx
                };
        }
    }
}
