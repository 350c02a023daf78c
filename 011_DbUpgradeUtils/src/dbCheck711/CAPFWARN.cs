/*
 * Describes the layout of a table named CAPFWARN as constant data built in the constructor. The
 * constructor makes nine column descriptors, three index descriptors and a table header that joins
 * them with counts and sizes. The primary key is on CApFWarn. The other two indexes are non-unique
 * lookups: one on CApReq, and a three-column key on Type, Id and Treatment. Columns must be filled
 * first, then indexes, then the header that reads both properties. GetTableDefn hands that header
 * to callers.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// No state is shared between instances. Each new instance rebuilds every column, index and
    /// header object.
    /// </summary>
    public class CAPFWARN
    {
    #region Instance Variables (3) 

        /// <summary>
        /// siColId runs from 1 to 9 in list order. The index entries refer to columns by these
        /// numbers, so {2} means CApReq and {3, 4, 5} means Type, Id and Treatment.
        /// </summary>
        public List<stHdrOO4Ocol> CAPFWARN_col { get; set; }

        /// <summary>
        /// The primary index is the second entry in this list. That is why the header's
        /// siPrimaryIdx is 1 rather than 0.
        /// </summary>
        public List<stHdrOO4Oindex> CAPFWARN_idx { get; set; }

        /// <summary>
        /// Assigned last in the constructor. Replacing it later through the setter changes what
        /// GetTableDefn returns.
        /// </summary>
        public stHdrOO4Otbl CAPFWARN_tab { get; set; }
    #endregion Instance Variables 

    #region Constructors (1) 

        public CAPFWARN()
        {
            // Positions follow lEndPos = lBegPos + lMaxLen, with two bytes between columns.
            // WarnMessage starts at 60 with lMaxLen 256, so it ends at 316 and CreateAudit starts
            // at 318. Changing any width means shifting every later position.
            CAPFWARN_col = new List<stHdrOO4Ocol>()
                             {
                                 //siColId   szName        siType lPrec lBegPos lEndPos lMaxLen
                                    new stHdrOO4Ocol
                                        {
                                            // Every siType 2 column here has lMaxLen 8, whether
                                            // its lPrec is 5 or 10. Only WarnMessage, the siType 1
                                            // column, has lMaxLen one above its lPrec (255 gives
                                            // 256).
                                            siColId = 1,
                                            szName =  "CApFWarn",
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
                                            szName =  "Treatment",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 40,
                                            lEndPos = 48,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 6,
                                            szName =  "WarnId",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 50,
                                            lEndPos = 58,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 7,
                                            szName =  "WarnMessage",
                                            siType = 1,
                                            lPrec = 255,
                                            lBegPos = 60,
                                            lEndPos = 316,
                                            lMaxLen = 256
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 8,
                                            szName =  "CreateAudit",
                                            siType = 2,
                                            lPrec = 10,
                                            lBegPos = 318,
                                            lEndPos = 326,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 9,
                                            szName =  "State",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 328,
                                            lEndPos = 336,
                                            lMaxLen = 8
                                        }
                             };

            // Each siType 2 column adds 10 to lKeyLen, whatever its lPrec. A one-column key gives
            // 10, and the TYPEID key gives 10 + 10 + 10 = 30 even though Type and Treatment have
            // lPrec 5.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>()
                              {
                                  //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen
                                     new stHdrOO4Oindex
                                         {
                                             // siPrimary and siUnique are 0, so many rows may
                                             // share a CApReq value under this index.
                                             szTableName = "CAPFWARN",
                                             siIdxId = 1,
                                             szName = "CAPFWARN_CAPREQ",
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
                                             szTableName = "CAPFWARN",
                                             siIdxId = 2,
                                             szName = "CAPFWARN_PRIMARY",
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
                                             szTableName = "CAPFWARN",
                                             siIdxId = 3,
                                             szName = "CAPFWARN_TYPEID",
                                             siPrimary = 0,
                                             siUnique = 0,
                                             siFldsInKey = 3,
                                             lKeyLen = 30,
                                             siColIdxId = new short[]
                                                              {
                                                                  3,
                                                                  4,
                                                                  5
                                                              }
                                         }
                              };

            // Assigned before the header so that its initializer reads the finished list rather
            // than null.
            CAPFWARN_idx = indexList;

            // siNumCol 9 and siNumIdx 3 repeat the list counts by hand. lRecSize 338 is State's
            // lEndPos, 336, plus 2. siPrimaryIdx 1 points at CAPFWARN_PRIMARY, whose own siIdxId
            // is 2.
            CAPFWARN_tab = new stHdrOO4Otbl()
                {
                    szTableName = "CAPFWARN",
                    siNumCol = 9,
                    lRecSize = 338,
                    lBufSize = 378,
                    pColumn = CAPFWARN_col,
                    siNumIdx = 3,
                    siPrimaryIdx = 1,
                    pIndex = CAPFWARN_idx
                };
        }
    #endregion Constructors 

    #region Methods (1) 

    // Public Methods (1) 

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built in the constructor; nothing is recomputed on each call.
            return CAPFWARN_tab;
        }
    #endregion Methods 
    }
}
