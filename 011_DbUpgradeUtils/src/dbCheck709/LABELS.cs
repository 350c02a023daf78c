/*
 * Describes the LABELS table as data: eight columns with type codes and byte offsets, including
 * one 484-byte siType 113 column. It also has two indexes, a unique primary index on
 * LABELS_AutoDec and a non-unique index on LABELS_Type, and a header that ties them together. The
 * constructor builds the columns, then the indexes, then the header, and GetTableDefn returns the
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class LABELS
    {
        public List<stHdrOO4Ocol> LABELS_col { get; set; }

        public List<stHdrOO4Oindex> LABELS_idx { get; set; }

        public stHdrOO4Otbl LABELS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABELS_tab;
        }

        public LABELS()
        {
            // LABELS_DATA is the only siType 113 column. Its lMaxLen of 484 does not follow lPrec,
            // which is 1, and it spans 83 to 567, so LABELS_LabelSelect starts at 569. The siType
            // 2 columns take 8 bytes each, and LABELS_Description takes lPrec 50 plus 1, which is
            // 51.
            LABELS_col =
                new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {
                        siColId = 1,
                        szName = "LABELS_AutoDec",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "LABELS_Type",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 3,
                        szName = "LABELS_Description",
                        siType = 96,
                        lPrec = 50,
                        lBegPos = 20,
                        lEndPos = 71,
                        lMaxLen = 51},
                    new stHdrOO4Ocol() {
                        siColId = 4,
                        szName = "LABELS_Flags",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 73,
                        lEndPos = 81,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 5,
                        szName = "LABELS_DATA",
                        siType = 113,
                        lPrec = 1,
                        lBegPos = 83,
                        lEndPos = 567,
                        lMaxLen = 484},
                    new stHdrOO4Ocol() {
                        siColId = 6,
                        szName = "LABELS_LabelSelect",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 569,
                        lEndPos = 577,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 7,
                        szName = "LABELS_LblSetupId",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 579,
                        lEndPos = 587,
                        lMaxLen = 8},
                    new stHdrOO4Ocol() {
                        siColId = 8,
                        szName = "LABELS_DefaultCopies",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 589,
                        lEndPos = 597,
                        lMaxLen = 8}};
            LABELS_idx = new List<stHdrOO4Oindex>();
            // This primary index is added first, so it sits at position 0. Its key is siColId 1,
            // LABELS_AutoDec, and lKeyLen 10 is that column's 8 bytes plus 2.
            LABELS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "LABELS",
                    siIdxId = 1,
                    szName = "LABELS_PrimaryIndex",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1 } });
            // This secondary index has the same szName, LABELS_Type, as column 2, which it
            // indexes. With siUnique 0, duplicate type values are allowed. lKeyLen 10 is 8+2.
            LABELS_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "LABELS",
                    siIdxId = 2,
                    szName = "LABELS_Type",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {2 } });
            // siPrimaryIdx 0 matches LABELS_PrimaryIndex being the first Add. lRecSize 599 is
            // LABELS_DefaultCopies' lEndPos 597 plus 2.
            LABELS_tab =
                new stHdrOO4Otbl()
                {
                    szTableName = "LABELS",
                    siNumCol = 8,
                    lRecSize = 599,
                    lBufSize = 634,
                    pColumn = LABELS_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 0,
                    pIndex = LABELS_idx
                };
        }
    }
}
