/*
 * Builds an in-memory description of the table named TPARTYDEF. It has ten column entries with
 * their byte positions in a record, one unique primary index on the first column, and a table
 * header that holds both counts and refers to both lists. The constructor does all the work, so a
 * caller only creates an instance and calls GetTableDefn. The column and index lists are built
 * before the header because the header's initializer reads the two properties; built later,
 * pColumn and pIndex would be null.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Reflection.Emit;
using static System.Net.Mime.MediaTypeNames;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance builds its own lists in its constructor, so changing one instance's definition
    /// never affects another's.
    /// </summary>
    public class TPARTYDEF
    {
        /// <summary>
        /// This is the same list object that the header's pColumn refers to. Adding to or editing
        /// this list is visible through GetTableDefn, but assigning a new list to this property
        /// after construction leaves the header pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> TPARTYDEF_col { get; set; }
        /// <summary>
        /// Each siColIdxId value in these entries is a column's siColId, which starts at 1, not a
        /// zero-based position in the column list.
        /// </summary>
        public List<stHdrOO4Oindex> TPARTYDEF_idx { get; set; }
        /// <summary>
        /// Set once at the end of the constructor, after both lists exist, and read by
        /// GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl TPARTYDEF_tab { get; set; }
        /// <summary>
        /// Returns whatever TPARTYDEF_tab holds at the time of the call, which is the header built
        /// by the constructor unless the property has been reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return TPARTYDEF_tab; }

        /// <summary>
        /// Runs in three steps: columns, then index, then the header that points at both.
        /// </summary>
        public TPARTYDEF()
        {
            // Entries are listed in siColId order from 1 to 10, so each entry's siColId is its
            // list position plus one.
            this.TPARTYDEF_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol {     // STRUCTURE Position 1

                        // Every entry follows one layout rule: lEndPos equals lBegPos plus
                        // lMaxLen, and the next column starts two bytes after that end. For
                        // example, Name runs from 10 to 266 (256 bytes) and ShortName starts at
                        // 268. Changing one width means shifting every later lBegPos and lEndPos,
                        // and lRecSize as well.
                        siColId   = 1,
                        szName    = "TPartyDef",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  0,
                        lEndPos   =  8,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 2

                        siColId   = 2,
                        szName    = "Name",
                        siType    =  1,
                        lPrec     = 255,
                        lBegPos   = 10,
                        lEndPos   = 266,
                        lMaxLen   = 256
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 3

                        siColId   = 3,
                        szName    = "ShortName",
                        siType    =  1,
                        lPrec     = 20,
                        lBegPos   =  268,
                        lEndPos   =  289,
                        lMaxLen   =  21
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 4

                        siColId   = 4,
                        szName    = "CmdType",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  291,
                        lEndPos   =  299,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {   // STRUCTURE Position 5

                        siColId   = 5,
                        szName    = "ExecuteCmd",
                        siType    =  1,
                        lPrec     = 255,
                        lBegPos   =  301,
                        lEndPos   =  557,
                        lMaxLen   =  256
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 6

                        siColId   = 6,
                        szName    = "CustomProc",
                        siType    =  1,
                        lPrec     = 255,
                        lBegPos   =  559,
                        lEndPos   =  815,
                        lMaxLen   =  256
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 7

                        siColId   = 7,
                        szName    = "Inactive",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  817,
                        lEndPos   =  825,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 8

                        siColId   = 8,
                        szName    = "PatientBased",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  827,
                        lEndPos   =  835,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 9

                        siColId   = 9,
                        szName    = "Order",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  837,
                        lEndPos   =  845,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 10

                        siColId   = 10,
                        szName    = "StationBased",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  847,
                        lEndPos   =  855,
                        lMaxLen   =  8
                    }
            };

            // The list is created empty and filled with Add, so the order of the Add calls sets
            // each index's position, and siPrimaryIdx in the header counts those positions.
            this.TPARTYDEF_idx = new List<stHdrOO4Oindex>();
            // This is the only index. Its one key field (siFldsInKey 1, one siColIdxId entry) is
            // siColId 1, TPartyDef, and lKeyLen 10 matches that column's lPrec of 10.
            TPARTYDEF_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TPARTYDEF",
                    siIdxId = 1,
                    szName = "TPARTYDEF_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }

                }
            );

            // siNumCol and siNumIdx repeat the list counts as literals, so they must be kept equal
            // to the lists by hand. lRecSize 857 is the last column's lEndPos of 855 plus the
            // two-byte gap. siPrimaryIdx 0 is the zero-based position of TPARTYDEF_PRIMARY in
            // pIndex, while that index's siIdxId is 1. lBufSize 890 is a literal and is not
            // computed from the columns.
            this.TPARTYDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "TPARTYDEF",
                siNumCol = 10,
                lRecSize = 857,
                lBufSize = 890,
                pColumn = TPARTYDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TPARTYDEF_idx
            };

        }
    }
}
