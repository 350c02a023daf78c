/*
 * Defines the COVERFRQ table layout as data: eight columns, two index entries, and a table entry
 * with counts and sizes. The index list puts the non-unique ParentType, ParentId, Item index
 * before the primary index on CoverFrq, so siPrimaryIdx is 1. The constructor builds the columns,
 * then the indexes, then the table entry that reads both lists, and GetTableDefn returns that
 * entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /********************************* Structured Comment  *****************************
 Index Name  Sequence      Column Names	                                                  Attribute
COVERFRQ_PARENTKEY  2          ParentType                                                             IX
COVERFRQ_PARENTKEY  3          ParentId                                                               IX
COVERFRQ_PARENTKEY  4          Item                                                                   IX
COVERFRQ_PRIMARY  1          CoverFrq                                                               PRI

Table has Unique Index
Table has Primary Key

******************       End of Structured Comment    *****************/

    public class COVERFRQ
    {
        /// <summary>
        /// Eight entries, siColId 1 to 8. The parent index refers to entries 2, 3 and 4 by these
        /// ids.
        /// </summary>
        public List<stHdrOO4Ocol> COVERFRQ_col { get; set; }
        /// <summary>
        /// Order matters: siPrimaryIdx in COVERFRQ_tab is a zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> COVERFRQ_idx { get; set; }
        /// <summary>
        /// Assigned last in the constructor because its initializer reads COVERFRQ_col and
        /// COVERFRQ_idx. If it were built earlier, pColumn and pIndex would be null.
        /// </summary>
        public stHdrOO4Otbl COVERFRQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (COVERFRQ_tab); }

        public COVERFRQ()
        {
            #region hdrCOLUMN_Definition

            // Every column but Description is siType 2 with lMaxLen 8. Description takes lPrec 30
            // plus 1, so it spans 40 to 71 and pushes Frequency to 73.
            COVERFRQ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName  = "CoverFrq",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName  = "ParentType",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName  = "ParentId",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName  = "Item",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName  = "Description",
                    siType   = 1,
                    lPrec  = 30,
                    lBegPos = 40,
                    lEndPos = 71,
                    lMaxLen = 31,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName  = "Frequency",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName  = "FrequencyFlag",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName  = "Times",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 93,
                    lEndPos = 101,
                    lMaxLen = 8,
                    }

            };

            #endregion
            #region hdrCOLUMN_STRUCTURED_COMMENT

            /********************************* Structured Comment  *****************************
             Index Name  Sequence      Column Names	                                                  Attribute
            COVERFRQ_PARENTKEY  2          ParentType                                                             IX
            COVERFRQ_PARENTKEY  3          ParentId                                                               IX
            COVERFRQ_PARENTKEY  4          Item                                                                   IX
            COVERFRQ_PRIMARY  1          CoverFrq                                                               PRI

            Table has Unique Index
            Table has Primary Key

            ******************       End of Structured Comment    *****************/

            #endregion
            #region hdrINDEX_Definition

            COVERFRQ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The first entry, siIdxId 1, has siPrimary and siUnique both 0, and its
                    // siColIdxId {2,3,4} follows the sequence numbers in the structured comment.
                    // Its three key columns of lMaxLen 8 give lKeyLen 3 × (8 + 2) = 30.
                    szTableName = "COVERFRQ",
                    siIdxId     = 1,
                    szName      = "COVERFRQ_PARENTKEY",
                    siPrimary   = 0,
                    siUnique    = 0,
                    siFldsInKey = 3,
                    lKeyLen     = 30,
                    siColIdxId = new short[]
                    {
                        2,3,4,
                    }

                }
                ,new stHdrOO4Oindex
                {
                    szTableName = "COVERFRQ",
                    siIdxId     = 2,
                    szName      = "COVERFRQ_PRIMARY",
                    siPrimary   = 1,
                    siUnique    = 1,
                    siFldsInKey = 1,
                    lKeyLen     = 10,
                    siColIdxId = new short[]
                    {
                        1,
                    }

                }

            };



            #endregion
            #region hdrTABLE_Definition

            // siPrimaryIdx 1 selects COVERFRQ_PRIMARY, the second list entry, whose siIdxId is 2;
            // swapping the two index entries would need siPrimaryIdx set to 0. lRecSize 103 is
            // Times' lEndPos 101 plus 2, and siNumIdx 2 matches the list length.
            COVERFRQ_tab = new stHdrOO4Otbl
            {
                szTableName = "COVERFRQ",
                siNumCol    = 8,
                lRecSize    = 103,
                lBufSize    = 138,
                pColumn     = COVERFRQ_col,
                siNumIdx    = 2,
                siPrimaryIdx = 1,
                pIndex       = COVERFRQ_idx,
            };

            #endregion

        }
    }

}; //namespace
