/*
 * Describes the fixed layout of the XRAYINFO table as plain data and performs no reading or
 * checking itself. The constructor builds three things in order: a list of fourteen column
 * descriptors, a list holding one primary-key index, and a table record that takes both lists
 * together with the column count, record size and buffer size. The table record comes last because
 * it is given the two lists as it is created. Callers construct the object and fetch the table
 * record through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class XRAYINFO
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 to 14; each lBegPos sits two positions past the
        /// previous lEndPos, so the slots pack one after another.
        /// </summary>
        public List<stHdrOO4Ocol> XRAYINFO_col { get; set; }
        public List<stHdrOO4Oindex> XRAYINFO_idx { get; set; }
        public stHdrOO4Otbl XRAYINFO_tab { get; set; }

        /// <summary>
        /// Returns the table record assembled by the constructor, or whatever was later assigned to
        /// XRAYINFO_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return XRAYINFO_tab;
        }

        public XRAYINFO()
        {
            // Columns with siType 1 have lMaxLen one more than lPrec. PA and Other have lPrec 20
            // and lMaxLen 21, so PA runs from 70 to 91 and the next column starts at 93. Note has
            // lPrec 4000 and lMaxLen 4001, so it runs from 146 to 4147.
            XRAYINFO_col =
                new()
                {
                    new()
                    {
                        // Every siType 2 column here has lMaxLen 8 and spans eight positions, for
                        // example 0 to 8. The next column then starts two positions later, at 10.
                        siColId = 1,
                        szName = "XRayInfo",
                        siType = 2,
                        lPrec = 10L,
                        lBegPos = 0L,
                        lEndPos = 8L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 2,
                        szName = "PtPrev",
                        siType = 2,
                        lPrec = 10L,
                        lBegPos = 10L,
                        lEndPos = 18L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 3,
                        szName = "Patient",
                        siType = 2,
                        lPrec = 10L,
                        lBegPos = 20L,
                        lEndPos = 28L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 4,
                        szName = "BWRMolar",
                        siType = 2,
                        lPrec = 5L,
                        lBegPos = 30L,
                        lEndPos = 38L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 5,
                        szName = "BWRPremolar",
                        siType = 2,
                        lPrec = 5L,
                        lBegPos = 40L,
                        lEndPos = 48L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 6,
                        szName = "BWLMolar",
                        siType = 2,
                        lPrec = 5L,
                        lBegPos = 50L,
                        lEndPos = 58L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 7,
                        szName = "BWLPremolar",
                        siType = 2,
                        lPrec = 5L,
                        lBegPos = 60L,
                        lEndPos = 68L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 8,
                        szName = "PA",
                        siType = 1,
                        lPrec = 20L,
                        lBegPos = 70L,
                        lEndPos = 91L,
                        lMaxLen = 21L
                    },
                    new()
                    {
                        siColId = 9,
                        szName = "Panoramic",
                        siType = 2,
                        lPrec = 5L,
                        lBegPos = 93L,
                        lEndPos = 101L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 10,
                        szName = "Cephalometric",
                        siType = 2,
                        lPrec = 5L,
                        lBegPos = 103L,
                        lEndPos = 111L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 11,
                        szName = "FMX",
                        siType = 2,
                        lPrec = 5L,
                        lBegPos = 113L,
                        lEndPos = 121L,
                        lMaxLen = 8L
                    },
                    new()
                    {
                        siColId = 12,
                        szName = "Other",
                        siType = 1,
                        lPrec = 20L,
                        lBegPos = 123L,
                        lEndPos = 144L,
                        lMaxLen = 21L
                    },
                    new()
                    {
                        siColId = 13,
                        szName = "Note",
                        siType = 1,
                        lPrec = 4000L,
                        lBegPos = 146L,
                        lEndPos = 4147L,
                        lMaxLen = 4001L
                    },
                    new()
                    {
                        siColId = 14,
                        szName = "Taken",
                        siType = 2,
                        lPrec = 5L,
                        lBegPos = 4149L,
                        lEndPos = 4157L,
                        lMaxLen = 8L
                    }
                };
            List<stHdrOO4Oindex> list1 = new();

            // ss1 lists the siColId values that make up the key, here only column 1, XRayInfo.
            // siFldsInKey below repeats its length, 1.
            short[] ss1 = new short[1] { 1 };

            {
                // lKeyLen 10 equals the key column's slot width: lEndPos 8 minus lBegPos 0, plus
                // the two-position gap before the next column begins at 10.
                list1.Add(new()
                {
                    szTableName = "XRAYINFO",
                    siIdxId = 1,
                    szName = "XRAYINFO_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10L,
                    siColIdxId = ss1
                }
                );
            }

            XRAYINFO_idx = list1;

            // siNumCol 14 and siNumIdx 1 repeat the lengths of the two lists, so adding a column
            // or index means updating these counts as well. lRecSize 4159 is the last column's
            // lEndPos, 4157, plus the two-position gap. lBufSize 4218 is set directly rather than
            // computed from the columns.
            XRAYINFO_tab =
                    new()
                    {
                        szTableName = "XRAYINFO",
                        siNumCol = 14,
                        lRecSize = 4159L,
                        lBufSize = 4218L,
                        pColumn = XRAYINFO_col,
                        siNumIdx = 1,
                        siPrimaryIdx = 0,
                        pIndex = XRAYINFO_idx
                    };
        }
    }
}
