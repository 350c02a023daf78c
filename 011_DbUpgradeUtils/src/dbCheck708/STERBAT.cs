/*
 * Builds the STERBAT table definition: six column descriptors, a single primary index on the first
 * column, and a header that GetTableDefn returns. Each column starts two bytes after the previous
 * lEndPos, and the record size is the last lEndPos plus two, 62 + 2 = 64.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class STERBAT
    {
        /// <summary>
        /// Six column descriptors with siColId 1 to 6. The index refers to id 1.
        /// </summary>
        public List<stHdrOO4Ocol> STERBAT_col { get; set; }
        public List<stHdrOO4Oindex> STERBAT_idx { get; set; }
        public stHdrOO4Otbl STERBAT_tab { get; set; }

        /// <summary>
        /// Returns the header that the constructor stored in STERBAT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STERBAT_tab;
        }

        public STERBAT()
        {
            this.STERBAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Text columns take lPrec + 1 bytes: DispCode (siType 96, lPrec 6) runs from
                    // 20 to 27, and BatchNumber (siType 1, lPrec 12) runs from 29 to 42. The
                    // siType 2 and siType 12 columns each take 8 bytes.
                    siColId = 1,
                    szName = "SterBat",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "DispCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "BatchNumber",
                    siType = 1,
                    lPrec = 12,
                    lBegPos = 29,
                    lEndPos = 42,
                    lMaxLen = 13
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 44,
                    lEndPos = 52,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 54,
                    lEndPos = 62,
                    lMaxLen = 8
                }
            };
            this.STERBAT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 equals SterBat's lMaxLen 8 plus 2, the same stride its slot uses
                    // in the record.
                    szTableName = "STERBAT",
                    siIdxId = 1,
                    szName = "STERBAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // The header is built after both lists so that pColumn and pIndex receive them rather
            // than null. siNumCol 6 and siNumIdx 1 repeat the list counts, and siPrimaryIdx 0 is a
            // zero-based position in pIndex.
            this.STERBAT_tab = new stHdrOO4Otbl
            {
                szTableName = "STERBAT",
                siNumCol = 6,
                lRecSize = 64,
                lBufSize = 82,
                pColumn = this.STERBAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.STERBAT_idx
            };
        }

    }
}
