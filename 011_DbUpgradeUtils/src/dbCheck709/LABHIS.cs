/*
 * Describes the LABHIS table as data: nine columns with type codes and byte offsets, a non-unique
 * index on LabOrder and Item, a unique primary index on LabHis, and a header that links the lists.
 * The constructor builds the columns, then the indexes, then the header, so the header receives
 * the lists that were just filled. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class LABHIS
    {
        public List<stHdrOO4Ocol> LABHIS_col { get; set; }

        public List<stHdrOO4Oindex> LABHIS_idx { get; set; }

        public stHdrOO4Otbl LABHIS_tab { get; set; }

        /// <summary>
        /// This returns the header that the constructor stored. Its pIndex list holds the
        /// non-unique index first.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABHIS_tab;
        }

        public LABHIS()
        {
            // Every column here except Provider takes 8 bytes, whether it is siType 2 or siType
            // 12. Provider is siType 96 with lPrec 10, so it takes 11 bytes. Offsets step by
            // lMaxLen plus 2: LabHis covers 0 to 8, Provider covers 10 to 21, and LabOrder starts
            // at 23.
            LABHIS_col =
                new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {
                        siColId = 1,
                        szName = "LabHis",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "Provider",
                        siType = 96,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 21,
                        lMaxLen = 11},
                    new stHdrOO4Ocol() {
                        siColId = 3,
                        szName = "LabOrder",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 23,
                        lEndPos = 31,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 4,
                        szName = "Item",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 33,
                        lEndPos = 41,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 5,
                        szName = "IsIn",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 43,
                        lEndPos = 51,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 6,
                        szName = "DateOut",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 53,
                        lEndPos = 61,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 7,
                        szName = "TimeOut",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 63,
                        lEndPos = 71,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 8,
                        szName = "DateIn",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 73,
                        lEndPos = 81,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 9,
                        szName = "TimeIn",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 83,
                        lEndPos = 91,
                        lMaxLen = 8}};
            // The list is created before the Adds, and the Add order decides each index's
            // zero-based position. siPrimaryIdx below relies on those positions.
            LABHIS_idx = new List<stHdrOO4Oindex>();
            // This index covers siColId 3 and 4, LabOrder and Item, not the first columns. lKeyLen
            // 20 is (8+2)+(8+2). With siUnique 0, several history rows may share one LabOrder and
            // Item pair.
            LABHIS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "LABHIS",
                    siIdxId = 1,
                    szName = "LABHIS_LABORDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {3, 4 } });
            // This primary index has siIdxId 2 and sits at list position 1. Its key is LabHis
            // alone, 8 bytes plus 2, which gives lKeyLen 10.
            LABHIS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "LABHIS",
                    siIdxId = 2,
                    szName = "LABHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1 } });
            // siPrimaryIdx 1 points at LABHIS_PRIMARY by its list position. lRecSize 93 is
            // TimeIn's lEndPos 91 plus 2, and siNumCol 9 matches the column list.
            LABHIS_tab =
                new stHdrOO4Otbl()
                {
                    szTableName = "LABHIS",
                    siNumCol = 9,
                    lRecSize = 93,
                    lBufSize = 138,
                    pColumn = LABHIS_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = LABHIS_idx
                };
        }
    }
}
