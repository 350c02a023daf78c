/*
 * Builds an in-memory description of the LABCOSTS table from literal values: sixteen column
 * entries, two index entries and one table record that points at both lists. The constructor does
 * all the work in a fixed order: columns first, then indexes, then the table record. That order
 * matters because the record is handed the two lists and would receive null for any list not yet
 * built. GetTableDefn only returns that record, and nothing here reads or checks a database.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class LABCOSTS
    {
        
            /// <summary>
            /// siColId runs 1 to 16 in list order, so each id equals its one-based position, and
            /// the index entries name their key columns by these ids.
            /// </summary>
            public List<stHdrOO4Ocol> LABCOSTS_col { get; set; }

            public List<stHdrOO4Oindex> LABCOSTS_idx { get; set; }

            public stHdrOO4Otbl LABCOSTS_tab { get; set; }

            public stHdrOO4Otbl GetTableDefn()
            {
                return LABCOSTS_tab;
            }
        public LABCOSTS()
        {
            // Offsets follow one rule: lEndPos = lBegPos + lMaxLen, and the next column starts two
            // past the previous end. LabCosts spans 0 to 8, so LabOrder starts at 10; Material
            // spans 50 to 71, so Unit starts at 73. Lengthening a column means moving every later
            // lBegPos and lEndPos, and lRecSize, to keep this rule.
            LABCOSTS_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol
        {
            // Here every siType 2 or 12 column has lMaxLen 8 whatever its lPrec, while siType 96
            // and 1 columns have lMaxLen = lPrec + 1. For example, Material goes from 20 to 21 and
            // Invoice from 12 to 13.
            siColId = 1,
            szName = "LabCosts",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 2,
            szName = "LabOrder",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 3,
            szName = "Item",
            siType = 2,
            lPrec = 5,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 4,
            szName = "Date",
            siType = 12,
            lPrec = 1,
            lBegPos = 30,
            lEndPos = 38,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 5,
            szName = "User",
            siType = 2,
            lPrec = 10,
            lBegPos = 40,
            lEndPos = 48,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 6,
            szName = "Material",
            siType = 96,
            lPrec = 20,
            lBegPos = 50,
            lEndPos = 71,
            lMaxLen = 21
        },
        new stHdrOO4Ocol
        {
            siColId = 7,
            szName = "Unit",
            siType = 2,
            lPrec = 0,
            lBegPos = 73,
            lEndPos = 81,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 8,
            szName = "Cost",
            siType = 2,
            lPrec = 0,
            lBegPos = 83,
            lEndPos = 91,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 9,
            szName = "Technician",
            siType = 2,
            lPrec = 10,
            lBegPos = 93,
            lEndPos = 101,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 10,
            szName = "WeightDispensed",
            siType = 2,
            lPrec = 0,
            lBegPos = 103,
            lEndPos = 111,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 11,
            szName = "WeightReturned",
            siType = 2,
            lPrec = 0,
            lBegPos = 113,
            lEndPos = 121,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 12,
            szName = "WeightType",
            siType = 2,
            lPrec = 5,
            lBegPos = 123,
            lEndPos = 131,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 13,
            szName = "UnitDesc",
            siType = 96,
            lPrec = 10,
            lBegPos = 133,
            lEndPos = 144,
            lMaxLen = 11
        },
        new stHdrOO4Ocol
        {
            siColId = 14,
            szName = "MatCostPerUnit",
            siType = 2,
            lPrec = 0,
            lBegPos = 146,
            lEndPos = 154,
            lMaxLen = 8
        },
        new stHdrOO4Ocol
        {
            siColId = 15,
            szName = "Invoice",
            siType = 1,
            lPrec = 12,
            lBegPos = 156,
            lEndPos = 169,
            lMaxLen = 13
        },
        new stHdrOO4Ocol
        {
            siColId = 16,
            szName = "LCStatus",
            siType = 96,
            lPrec = 6,
            lBegPos = 171,
            lEndPos = 178,
            lMaxLen = 7
        }
            };

            // lKeyLen is 10 per key field in both entries, not the sum of the columns' lPrec:
            // LABCOSTS_LABORDER keys on columns 2 and 3 (lPrec 10 and 5) yet has 20. siFldsInKey
            // equals the length of siColIdxId.
            LABCOSTS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
        {
            szTableName = "LABCOSTS",
            siIdxId = 1,
            szName = "LABCOSTS_LABORDER",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] { 2, 3 }
        },
        new stHdrOO4Oindex
        {
            szTableName = "LABCOSTS",
            siIdxId = 2,
            szName = "LABCOSTS_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        }
            };

            // siNumCol and siNumIdx are literals equal to the list counts, so adding an entry
            // means updating them too. lRecSize 180 is the last lEndPos, 178, plus 2. siPrimaryIdx
            // 1 is the zero-based list position of LABCOSTS_PRIMARY, the entry with siPrimary 1,
            // not its siIdxId 2.
            LABCOSTS_tab = new stHdrOO4Otbl
            {
                szTableName = "LABCOSTS",
                siNumCol = 16,
                lRecSize = 180,
                lBufSize = 254,
                pColumn = LABCOSTS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABCOSTS_idx
            };
        }
    }
}
