/*
 * Defines the stored LANGCD table layout: six columns of types 96, 1 and 2, and a single primary
 * index on LangCd. It also holds the table entry that the constructor builds from both lists and
 * that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class LANGCD
    {
        public List<stHdrOO4Ocol> LANGCD_col { get; set; }
        public List<stHdrOO4Oindex> LANGCD_idx { get; set; }
        public stHdrOO4Otbl LANGCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.LANGCD_tab;
        }

        public LANGCD()
        {
            // Type 96 and type 1 columns take lPrec + 1 bytes, type 2 columns take 8, and each
            // column is followed by a 2-byte gap. LangCd takes 6 + 1 = 7 bytes and ends at 7.
            // Description then starts at 9 and ends at 9 + 31 = 40, and ISOCode takes 3 + 1 = 4
            // bytes, from 42 to 46.
            LANGCD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "LangCd",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ISOCode",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 42,
                    lEndPos = 46,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IsDeclined",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Default",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                }
            };
            // Keyed on LangCd alone. lKeyLen 9 is its lMaxLen of 7 plus 2, unlike the 10 that an
            // 8-byte key column gives.
            LANGCD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "LANGCD",
                    siIdxId = 1,
                    szName = "LANGCD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1}
                }
            };
            // Created last because it reads LANGCD_col and LANGCD_idx. lRecSize 78 is Inactive's
            // lEndPos, 76, plus 2, and siPrimaryIdx 0 is the zero-based slot of LANGCD_PRIMARY.
            // Every count here is a literal, kept in step with the lists by hand.
            LANGCD_tab = new stHdrOO4Otbl
            {
                szTableName = "LANGCD",
                siNumCol = 6,
                lRecSize = 78,
                lBufSize = 98,
                pColumn= LANGCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LANGCD_idx
            };
        }
    }
}
