/*
 * Builds a literal description of the TRXDEP table in the constructor. It makes 26 column
 * descriptors, all of siType 2 and 8 bytes wide, and one unique primary index on the first column.
 * A table descriptor ties both lists to the record and buffer sizes. Every value is a constant, so
 * the definition is the same for each instance. GetTableDefn returns the descriptor the
 * constructor stored, as long as no caller has replaced it through the public setter.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Holds no state beyond the three public properties, and the constructor is the only code here
    /// that fills them.
    /// </summary>
    public class TRXDEP
    {
        /// <summary>
        /// Column descriptors in siColId order 1 to 26; siNumCol in the table descriptor repeats
        /// this count, and the primary index refers to column 1 by its id.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TRXDEP_col { get; set; }
        /// <summary>
        /// Contains only the primary index, at list position 0, which is the value given as
        /// siPrimaryIdx.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> TRXDEP_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor, after the two lists it refers to, and replaceable
        /// afterwards through its public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl TRXDEP_tab { get; set; }
        /// <summary>
        /// Returns the stored descriptor without rebuilding or checking it, so a replaced
        /// TRXDEP_tab is what callers receive.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TRXDEP_tab;
        }
        /// <summary>
        /// Assigns columns, then the index, then the table descriptor. The descriptor picks up
        /// pColumn and pIndex from the properties as they stand, so the order of these three
        /// assignments matters.
        /// </summary>
        public TRXDEP()
        {
            // Every column has lMaxLen 8 and is followed by the 2-byte gap, so column n starts at
            // (n - 1) times 10. CatDed1, column 2, spans 10 to 18, and EstimateF3, column 26,
            // spans 250 to 258. Changing one width or inserting a column shifts all later ranges
            // and lRecSize.
            TRXDEP_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // lPrec varies while width does not: TrxDep and EstimateF1 to F3 have lPrec
                    // 10, the DualDeductFlag columns 5, and every other column 0, yet all are 8
                    // bytes. Apart from TrxDep and ExpectedDeduct, the columns come in numbered
                    // sets of three (CatDed1 to 3, ItemDed1 to 3, and so on) laid out one set
                    // after another.
                    siColId = 1,
                    szName = "TrxDep",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "CatDed1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "CatDed2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CatDed3",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ItemDed1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ItemDed2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ItemDed3",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Copay1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Copay2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Copay3",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ItemPtChg1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ItemPtChg2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "ItemPtChg3",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "DualDeductFlag1",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "DualDeductFlag2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "DualDeductFlag3",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 150,
                    lEndPos = 158,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "ExpectedDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 160,
                    lEndPos = 168,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "FamDeduct1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 170,
                    lEndPos = 178,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "FamDeduct2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 180,
                    lEndPos = 188,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "FamDeduct3",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 190,
                    lEndPos = 198,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "PatDeduct1",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 200,
                    lEndPos = 208,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "PatDeduct2",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 210,
                    lEndPos = 218,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "PatDeduct3",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 220,
                    lEndPos = 228,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "EstimateF1",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 230,
                    lEndPos = 238,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "EstimateF2",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 240,
                    lEndPos = 248,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "EstimateF3",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 250,
                    lEndPos = 258,
                    lMaxLen = 8,
                }
            };
            // A single unique primary index keyed on column 1, TrxDep, alone; none of the other 25
            // columns belongs to an index.
            TRXDEP_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // siIdxId 1 is list position 0. lKeyLen 10 matches the one key column's 8
                    // bytes plus the 2-byte gap, the same 10-per-field length every index in these
                    // definitions uses.
                    szTableName = "TRXDEP",
                    siIdxId = 1,
                    szName = "TRXDEP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1},
                }
            };
            // lRecSize 260 is 26 columns times 10 bytes, equal to the last lEndPos, 258, plus 2.
            // siNumCol 26 and siNumIdx 1 repeat the list lengths as literals, so they change
            // together with the lists. lBufSize 410 is a separate literal not derived from the
            // column ranges.
            TRXDEP_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TRXDEP",
                siNumCol = 26,
                lRecSize = 260,
                lBufSize = 410,
                pColumn = TRXDEP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TRXDEP_idx
            };
            // After this the instance is fully set up, and its definition only changes if a caller
            // uses the public setters.
            return;
        }

    }
}
