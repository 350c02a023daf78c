/*
 * Builds the STARTTRX table definition: seven column descriptors, three index descriptors, and a
 * header referencing both lists, which GetTableDefn returns. Columns are laid out back to back
 * with a two-byte gap, so each lBegPos is the prior lEndPos plus two. lRecSize is the last lEndPos
 * plus two (68 + 2 = 70). The lists must be assigned before the header, since the header reads
 * them from the properties as it is built; otherwise pColumn and pIndex would receive null.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class STARTTRX
    {
        /// <summary>
        /// Seven column descriptors with siColId 1 to 7. The index entries below name columns by
        /// these ids.
        /// </summary>
        public List<stHdrOO4Ocol> STARTTRX_col { get; set; }
        public List<stHdrOO4Oindex> STARTTRX_idx { get; set; }
        public stHdrOO4Otbl STARTTRX_tab { get; set; }

        /// <summary>
        /// Returns the current STARTTRX_tab, which the constructor sets; this method builds nothing
        /// itself.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STARTTRX_tab;
        }

        public STARTTRX()
        {
            this.STARTTRX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each siType 2 column here spans 8 bytes (lEndPos − lBegPos = 8), whether its
                    // lPrec is 5 or 10. The siType 96 column Procedure has lMaxLen = lPrec + 1 =
                    // 8, so it also fits an 8-byte slot (60 to 68).
                    siColId = 1,
                    szName = "StartTrx",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "StartChk",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                }
            };
            // lKeyLen adds lMaxLen + 2 for each key column. The one-column indexes give 8 + 2 =
            // 10, and STARTTRX_TRXKEY over columns 3, 4 and 5 gives 3 × 10 = 30, regardless of
            // their lPrec values 5, 10 and 5. siFldsInKey matches the length of siColIdxId.
            this.STARTTRX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "STARTTRX",
                    siIdxId = 1,
                    szName = "STARTTRX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "STARTTRX",
                    siIdxId = 2,
                    szName = "STARTTRX_STARTCHK",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "STARTTRX",
                    siIdxId = 3,
                    szName = "STARTTRX_TRXKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 3, 4, 5 }
                }
            };
            // STARTTRX_PRIMARY is first in the index list, so siPrimaryIdx, a zero-based list
            // position, is 0 even though that index's siIdxId is 1. siNumCol 7 and siNumIdx 3
            // repeat the list counts.
            this.STARTTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "STARTTRX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 102,
                pColumn = this.STARTTRX_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = this.STARTTRX_idx
            };
        }

    }
}
