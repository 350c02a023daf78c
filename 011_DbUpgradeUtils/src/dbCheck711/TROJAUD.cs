/*
 * Describes the TROJAUD table in memory. It has eleven columns, one unique primary index on the
 * first column, and a header that refers to both lists. Every column is siType 2 or siType 12 and
 * eight bytes wide, so the layout is a fixed stride: each column begins ten bytes after the
 * previous one. The constructor fills the column and index lists before creating the header, which
 * takes references to both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Exposes its column list, index list and header as public settable properties. The header
    /// keeps the lists it was built with even if those properties are later reassigned.
    /// </summary>
    public class TROJAUD
    {
        /// <summary>
        /// The same list object as the header's pColumn, so edits to its entries are seen through
        /// GetTableDefn.
        /// </summary>
        public List<stHdrOO4Ocol> TROJAUD_col { get; set; }
        public List<stHdrOO4Oindex> TROJAUD_idx { get; set; }
        public stHdrOO4Otbl TROJAUD_tab { get; set; }
        /// <summary>
        /// Returns the header created at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return TROJAUD_tab; }

        /// <summary>
        /// Builds columns, then the index, then the header. Reordering these steps would leave
        /// pColumn or pIndex null.
        /// </summary>
        public TROJAUD()
        {
            // Entries run from siColId 1 to 11 in order, and each entry's siColId is its list
            // position plus one.
            this.TROJAUD_col = new List<stHdrOO4Ocol>
            {
                    new stHdrOO4Ocol {     // STRUCTURE Position 1

                        // With every width 8 plus the two-byte gap, column n begins at 10 × (n −
                        // 1). For example, Action (siColId 11) starts at 100 and ends at 108, and
                        // PurgeCutoff (8) spans 70 to 78. A wider column would break this stride
                        // for every column after it.
                        siColId   = 1,
                        szName    = "Id",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  0,
                        lEndPos   =  8,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 2

                        siColId   = 2,
                        szName    = "UpdateDate",
                        siType    =  12,
                        lPrec     = 1,
                        lBegPos   =  10,
                        lEndPos   =  18,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {   // STRUCTURE Position 3

                        siColId   = 3,
                        szName    = "Station",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  20,
                        lEndPos   =  28,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 4

                        siColId   = 4,
                        szName    = "User",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  30,
                        lEndPos   =  38,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 5

                        siColId   = 5,
                        szName    = "FileDate",
                        siType    =  12,
                        lPrec     = 1,
                        lBegPos   =  40,
                        lEndPos   =  48,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 6

                        siColId   = 6,
                        szName    = "FileTime",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  50,
                        lEndPos   =  58,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 7

                        siColId   = 7,
                        szName    = "LastPurge",
                        siType    =  12,
                        lPrec     = 1,
                        lBegPos   =  60,
                        lEndPos   =  68,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 8

                        siColId   = 8,
                        szName    = "PurgeCutoff",
                        siType    =  12,
                        lPrec     = 1,
                        lBegPos   =  70,
                        lEndPos   =  78,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 9

                        siColId   = 9,
                        szName    = "PurgeStation",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  80,
                        lEndPos   =  88,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 10

                        siColId   = 10,
                        szName    = "PurgeUser",
                        siType    =  2,
                        lPrec     = 10,
                        lBegPos   =  90,
                        lEndPos   =  98,
                        lMaxLen   =  8
                    },

                    new stHdrOO4Ocol {     // STRUCTURE Position 11

                        siColId   = 11,
                        szName    = "Action",
                        siType    =  2,
                        lPrec     = 5,
                        lBegPos   =  100,
                        lEndPos   =  108,
                        lMaxLen   =  8
                    }
            };

            // Only one index is added, so siPrimaryIdx can only be 0.
            this.TROJAUD_idx = new List<stHdrOO4Oindex>();
            // The unique primary index on siColId 1, Id. It has one key field, and lKeyLen 10
            // matches Id's lPrec.
            TROJAUD_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "TROJAUD",
                    siIdxId = 1,
                    szName = "TROJAUD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }

                }
            );

            // lRecSize 110 is Action's lEndPos of 108 plus the two-byte gap. siNumCol 11 and
            // siNumIdx 1 must match the list counts. lBufSize 170 is a literal and is not computed
            // from the columns.
            this.TROJAUD_tab = new stHdrOO4Otbl
            {
                szTableName = "TROJAUD",
                siNumCol = 11,
                lRecSize = 110,
                lBufSize = 170,
                pColumn = TROJAUD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TROJAUD_idx
            };

        }
    }
}
