/*
 * Builds the stored layout of the TXHVIEW table as constant data when the class is constructed: a
 * list of 31 column descriptors with byte offsets and lengths, one unique primary index on the
 * TxHView column, and a table descriptor that points at both lists. The constructor fills the
 * column list first, then the index list, and only then the table descriptor, since the descriptor
 * takes references to the two lists. GetTableDefn hands that descriptor back to callers. No
 * database is read or written here, so correctness depends on the numbers in the column, index and
 * table descriptors agreeing with one another.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Table for txtview.
    ///  
    ///  Set of 'views' or plans for the txt module.
    /// </summary>
    public class TXHVIEW
    {
        // <summary>
        // Get and Set the table definition of the list of column in the table.
        // </summary>
        public List<stHdrOO4Ocol> TXHVIEW_col { get; set; }

        // Get and Set the table definition of the list of indexes for the table.
        public List<stHdrOO4Oindex> TXHVIEW_idx { get; set; }

        // Get and Set the table definition 
        public stHdrOO4Otbl TXHVIEW_tab { get; set; }

        /// <summary>
        /// Function to get teh table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever TXHVIEW_tab holds at call time, which is the descriptor built by
            // the constructor unless a caller has since replaced it through the public setter.
            // Nothing is checked or rebuilt here. The descriptor's pColumn and pIndex keep
            // pointing at the lists created in the constructor, even if TXHVIEW_col or TXHVIEW_idx
            // are later reassigned.
            return TXHVIEW_tab;
        }

        /// <summary>
        /// Constructor - define table.
        /// </summary>
        public TXHVIEW()
        {

            // Columns are laid out in ascending lBegPos, and each lEndPos equals lBegPos plus
            // lMaxLen. The next column then starts two bytes after that lEndPos. For example,
            // TxHView spans 0 to 8, Description starts at 10 and ends at 10 + 31 = 41, and
            // ShowStsE starts at 43. Changing any length means shifting every later lBegPos and
            // lEndPos, the table's lRecSize, and the key length of any index that uses the column.
            // siColId runs from 1 to 31 in list order.
            TXHVIEW_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lMaxLen follows lPrec differently by siType in this list. siType 2 columns
                    // take 8 bytes whether lPrec is 10 or 5, while siType 1 and 96 columns take
                    // lPrec plus one, as in Description (lPrec 30, lMaxLen 31) and PhaseFrom
                    // (lPrec 2, lMaxLen 3). This same TxHView column, with these exact values,
                    // also starts the TXHVACC, TXHVDISC, TXHVHIDE and TXHVMOD tables.
                    siColId = 1,
                    szName = "TxHView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ShowStsE",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ShowStsP",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "ShowStsI",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "ShowStsC",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "ShowStsA",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "ShowStsV",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "ShowStrikeouts",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 103,
                    lEndPos = 111,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "ShowDeleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 113,
                    lEndPos = 121,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "ShowNotesByMod",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 123,
                    lEndPos = 131,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "ShowFullNotes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 133,
                    lEndPos = 141,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "ShowSteps",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 143,
                    lEndPos = 151,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "ShowAppts",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 153,
                    lEndPos = 161,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "ShowRecalls",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 163,
                    lEndPos = 171,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "PhaseFrom",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 173,
                    lEndPos = 176,
                    lMaxLen = 3,
                },
                new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "PhaseTo",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 178,
                    lEndPos = 181,
                    lMaxLen = 3
                },
                new stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "DateFrom",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 183,
                    lEndPos = 191,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "DateFromType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 193,
                    lEndPos = 201,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "DateTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 203,
                    lEndPos = 211,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "DateToType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 213,
                    lEndPos = 221,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "Sort1",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 223,
                    lEndPos = 231,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Sort2",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 233,
                    lEndPos = 241,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "SortPToEnd",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 243,
                    lEndPos = 251,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "ShowNotes",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 253,
                    lEndPos = 261,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "Sort3",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 263,
                    lEndPos = 271,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "ShowForms",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 273,
                    lEndPos = 281,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "AppUserFormat",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 283,
                    lEndPos = 291,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "ListTxByAppoint",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 293,
                    lEndPos = 301,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "SortTxNotesByTx",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 303,
                    lEndPos = 311,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "HideInactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 313,
                    lEndPos = 321,
                    lMaxLen = 8
                }
            };

            // The index list is built separately and assigned to TXHVIEW_idx afterwards; it has
            // one entry, so siNumIdx below is 1. siColIdxId lists siColId values rather than list
            // positions, so { 1 } names TxHView. lKeyLen is the sum, over the key columns, of
            // lMaxLen plus the two-byte step: 8 + 2 = 10 here, just as TXHVACC's two 8-byte key
            // columns give 20.
            List<stHdrOO4Oindex> TXHVIEW_IdxList = new List<stHdrOO4Oindex>();
            // siPrimary and siUnique are both 1, so TxHView alone must identify a TXHVIEW row. The
            // primary keys of TXHVACC, TXHVHIDE and TXHVMOD instead pair TxHView with a second
            // column such as SLevel or Module. In every index here, siFldsInKey equals the count
            // of ids in siColIdxId.
            TXHVIEW_IdxList.Add(new stHdrOO4Oindex
            {
                szTableName = "TXHVIEW",
                siIdxId = 1,
                szName = "TXHVIEW_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1 },
            });
            // The table descriptor below must agree with the lists: siNumCol is 31 for the 31
            // column entries and siNumIdx is 1. lRecSize 323 is the last column's lEndPos of 321
            // plus the two-byte step, the same rule that gives 30 for TXHVACC, whose last column
            // ends at 28. lBufSize is a separate constant that this code does not compute from the
            // columns. siPrimaryIdx is 0 while the primary entry's siIdxId is 1, which lines up
            // with its place first in pIndex. pColumn and pIndex receive the same list objects
            // held by the properties, so edits to those lists show up in the descriptor.
            TXHVIEW_idx = TXHVIEW_IdxList;

            // Define Table
            TXHVIEW_tab = new stHdrOO4Otbl()
            {
                szTableName = "TXHVIEW",
                siNumCol = 31,
                lRecSize = 323,
                lBufSize = 490,
                pColumn = TXHVIEW_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVIEW_idx
            };

        }
    }
}
