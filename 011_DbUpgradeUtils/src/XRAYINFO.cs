/*
 * Builds a fixed, in-memory description of the XRAYINFO table: fourteen column descriptors, one
 * primary index over the first column, and a table descriptor that points at both lists. The
 * constructor fills the column list first, then the index list, then the table descriptor that
 * takes both, so that order must be kept. GetTableDefn hands back the finished table descriptor,
 * and nothing here reads or writes table data.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils
{
    using dbCheckShared;

    namespace dbCheck709
    {
        public class XRAYINFO
        {
            /// <summary>
            /// Column descriptors in siColId order, 1 through 14; the index refers to columns by
            /// these ids, not by list position.
            /// </summary>
            public List<stHdrOO4Ocol> XRAYINFO_col { get; set; }
            public List<stHdrOO4Oindex> XRAYINFO_idx { get; set; }
            /// <summary>
            /// Holds whatever lists it was given at construction, so assigning a new list to
            /// XRAYINFO_col or XRAYINFO_idx afterwards does not change this descriptor's pColumn or
            /// pIndex.
            /// </summary>
            public stHdrOO4Otbl XRAYINFO_tab { get; set; }

            /// <summary>
            /// Returns the property as it stands; unless a caller has reassigned XRAYINFO_tab, that
            /// is the descriptor built in the constructor.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return this.XRAYINFO_tab;
            }
            /// <summary>
            /// XRAYINFO_col and XRAYINFO_idx must be set before XRAYINFO_tab, because the table
            /// initializer reads them; reordering would leave pColumn or pIndex null.
            /// </summary>
            public XRAYINFO()
            {
                // Every entry follows one layout: siType 2 columns span 8 whatever their lPrec,
                // siType 1 columns span lPrec + 1, lMaxLen equals lEndPos - lBegPos, and each
                // column begins 2 past the previous end. For example, PA begins at 70 (68 + 2),
                // its lPrec of 20 gives lMaxLen 21 and an end of 91, so Panoramic begins at 93.
                // Adding or widening a column shifts every later offset and lRecSize.
                this.XRAYINFO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {
                    // The only key column; siColIdxId in the index below names this siColId.
                    siColId = 1,
                    szName = "XRayInfo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "PtPrev",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "BWRMolar",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "BWRPremolar",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "BWLMolar",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "BWLPremolar",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "PA",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 70,
                    lEndPos = 91,
                    lMaxLen = 21,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Panoramic",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = "Cephalometric",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = "FMX",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 12,
                    szName = "Other",
                    siType = 1,
                    lPrec = 20,
                    lBegPos = 123,
                    lEndPos = 144,
                    lMaxLen = 21,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 13,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 146,
                    lEndPos = 4147,
                    lMaxLen = 4001,
                    lDecimals = 0,
                },
                new stHdrOO4Ocol {
                    siColId = 14,
                    szName = "Taken",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4149,
                    lEndPos = 4157,
                    lMaxLen = 8,
                    lDecimals = 0,
                }
            };

                // A single index flagged both primary and unique.
                this.XRAYINFO_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        // siFldsInKey is 1 to match the one-element siColIdxId array, and lKeyLen
                        // 10 equals the key column's 8 plus the gap of 2, the same stride as
                        // between lBegPos values.
                        szTableName = "XRAYINFO",
                        siIdxId = 1,
                        szName = "XRAYINFO_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] { 1 }
                    }
                };

                // siNumCol 14 and siNumIdx 1 are literals that must match the list counts; nothing
                // derives them. lRecSize 4159 is Taken's lEndPos 4157 plus the usual 2, while
                // lBufSize 4218 is a separate literal, so a layout change means revising both by
                // hand. siPrimaryIdx 0 is the position of the only pIndex entry, whose siIdxId is
                // 1.
                this.XRAYINFO_tab = new stHdrOO4Otbl
                {
                    szTableName = "XRAYINFO",
                    siNumCol = 14,
                    lRecSize = 4159,
                    lBufSize = 4218,
                    pColumn = this.XRAYINFO_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = this.XRAYINFO_idx,
                };
            }
        }
    }
}
