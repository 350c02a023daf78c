/*
 * Builds a fixed description of a table named CAREASON. It has five columns and a unique primary
 * index on its first column, CAReason. The constructor makes the columns, then the index, and last
 * a header that reads both properties and records counts and sizes. GetTableDefn hands back that
 * header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance holds its own new lists and header, created in the constructor.
    /// </summary>
    public class CAREASON
    {
    #region Instance Variables (3) 

        /// <summary>
        /// Column descriptors in siColId order, 1 to 5. The primary key names column 1.
        /// </summary>
        public List<stHdrOO4Ocol> CAREASON_col { get; set; }

        /// <summary>
        /// A single entry at position 0, matching the header's siPrimaryIdx of 0.
        /// </summary>
        public List<stHdrOO4Oindex> CAREASON_idx { get; set; }

        public stHdrOO4Otbl CAREASON_tab { get; set; }
    #endregion Instance Variables 

    #region Constructors (1) 

        public CAREASON()
        {
            // Description is the wide field. It is siType 1 with lPrec 200, so lMaxLen is 201, and
            // it runs from 9 to 9 + 201 = 210. Type therefore starts two bytes later, at 212.
            CAREASON_col = new List<stHdrOO4Ocol>()
                             {
                                 //siColId   szName        siType lPrec lBegPos lEndPos lMaxLen
                                    new stHdrOO4Ocol
                                        {
                                            // The siType 96 columns have lMaxLen of lPrec + 1, and
                                            // the siType 2 columns have lMaxLen 8 whatever their
                                            // lPrec.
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
                                            szName =  "Description",
                                            siType = 1,
                                            lPrec = 200,
                                            lBegPos = 9,
                                            lEndPos = 210,
                                            lMaxLen = 201
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 3,
                                            szName =  "Type",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 212,
                                            lEndPos = 220,
                                            lMaxLen = 8
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 4,
                                            szName =  "GroupCode",
                                            siType = 96,
                                            lPrec = 6,
                                            lBegPos = 222,
                                            lEndPos = 229,
                                            lMaxLen = 7
                                        },
                                    new stHdrOO4Ocol
                                        {
                                            siColId = 5,
                                            szName =  "Inactive",
                                            siType = 2,
                                            lPrec = 5,
                                            lBegPos = 231,
                                            lEndPos = 239,
                                            lMaxLen = 8
                                        }
                             };

            // One primary key on CAReason, a siType 96 column with lPrec 6. Its lKeyLen is 6 + 3 =
            // 9, the same as the CARADJ entries for columns of that size.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>()
                              {
                                  //szTableName siIdxId szName siPrimary siUnique siFldsInKey lKeyLen

                                     new stHdrOO4Oindex
                                         {
                                             szTableName = "CAREASON",
                                             siIdxId = 1,
                                             szName = "CAREASON_PRIMARY",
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

            // Must be set before the header initializer below reads it.
            CAREASON_idx = indexList;

            // siNumCol 5 and siNumIdx 1 are literal counts. lRecSize 241 is Inactive's lEndPos,
            // 239, plus 2, and lBufSize 250 is given directly.
            CAREASON_tab = new stHdrOO4Otbl()
                {
                    szTableName = "CAREASON",
                    siNumCol = 5,
                    lRecSize = 241,
                    lBufSize = 250,
                    pColumn = CAREASON_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = CAREASON_idx
                };
        }
    #endregion Constructors 

    #region Methods (1) 

    // Public Methods (1) 

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built in the constructor unless the property has been reassigned.
            return CAREASON_tab;
        }
    #endregion Methods 
    }
}
