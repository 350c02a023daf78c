/*
 * Describes the KITTYPE table as data: seven columns with type codes and byte offsets, one unique
 * primary index on KitType, and a header that links the column and index lists. The constructor
 * fills all three in order, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class KITTYPE
    {
        public List<stHdrOO4Ocol> KITTYPE_col { get; set; }

        public List<stHdrOO4Oindex> KITTYPE_idx { get; set; }

        public stHdrOO4Otbl KITTYPE_tab { get; set; }

        /// <summary>
        /// This returns the header built in the constructor. If KITTYPE_col or KITTYPE_idx is
        /// reassigned later, the header's pColumn and pIndex still point at the lists it was built
        /// with.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return KITTYPE_tab;
        }

        public KITTYPE()
        {
            // For the siType 96 columns, lMaxLen is lPrec plus 1: Description has lPrec 30 and
            // lMaxLen 31. The siType 2 columns take 8 bytes whatever their lPrec, whether 0 or 5.
            // Each column begins two bytes past the previous lEndPos: Description ends at 40 and
            // Amount starts at 42.
            KITTYPE_col =
                new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {
                        siColId = 1,
                        szName = "KitType",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 0,
                        lEndPos = 7,
                        lMaxLen = 7},
                    new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "Description",
                        siType = 96,
                        lPrec = 30,
                        lBegPos = 9,
                        lEndPos = 40,
                        lMaxLen = 31},
                    new stHdrOO4Ocol() {
                        siColId = 3,
                        szName = "Amount",
                        siType = 2,
                        lPrec = 0,
                        lBegPos = 42,
                        lEndPos = 50,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 4,
                        szName = "DefaultSterilization",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 52,
                        lEndPos = 60,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 5,
                        szName = "KitsBarCoded",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 62,
                        lEndPos = 70,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 6,
                        szName = "BarCode",
                        siType = 96,
                        lPrec = 30,
                        lBegPos = 72,
                        lEndPos = 103,
                        lMaxLen = 31},
                    new stHdrOO4Ocol() {
                        siColId = 7,
                        szName = "Inactive",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 105,
                        lEndPos = 113,
                        lMaxLen = 8}};
            // The only key column is KitType, so lKeyLen 9 is its lMaxLen 7 plus 2. siColIdxId
            // holds siColId 1, not a zero-based position.
            KITTYPE_idx = new List<stHdrOO4Oindex>();
            KITTYPE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "KITTYPE",
                    siIdxId = 1,
                    szName = "KITTYPE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1 } });
            // siNumCol 7 and siNumIdx 1 repeat the counts of the lists above, and nothing here
            // checks that they match. lRecSize 115 is BarCode... no, Inactive's lEndPos 113 plus
            // 2. siPrimaryIdx 0 points at the first and only index entry.
            KITTYPE_tab =
                new stHdrOO4Otbl()
                {
                    szTableName = "KITTYPE",
                    siNumCol = 7,
                    lRecSize = 115,
                    lBufSize = 138,
                    pColumn = KITTYPE_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = KITTYPE_idx
                };
        }
    }
}
