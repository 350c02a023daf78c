/*
 * Defines the CONTRACT table layout as constant data: seventeen columns, three index entries, and
 * a table entry that ties them together with counts and sizes. Its primary index is the second
 * entry in the index list, so siPrimaryIdx is 1 rather than 0. The constructor builds the columns,
 * then the indexes, then the table entry that reads both lists, and GetTableDefn returns it. All
 * counts, offsets and key lengths are literals kept in step by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /********************************* Structured Comment  *****************************
 Index Name    Sequence      Column Names	                                                  Attribute
CONTRACT_PRIMARY  1          Contract                                                               PRI
CONTRACT_PATTYPEDATEKEY  4          Patient                                                            IX
CONTRACT_PATTYPEDATEKEY  2          Type                                                               IX
CONTRACT_PATTYPEDATEKEY  0          Date                                                               IX

Table has Unique Index
Table has Primary Key

******************       End of Structured Comment    *****************/

    public class CONTRACT
    {
        /// <summary>
        /// Seventeen entries with siColId 1 to 17 in order. siNumCol in the table entry repeats
        /// this count and must match it.
        /// </summary>
        public List<stHdrOO4Ocol> CONTRACT_col { get; set; }
        /// <summary>
        /// Three entries. Their order matters because siPrimaryIdx in CONTRACT_tab is a position in
        /// this list, not an siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> CONTRACT_idx { get; set; }
        /// <summary>
        /// Built last. Its counts and sizes describe the two lists and are not recomputed from
        /// them.
        /// </summary>
        public stHdrOO4Otbl CONTRACT_tab { get; set; }

        /// <summary>
        /// Returns the current CONTRACT_tab value; the column and index lists are reached through
        /// its pColumn and pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return (CONTRACT_tab); }

        public CONTRACT()
        {
            #region hdrCOLUMN_Definition

            // Offsets run contiguously with a gap of 2: each lBegPos is the previous lEndPos plus
            // 2, and lEndPos is lBegPos plus lMaxLen. Inserting or widening a column shifts every
            // later lBegPos and lEndPos, as well as lRecSize.
            CONTRACT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // siType 2 and siType 12 entries all take lMaxLen 8. The siType 1 and 96
                    // entries take lPrec plus 1: Consent 6 to 7, FileExt 32 to 33 and Description
                    // 80 to 81. Contract, siColId 1, is the only column in CONTRACT_PRIMARY's key.
                    siColId = 1,
                    szName  = "Contract",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName  = "Type",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName  = "Date",
                    siType   = 12,
                    lPrec  = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName  = "Patient",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName  = "PtSig",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName  = "CONTENT",
                    siType   = 113,
                    lPrec  = 1,
                    lBegPos = 50,
                    lEndPos = 534,
                    lMaxLen = 484,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName  = "Audit",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 536,
                    lEndPos = 544,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName  = "AtTab",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 546,
                    lEndPos = 554,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName  = "Consent",
                    siType   = 96,
                    lPrec  = 6,
                    lBegPos = 556,
                    lEndPos = 563,
                    lMaxLen = 7,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName  = "ExpiryDate",
                    siType   = 12,
                    lPrec  = 1,
                    lBegPos = 565,
                    lEndPos = 573,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName  = "Deleted",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 575,
                    lEndPos = 583,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName  = "DelAudit",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 585,
                    lEndPos = 593,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName  = "Denied",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 595,
                    lEndPos = 603,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName  = "SigStatus",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 605,
                    lEndPos = 613,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName  = "FileExt",
                    siType   = 1,
                    lPrec  = 32,
                    lBegPos = 615,
                    lEndPos = 648,
                    lMaxLen = 33,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 16,
                    szName  = "Description",
                    siType   = 1,
                    lPrec  = 80,
                    lBegPos = 650,
                    lEndPos = 731,
                    lMaxLen = 81,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 17,
                    szName  = "AddDateTime",
                    siType   = 12,
                    lPrec  = 1,
                    lBegPos = 733,
                    lEndPos = 741,
                    lMaxLen = 8,
                    }

            };

            #endregion
            #region hdrCOLUMN_STRUCTURED_COMMENT

            /********************************* Structured Comment  *****************************
             Index Name    Sequence      Column Names	                                                  Attribute
            CONTRACT_PRIMARY  1          Contract                                                               PRI
            CONTRACT_PATTYPEDATEKEY  4          Patient                                                            IX
            CONTRACT_PATTYPEDATEKEY  2          Type                                                               IX
            CONTRACT_PATTYPEDATEKEY  0          Date                                                               IX

            Table has Unique Index
            Table has Primary Key

            ******************       End of Structured Comment    *****************/

            #endregion
            #region hdrINDEX_Definition

            CONTRACT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The list puts the secondary index before the primary one.
                    // CONTRACT_PATTYPEDATEKEY (siIdxId 1) is neither primary nor unique, and its
                    // siColIdxId follows the sequence numbers in the structured comment above.
                    // CONTRACT_PRIMARY (siIdxId 2) keys on Contract alone with lKeyLen 10. The
                    // third entry has no key columns, so its siFldsInKey and lKeyLen are 0 and its
                    // siColIdxId is empty.
                    szTableName = "CONTRACT",
                    siIdxId     = 1,
                    szName      = "CONTRACT_PATTYPEDATEKEY",
                    siPrimary   = 0,
                    siUnique    = 0,
                    siFldsInKey = 3,
                    lKeyLen     = 20,
                    siColIdxId = new short[]
                    {
                        4,2,0,
                    }

                }
                ,new stHdrOO4Oindex
                {
                    szTableName = "CONTRACT",
                    siIdxId     = 2,
                    szName      = "CONTRACT_PRIMARY",
                    siPrimary   = 1,
                    siUnique    = 1,
                    siFldsInKey = 1,
                    lKeyLen     = 10,
                    siColIdxId = new short[]
                    {
                        1,
                    }

                }
                ,new stHdrOO4Oindex
                {
                    szTableName = "CONTRACT",
                    siIdxId     = 3,
                    szName      = "SYS_IL0000035064C00006$$",
                    siPrimary   = 0,
                    siUnique    = 1,
                    siFldsInKey = 0,
                    lKeyLen     = 0,
                    siColIdxId = new short[]
                    {
                    }

                }

            };



            #endregion
            #region hdrTABLE_Definition

            // siNumIdx 3 counts all three entries, including the one with no key columns.
            // siPrimaryIdx 1 is the zero-based position of CONTRACT_PRIMARY in CONTRACT_idx, while
            // that index's siIdxId is 2, so the two numberings differ by one here. lRecSize 743 is
            // AddDateTime's lEndPos 741 plus 2, and CONTENT alone spans 484 of it, from 50 to 534.
            CONTRACT_tab = new stHdrOO4Otbl
            {
                szTableName = "CONTRACT",
                siNumCol    = 17,
                lRecSize    = 743,
                lBufSize    = 818,
                pColumn     = CONTRACT_col,
                siNumIdx    = 3,
                siPrimaryIdx = 1,
                pIndex       = CONTRACT_idx,
            };

            #endregion

        }
    }

}; //namespace
