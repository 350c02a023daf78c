/*
 * Builds an in-memory description of a table named CANCEL from fixed values, without reading any
 * database. The constructor fills a list of seven column descriptors, then a list holding one
 * index descriptor, then a table header that points at both lists and records their counts and
 * sizes. Callers create an instance and take the header from GetTableDefn. The header has to be
 * built last: it reads the two list properties, which would still be null if it ran first.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance builds its own new lists in the constructor, so separate instances share no
    /// descriptor objects.
    /// </summary>
    public class CANCEL
    {
    #region Instance Variables (3) 

        /// <summary>
        /// Column descriptors, listed in siColId order from 1 to 7. Index entries name their key
        /// columns by these siColId numbers.
        /// </summary>
        public List<stHdrOO4Ocol> CANCEL_col { get; set; }

        /// <summary>
        /// List order matters here. The header's siPrimaryIdx picks the primary index by its
        /// zero-based position in this list, which is 0 because there is only one entry.
        /// </summary>
        public List<stHdrOO4Oindex> CANCEL_idx { get; set; }

        /// <summary>
        /// The public setter lets callers replace the header after construction, and GetTableDefn
        /// returns whatever value it holds at that point.
        /// </summary>
        public stHdrOO4Otbl CANCEL_tab { get; set; }
    #endregion Instance Variables 

    #region Constructors (1) 

        public CANCEL()
        {
            // Every column ends at lEndPos = lBegPos + lMaxLen, and the next column starts two
            // past that end. Cancel spans 0 to 7, so Description starts at 9 and ends at 9 + 31 =
            // 40. Changing one width shifts every later column and lRecSize.
            CANCEL_col = new List<stHdrOO4Ocol>()
                             {
                                 //siColId   szName        siType lPrec lBegPos lEndPos lMaxLen
                                    new stHdrOO4Ocol
                                        {
                                            // Columns with siType 96 have lMaxLen one more than
                                            // lPrec (6 gives 7, 30 gives 31). Columns with siType
                                            // 2 have lMaxLen 8 whatever their lPrec.
                                            siColId = 1,
                                            szName =  "Cancel",
                                            siType = 96,
                                            lPrec = 6,
                                            lBegPos = 0,
                                            lEndPos = 7,
                                            lMaxLen = 7
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 2,
                                            szName =  "Description",
                                            siType = 96,
                                            lPrec = 30,
                                            lBegPos = 9,
                                            lEndPos = 40,
                                            lMaxLen = 31
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 3,
                                            szName =  "Excused",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 42,
                                            lEndPos = 50,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 4,
                                            szName =  "Type",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 52,
                                            lEndPos = 60,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 5,
                                            szName =  "Default",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 62,
                                            lEndPos = 70,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 6,
                                            szName =  "ChargeCode",
                                            siType = 96,
                                            lPrec = 6,
                                            lBegPos = 72,
                                            lEndPos = 79,
                                            lMaxLen = 7
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 7,
                                            szName =  "Inactive",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 81,
                                            lEndPos = 89,
                                            lMaxLen = 8
                                        }
                             };

            // The only index is the primary key on column 1. Its lKeyLen of 9 is that column's
            // lPrec 6 plus 3, the same figure CAREASON uses for its lPrec 6 key.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>()
                              {
                                  //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen
                                     new stHdrOO4Oindex
                                         {
                                             // siIdxId counts indexes from 1, while the header's
                                             // siPrimaryIdx counts list positions from 0. This
                                             // entry is id 1 at position 0.
                                             szTableName = "CANCEL",
                                             siIdxId = 1,
                                             szName = "CANCEL_PRIMARY",
                                             siPrimary = 1,
                                             siUnique = 1,
                                             siFldsInKey = 1,
                                             lKeyLen = 9,
                                             siColIdxId = new short[]
                                                              {
                                                                  1
                                                              }
                                         }
                              };

            // Stored through the property so that the header initializer below reads the finished
            // list.
            CANCEL_idx = indexList;

            // siNumCol 7 and siNumIdx 1 are literals copied from the list sizes, so adding a
            // column or index means editing them too. lRecSize 91 is the last lEndPos, 89, plus 2,
            // and lBufSize is also a plain literal.
            CANCEL_tab = new stHdrOO4Otbl()
                {
                    szTableName = "CANCEL",
                    siNumCol = 7,
                    lRecSize = 91,
                    lBufSize = 114,
                    pColumn = CANCEL_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = CANCEL_idx
                };
        }
    #endregion Constructors 

    #region Methods (1) 

    // Public Methods (1) 

        public stHdrOO4Otbl GetTableDefn()
        {
            // Nothing is rebuilt per call; this returns the header made in the constructor unless
            // the setter has since replaced it.
            return CANCEL_tab;
        }
    #endregion Methods 
    }
}
