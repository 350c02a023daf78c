/*
 * Holds a fixed definition of the PATEMPLATE table: six columns with their byte positions inside a
 * record, one primary index on the first column, and a table header that ties them together. The
 * constructor fills the column list and the index list first, then builds the header from those
 * same lists. GetTableDefn returns that header as built. The setters are public, so a list
 * replaced after construction is not picked up by the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PATEMPLATE
    {
        // columns
        public List<stHdrOO4Ocol> PATEMPLATE_col { get; set; }

        // indexes
        public List<stHdrOO4Oindex> PATEMPLATE_idx { get; set; }

        // table
        public stHdrOO4Otbl PATEMPLATE_tab { get; set; }

        /// <summary>
        /// Only reads the header the constructor built; nothing is recomputed here, so later edits
        /// to the lists or the header show up in what it returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATEMPLATE_tab;
        }

        /// <summary>
        /// The header is built last because it takes the column and index lists as they stand;
        /// built earlier, it would take them while still unset. siNumCol, siNumIdx and lRecSize are
        /// typed-in numbers, not counted from the lists, so adding or resizing a column means
        /// updating them by hand.
        /// </summary>
        public PATEMPLATE()
        {
            //
            // columnns
            //
            PATEMPLATE_col = new List<stHdrOO4Ocol>()
                {
                    new stHdrOO4Ocol()
                    {
                        // Each column's lEndPos is lBegPos plus lMaxLen, and the next column
                        // starts 2 bytes later, e.g. 0+8=8 then 10, 1468+257=1725 then 1727. The
                        // last column ends at 2211, and 2211+2 gives lRecSize 2213.
                        siColId = 1, // int32
                        szName = "PATEMPLATEID",
                        siType = 2, // cSqlItInt32
                        lPrec = 0,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8,
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 2, // PATEMPLATEHTML : wstring
                        szName = "PATEMPLATEHTML", // (wstring)
                        siType = 112, // cSqlItWString
                        lPrec = 1,
                        lBegPos = 10,
                        lEndPos = 494,
                        lMaxLen = 484,
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3, // PATEMPLATECSS : wstring
                        szName = "PATEMPLATECSS", // (wstring)
                        siType = 112, // cSqlItWString
                        lPrec = 1,
                        lBegPos = 496,
                        lEndPos = 980,
                        lMaxLen = 484,
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 4, // PATEMPLATEJS : wstring
                        szName = "PATEMPLATEJS", // (wstring)
                        siType = 112, // cSqlItWString
                        lPrec = 1,
                        lBegPos = 982,
                        lEndPos = 1466,
                        lMaxLen = 484,
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 5, // PATEMPLATENAME : string
                        szName = "PATEMPLATENAME", // (string)
                        siType = 1, // cSqlItString
                        lPrec = 256,
                        lBegPos = 1468,
                        lEndPos = 1725,
                        lMaxLen = 257,
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 6, // PATEMPLATELOGICCSS : wstring
                        szName = "PATEMPLATELOGICCSS", // (wstring)
                        siType = 112, // cSqlItWString
                        lPrec = 1,
                        lBegPos = 1727,
                        lEndPos = 2211,
                        lMaxLen = 484,
                    },
                };

            //
            // indexes
            //
            PATEMPLATE_idx = new List<stHdrOO4Oindex>()
                {
                    new stHdrOO4Oindex()
                    {
                        // lKeyLen 10 is column 1's lMaxLen of 8 plus the same 2-byte step used
                        // between columns. siColIdxId names that single column, which matches
                        // siFldsInKey 1.
                        szTableName="PATEMPLATE",
                        siIdxId=1, // 1
                        szName="PATEMPLATE_PRIMARY", // PATEMPLATE
                        siPrimary=1, // 1
                        siUnique=1, // 1
                        siFldsInKey=1, // 1
                        lKeyLen=10,
                        // List of col ids within the index
                        siColIdxId = new Int16[] { 1 },
                    },
                };

            //
            // table header
            //
            PATEMPLATE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PATEMPLATE",
                siNumCol = 6,
                lRecSize = 2213,
                lBufSize = 2230,
                pColumn = PATEMPLATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PATEMPLATE_idx,
            };

        } // end-PATEMPLATE

    } // end-class
} // end-namespace
