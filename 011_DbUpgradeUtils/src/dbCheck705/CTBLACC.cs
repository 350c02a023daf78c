/*
 * Describes the CTBLACC table, with three 8-byte columns and a unique primary key on the first
 * two. The constructor builds the columns, then the index, then the header that refers to both
 * lists, so the header must stay last. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class CTBLACC
    {
        /// <summary>
        /// Shared by reference with CTBLACC_tab.pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> CTBLACC_col { get; set; }

        public List<stHdrOO4Oindex> CTBLACC_idx { get; set; }

        public stHdrOO4Otbl CTBLACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CTBLACC_tab;
        }

        public CTBLACC()
        {
            // All three columns are siType 2 and take 8 bytes each, with lPrec 10 or 5 making no
            // difference; with the two-byte gaps they start at 0, 10 and 20.
            this.CTBLACC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CTblFile",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                }
            };
            List<stHdrOO4Oindex> stHdrOo4OindexList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex hdrOo4Oindex = new stHdrOO4Oindex();
            hdrOo4Oindex.szTableName = "CTBLACC";
            hdrOo4Oindex.siIdxId = 1;
            hdrOo4Oindex.szName = "CTBLACC_PRIMARY";
            hdrOo4Oindex.siPrimary = 1;
            hdrOo4Oindex.siUnique = 1;
            hdrOo4Oindex.siFldsInKey = 2;
            // Only CTblFile and SLevel are in the key, so lKeyLen is (8 + 2) + (8 + 2) = 20;
            // Access is left out.
            hdrOo4Oindex.lKeyLen = 20L;
            hdrOo4Oindex.siColIdxId = new short[2] { 1, 2 };
            stHdrOo4OindexList.Add(hdrOo4Oindex);
            this.CTBLACC_idx = stHdrOo4OindexList;
            // lRecSize 30 is Access's lEndPos 28 plus 2; siNumCol 3 and siNumIdx 1 must match the
            // list counts by hand.
            this.CTBLACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "CTBLACC",
                siNumCol = 3,
                lRecSize = 30L,
                lBufSize = 42L,
                pColumn = this.CTBLACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.CTBLACC_idx
            };
        }
    }
}
