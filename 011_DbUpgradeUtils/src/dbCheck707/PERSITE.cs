/*
 * Builds, in its constructor, a fixed description of the PERSITE table. The description has nine
 * column entries with their byte positions, one unique primary index over three of those columns,
 * and a table header that carries counts, sizes and both lists. Nothing is read or checked here;
 * GetTableDefn only hands out the header. The column and index lists must exist before the header
 * is made, since the header takes them as pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERSITE
    {
        /// <summary>
        /// Column entries have one-based siColId values. The index below refers to columns by these
        /// ids, not by list position.
        /// </summary>
        public List<stHdrOO4Ocol> PERSITE_col { get; set; }
        /// <summary>
        /// Holds a single index. The header's siPrimaryIdx of 0 points at it by zero-based list
        /// position.
        /// </summary>
        public List<stHdrOO4Oindex> PERSITE_idx { get; set; }
        public stHdrOO4Otbl PERSITE_tab { get; set; }

        /// <summary>
        /// Returns whatever PERSITE_tab holds, which is the header built by the constructor unless
        /// a caller has used the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSITE_tab;
        }

        public PERSITE()
        {
            PERSITE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next column
                    // begins two bytes after the previous end: PerCond ends at 7, so Site starts
                    // at 9. Every siType 2 column here has lMaxLen 8, while PerCond's lMaxLen is
                    // its lPrec plus one.
                    siColId = 1,
                    szName = "PerCond",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                }, // PerCond
                
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Site",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8,
                }, // Site
                
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Facial1",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                }, // Facial1
                
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Facial2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                }, // Facial2
                
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Facial3",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                }, // Facial3
                
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Lingual1",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8,
                }, // Lingual1
                
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Lingual2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 59,
                    lEndPos = 67,
                    lMaxLen = 8,
                }, // Lingual2
                
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Lingual3",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 69,
                    lEndPos = 77,
                    lMaxLen = 8,
                }, // Lingual3
                
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Arch",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 79,
                    lEndPos = 87,
                    lMaxLen = 8,
                }, // Arch
            };

            PERSITE_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen is the sum of lMaxLen plus two over the key columns: PerCond (7+2),
                    // Site (8+2) and Arch (8+2) give 29. Widening a key column means changing this
                    // sum as well.
                    szTableName = "PERSITE",
                    siIdxId = 1,
                    szName = "PERSITE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 29,
                    siColIdxId = new short[] {1, 2, 9, }
                }, // PERSITE_PRIMARY
            }; // PERSITE Index

            // siNumCol 9 and siNumIdx 1 repeat the list counts and are kept in step by hand.
            // lRecSize 89 is Arch's lEndPos of 87 plus the two-byte gap. The header is built last
            // because, built first, it would receive the lists' still-null values.
            PERSITE_tab = new stHdrOO4Otbl
            {
                szTableName = "PERSITE",
                siNumCol = 9,
                lRecSize = 89,
                lBufSize = 138,
                pColumn = PERSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERSITE_idx
            };
        } // constructor
    } // class PERSITE
} // namespace DbUpgradeUtils.dbCheck707
