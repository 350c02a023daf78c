/*
 * Builds an in-memory layout of a table named CAPREQIT from literal values. It has six columns and
 * three indexes: a non-unique one on CApReq, the unique primary key on CApReqIt, and a non-unique
 * two-column key on Type and Id. The constructor must fill the column and index lists before the
 * header, because the header reads both properties and stores them with the counts and sizes.
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance builds new descriptor lists and a new header. Nothing is static or shared.
    /// </summary>
    public class CAPREQIT
    {
    #region Instance Variables (3) 

        /// <summary>
        /// siColId runs 1 to 6 in list order. Index key arrays such as {3, 4} refer to these
        /// numbers, here Type and Id.
        /// </summary>
        public List<stHdrOO4Ocol> CAPREQIT_col { get; set; }

        /// <summary>
        /// List position decides which entry the header treats as primary. CAPREQIT_PRIMARY is
        /// second, which gives siPrimaryIdx 1.
        /// </summary>
        public List<stHdrOO4Oindex> CAPREQIT_idx { get; set; }

        /// <summary>
        /// Assigned at the end of the constructor. GetTableDefn returns whatever this property
        /// holds.
        /// </summary>
        public stHdrOO4Otbl CAPREQIT_tab { get; set; }
    #endregion Instance Variables 

    #region Constructors (1) 

        public CAPREQIT()
        {
            // Each column ends at lBegPos + lMaxLen, and the next starts two bytes after that end.
            // Status spans 40 to 48, so UpdateAudit starts at 50 and ends at 58.
            CAPREQIT_col = new List<stHdrOO4Ocol>()
                             {
                                 //siColId   szName        siType lPrec lBegPos lEndPos lMaxLen
                                    new stHdrOO4Ocol
                                        {
                                            // Every column here has siType 2 and lMaxLen 8,
                                            // whether lPrec is 5 or 10, so every step from one
                                            // column's start to the next is 10.
                                            siColId = 1,
                                            szName =  "CApReqIt",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 0,
                                            lEndPos = 8,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 2,
                                            szName =  "CApReq",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 10,
                                            lEndPos = 18,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 3,
                                            szName =  "Type",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 20,
                                            lEndPos = 28,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 4,
                                            szName =  "Id",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 30,
                                            lEndPos = 38,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 5,
                                            szName =  "Status",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 40,
                                            lEndPos = 48,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 6,
                                            szName =  "UpdateAudit",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 50,
                                            lEndPos = 58,
                                            lMaxLen = 8
                                        }
                             };

            // lKeyLen adds 10 per siType 2 key column. The single-column keys have 10, and TYPEID
            // over Type and Id has 10 + 10 = 20 even though Type's lPrec is 5.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>()
                              {
                                  //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen
                                     new stHdrOO4Oindex
                                         {
                                             // Non-unique secondary index, so many rows may share
                                             // one CApReq value.
                                             szTableName = "CAPREQIT",
                                             siIdxId = 1,
                                             szName = "CAPREQIT_CAPREQ",
                                             siPrimary = 0,
                                             siUnique = 0,
                                             siFldsInKey = 1,
                                             lKeyLen = 10,
                                             siColIdxId = new short[]
                                                              {
                                                                  2
                                                              }
                                         },
                                     //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen
                                     new stHdrOO4Oindex
                                         {
                                             szTableName = "CAPREQIT",
                                             siIdxId = 2,
                                             szName = "CAPREQIT_PRIMARY",
                                             siPrimary = 1,
                                             siUnique = 1,
                                             siFldsInKey = 1,
                                             lKeyLen = 10,
                                             siColIdxId = new short[]
                                                              {
                                                                  1
                                                              }
                                         },
                                     //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen
                                     new stHdrOO4Oindex
                                         {
                                             szTableName = "CAPREQIT",
                                             siIdxId = 3,
                                             szName = "CAPREQIT_TYPEID",
                                             siPrimary = 0,
                                             siUnique = 0,
                                             siFldsInKey = 2,
                                             lKeyLen = 20,
                                             siColIdxId = new short[]
                                                              {
                                                                  3,
                                                                  4
                                                              }
                                         }
                              };

            // Must be set before the header below reads CAPREQIT_idx.
            CAPREQIT_idx = indexList;

            // siNumCol 6 and siNumIdx 3 are literal copies of the list sizes. lRecSize 60 is the
            // last lEndPos, 58, plus 2. siPrimaryIdx 1 is the primary entry's list position, and
            // its siIdxId is 2.
            CAPREQIT_tab = new stHdrOO4Otbl()
                {
                    szTableName = "CAPREQIT",
                    siNumCol = 6,
                    lRecSize = 60,
                    lBufSize = 90,
                    pColumn = CAPREQIT_col,
                    siNumIdx = 3,
                    siPrimaryIdx = 1,
                    pIndex = CAPREQIT_idx
                };
        }
    #endregion Constructors 

    #region Methods (1) 

    // Public Methods (1) 

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built in the constructor; nothing is recomputed.
            return CAPREQIT_tab;
        }
    #endregion Methods 
    }
}
