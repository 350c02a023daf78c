/*
 * Builds a fixed description of a table named PITEMIMG: four column entries, two index entries and
 * a header that refers to both lists. The constructor assigns every value as a literal, and
 * GetTableDefn returns the stored header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Each instance builds its own new lists.
    /// </summary>
    public class PITEMIMG
    {
        /// <summary>
        /// Four column entries with siColId 1 to 4 in list order.
        /// </summary>
        public List<stHdrOO4Ocol> PITEMIMG_col { get; set; }
        /// <summary>
        /// Two index entries, one of which has no key columns; see below.
        /// </summary>
        public List<stHdrOO4Oindex> PITEMIMG_idx { get; set; }
        public stHdrOO4Otbl PITEMIMG_tab { get; set; }
        /// <summary>
        /// Returns the stored header; no definition is computed at call time.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMIMG_tab;
        }
        /// <summary>
        /// Columns, indexes and then the header, in that order, so the header never receives a null
        /// list.
        /// </summary>
        public PITEMIMG()
        {
            PITEMIMG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Layout rule: lEndPos = lBegPos + lMaxLen, and the next column starts two
                    // bytes later. For example, IMAGE spans 10 to 494 with lMaxLen 484, and Type
                    // starts at 496.
                    siColId = 1,
                    szName = "PItemImg",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "IMAGE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 494,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 496,
                    lEndPos = 504,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "FileExt",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 506,
                    lEndPos = 539,
                    lMaxLen = 33
                },
            };
            List<stHdrOO4Oindex> pITEMIMG_idx_lcl = new List<stHdrOO4Oindex>();
            // The primary, unique key is column 1. lKeyLen is 8 + 2 = 10.
            pITEMIMG_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMIMG",
                siIdxId = 1,
                szName = "PITEMIMG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1]
                    { 1 }
            });
            // This entry has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array. Code that
            // loops over its key columns therefore runs zero times.
            pITEMIMG_idx_lcl.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMIMG",
                siIdxId = 2,
                szName = "SYS_IL0000035107C00002$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[0]
            });
            PITEMIMG_idx = pITEMIMG_idx_lcl;
            // lRecSize 541 is FileExt's lEndPos of 539 plus 2. siPrimaryIdx 0 points at the first
            // index entry.
            PITEMIMG_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEMIMG",
                siNumCol = 4,
                lRecSize = 541,
                lBufSize = 550,
                pColumn = PITEMIMG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMIMG_idx,
            };
        }//ctor
    }
}
