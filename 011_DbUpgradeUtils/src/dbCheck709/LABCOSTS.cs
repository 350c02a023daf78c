/*
 * Describes the LABCOSTS table as data: sixteen columns with type codes and byte offsets, two
 * indexes, and a header that links the column and index lists. One index is a non-unique index on
 * LabOrder and Item; the other is a unique primary index on LabCosts. The primary index is added
 * second, so the header's siPrimaryIdx points at position 1. GetTableDefn returns the header built
 * by the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class LABCOSTS
    {
        public List<stHdrOO4Ocol> LABCOSTS_col { get; set; }

        public List<stHdrOO4Oindex> LABCOSTS_idx { get; set; }

        /// <summary>
        /// This header keeps references to LABCOSTS_col and LABCOSTS_idx as they stood when the
        /// constructor ran.
        /// </summary>
        public stHdrOO4Otbl LABCOSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABCOSTS_tab;
        }

        public LABCOSTS()
        {
            // The columns mix siType codes 2, 12, 96 and 1. The siType 2 and siType 12 columns
            // each take 8 bytes, whatever their lPrec of 0, 1, 5 or 10. The siType 96 and siType 1
            // columns take lPrec + 1: Material has lPrec 20 and takes 21 bytes, and Invoice has
            // lPrec 12 and takes 13. Each column starts at the previous lEndPos + 2: Material ends
            // at 71 and Unit starts at 73.
            LABCOSTS_col =
                new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {
                        // siColId runs from 1 to 16 in list order. The index entries below refer
                        // to these ids.
                        siColId = 1,
                        szName = "LabCosts",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "LabOrder",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 3,
                        szName = "Item",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 4,
                        szName = "Date",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 30,
                        lEndPos = 38,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 5,
                        szName = "User",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 40,
                        lEndPos = 48,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 6,
                        szName = "Material",
                        siType = 96,
                        lPrec = 20,
                        lBegPos = 50,
                        lEndPos = 71,
                        lMaxLen = 21},
                    new stHdrOO4Ocol() {
                        siColId = 7,
                        szName = "Unit",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 73,
                        lEndPos = 81,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 8,
                        szName = "Cost",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 83,
                        lEndPos = 91,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 9,
                        szName = "Technician",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 93,
                        lEndPos = 101,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 10,
                        szName = "WeightDispensed",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 103,
                        lEndPos = 111,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 11,
                        szName = "WeightReturned",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 113,
                        lEndPos = 121,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 12,
                        szName = "WeightType",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 123,
                        lEndPos = 131,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 13,
                        szName = "UnitDesc",
                        siType = 96,
                        lPrec = 10,
                        lBegPos = 133,
                        lEndPos = 144,
                        lMaxLen = 11},
                    new stHdrOO4Ocol() {
                        siColId = 14,
                        szName = "MatCostPerUnit",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 146,
                        lEndPos = 154,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 15,
                        szName = "Invoice",
                        siType = 1,
                        lPrec = 12,
                        lBegPos = 156,
                        lEndPos = 169,
                        lMaxLen = 13},
                    new stHdrOO4Ocol() {
                        siColId = 16,
                        szName = "LCStatus",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 171,
                        lEndPos = 178,
                        lMaxLen = 7}};
            // The order of the Add calls fixes the positions in this list. The header's
            // siPrimaryIdx depends on those positions, so swapping the two Adds means siPrimaryIdx
            // must change too.
            LABCOSTS_idx = new List<stHdrOO4Oindex>();
            // This index covers siColId 2 and 3, LabOrder and Item. lKeyLen 20 is (8+2)+(8+2).
            // With siUnique 0, many rows may share the same LabOrder and Item pair.
            LABCOSTS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "LABCOSTS",
                    siIdxId = 1,
                    szName = "LABCOSTS_LABORDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {2, 3 } });
            // This is the primary index. Its siIdxId is 2, but it sits at zero-based position 1 in
            // LABCOSTS_idx. Its key is LabCosts alone, so lKeyLen is 8+2 = 10.
            LABCOSTS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "LABCOSTS",
                    siIdxId = 2,
                    szName = "LABCOSTS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1 } });
            // siPrimaryIdx 1 is the list position of LABCOSTS_PRIMARY, not its siIdxId 2. lRecSize
            // 180 is LCStatus's lEndPos 178 plus 2. siNumIdx 2 matches the two Add calls above.
            LABCOSTS_tab =
                new stHdrOO4Otbl()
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
