/*
 * Describes the PTPRBDXH table as data: the constructor fills five column entries and two index
 * entries, then wraps both lists in one stHdrOO4Otbl header, which GetTableDefn returns. Nothing
 * is read or checked at run time. The counts, sizes and positions are typed in rather than derived
 * from the lists, so editing a list means updating them by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    ///  Problem History.
    /// </summary>
    public class PTPRBDXH
    {
        public List<stHdrOO4Ocol> PTPRBDXH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRBDXH_idx { get; set; }
        public stHdrOO4Otbl PTPRBDXH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBDXH_tab;
        }

        /// <summary>
        /// Each column starts two bytes after the previous one ends, so column 2 at 10 follows
        /// column 1 ending at 8. Every column here is type 2 and spans 8 bytes whatever its lPrec.
        /// </summary>
        public PTPRBDXH()
        {
            // Column Definitions
            PTPRBDXH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){ siColId = 1, 	szName = "PtPrbDxH", 	siType = 2, 	lPrec = 10, 	lBegPos = 0, 	lEndPos = 8, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 2, 	szName = "PtPrb", 	siType = 2, 	lPrec = 10, 	lBegPos = 10, 	lEndPos = 18, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 3, 	szName = "TxPDx", 	siType = 2, 	lPrec = 10, 	lBegPos = 20, 	lEndPos = 28, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 4, 	szName = "Deleted", 	siType = 2, 	lPrec = 5, 	lBegPos = 30, 	lEndPos = 38, 	lMaxLen = 8},
                new stHdrOO4Ocol(){ siColId = 5, 	szName = "Audit", 	siType = 2, 	lPrec = 10, 	lBegPos = 40, 	lEndPos = 48, 	lMaxLen = 8}
            };

            // Index Definitions
            List<stHdrOO4Oindex> ndxlst = new List<stHdrOO4Oindex>();
            ndxlst.Add(new stHdrOO4Oindex(){szTableName = "PTPRBDXH", siIdxId = 1, szName = "PTPRBDXH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} });
            // The key lists column 3 before column 2, so it orders by TxPDx first; lKeyLen 20 is
            // two 10-wide parts.
            ndxlst.Add(new stHdrOO4Oindex(){szTableName = "PTPRBDXH", siIdxId = 2, szName = "PTPRBDXH_PTPRBDX", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{3, 2} });
            PTPRBDXH_idx = ndxlst;

            // lRecSize 50 is the last column's lEndPos of 48 plus the two-byte gap.
            PTPRBDXH_tab = new stHdrOO4Otbl() {
                szTableName = "PTPRBDXH",
                siNumCol	= 5,
                lRecSize	= 50,
                lBufSize	= 74,
                pColumn = PTPRBDXH_col,
                siNumIdx = 2,
                siPrimaryIdx	= 0,
                pIndex = PTPRBDXH_idx
            };
        }
    }
}
