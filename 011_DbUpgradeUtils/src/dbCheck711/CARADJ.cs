/*
 * Defines, with literal values, the layout of a table named CARADJ. It has five columns and one
 * unique primary index made of CAReason, Company and PayeeIdCode together. The constructor fills
 * the column list, then the index list, and then a header that reads both and records counts and
 * sizes. The header must come last. GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// A new instance builds its own descriptor objects, so instances share no state.
    /// </summary>
    public class CARADJ
    {
    #region Instance Variables (3) 

        /// <summary>
        /// Column descriptors in siColId order, 1 to 5. The composite key below names columns 1, 2
        /// and 3.
        /// </summary>
        public List<stHdrOO4Ocol> CARADJ_col { get; set; }

        /// <summary>
        /// One entry, so the header's zero-based siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> CARADJ_idx { get; set; }

        public stHdrOO4Otbl CARADJ_tab { get; set; }
    #endregion Instance Variables

    #region Constructors (1) 

        public CARADJ()
        {
            // Every column ends at lBegPos + lMaxLen, and the next begins two bytes on.
            // PayeeIdCode starts at 18 with lMaxLen 16, so it ends at 34 and AdjType starts at 36.
            // The siType 96 columns have lMaxLen of lPrec + 1.
            CARADJ_col = new List<stHdrOO4Ocol>()
                             {
                                 //siColId   szName        siType lPrec lBegPos lEndPos lMaxLen
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 1,
                                            szName =  "CAReason",
                                            siType = 96,
                                            lPrec = 6,
                                            lBegPos = 0,
                                            lEndPos = 7,
                                            lMaxLen = 7
                                        },
                                     new stHdrOO4Ocol
                                        {
                                                siColId = 2,
                                                szName = "Company",
                                                siType = 96,
                                                lPrec = 6,
                                                lBegPos = 9,
                                                lEndPos = 16,
                                                lMaxLen = 7
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 3,
                                            szName =  "PayeeIdCode",
                                            siType = 96,
                                            lPrec = 15,
                                            lBegPos = 18,
                                            lEndPos = 34,
                                            lMaxLen = 16
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 4,
                                            szName =  "AdjType",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 36,
                                            lEndPos = 44,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 5,
                                            szName =  "AdjCode",
                                            siType = 96,
                                            lPrec = 6,
                                            lBegPos = 46,
                                            lEndPos = 53,
                                            lMaxLen = 7
                                        }
                             };
     
            // The key covers three siType 96 columns with lPrec 6, 6 and 15. Each column adds its
            // lPrec + 3, giving lKeyLen 9 + 9 + 18 = 36.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>()
                              {
                                  //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen

                                     new stHdrOO4Oindex
                                         {
                                             // Primary and unique, so no two rows may share the
                                             // same combination of the three key columns.
                                             szTableName = "CARADJ",
                                             siIdxId = 1,
                                             szName = "CARADJ_PRIMARY",
                                             siPrimary = 1,
                                             siUnique = 1,
                                             siFldsInKey = 3,
                                             lKeyLen = 36,
                                             siColIdxId = new short[]
                                                              {
                                                                  1,
                                                                  2,
                                                                  3
                                                              }
                                         }
                              };
          
            // Set before the header, whose initializer reads this property.
            CARADJ_idx = indexList;

            // siNumCol 5 and siNumIdx 1 must match the lists by hand. lRecSize 55 is AdjCode's
            // lEndPos, 53, plus 2.
            CARADJ_tab = new stHdrOO4Otbl()
                {
                    szTableName = "CARADJ",
                    siNumCol = 5,
                    lRecSize = 55,
                    lBufSize = 70,
                    pColumn = CARADJ_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = CARADJ_idx
                };
        }
    #endregion Constructors 

    #region Methods (1) 

    // Public Methods (1) 

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header made in the constructor; nothing is rebuilt per call.
            return CARADJ_tab;
        }
    #endregion Methods 
    }
}
