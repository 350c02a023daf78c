/*
 * Gives the CONSULTS table layout as constant data: four columns, a single unique primary index on
 * Id, and a table entry that holds counts, sizes and references to both lists. The constructor
 * must fill the lists before the table entry, because that entry's initializer reads them.
 * GetTableDefn then returns the entry as built.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /********************************* Structured Comment  *****************************
 Index Name      Sequence      Column Names	                                                  Attribute
CONSULTS_PRIMARY  1          Id                                                               PRI
******************       End of Structured Comment    *****************/

    public class CONSULTS
    {
        public List<stHdrOO4Ocol> CONSULTS_col { get; set; }
        public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }
        public stHdrOO4Otbl CONSULTS_tab { get; set; }

        /// <summary>
        /// Returns whatever CONSULTS_tab currently holds, which is the constructor's entry unless
        /// the public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return (CONSULTS_tab); }

        public CONSULTS()
        {
            #region hdrCOLUMN_Definition

            // Each column starts two past the previous lEndPos. Desc begins at 8 + 2 = 10 and,
            // with lMaxLen 21 (lPrec 20 plus 1), ends at 31, so ReqApprove starts at 33.
            CONSULTS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName  = "Id",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName  = "Desc",
                    siType   = 96,
                    lPrec  = 20,
                    lBegPos = 10,
                    lEndPos = 31,
                    lMaxLen = 21,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName  = "ReqApprove",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName  = "ShortDesc",
                    siType   = 96,
                    lPrec  = 3,
                    lBegPos = 43,
                    lEndPos = 47,
                    lMaxLen = 4,
                    }

            };

            #endregion
            #region hdrCOLUMN_STRUCTURED_COMMENT

            /********************************* Structured Comment  *****************************
             Index Name      Sequence      Column Names	                                                  Attribute
            CONSULTS_PRIMARY  1          Id                                                               PRI
            ******************       End of Structured Comment    *****************/

            #endregion
            #region hdrINDEX_Definition

            CONSULTS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 covers the one key column, Id: its lMaxLen 8 plus 2. Id has lPrec
                    // 5, so the key length follows lMaxLen, not lPrec.
                    szTableName = "CONSULTS",
                    siIdxId     = 1,
                    szName      = "CONSULTS_PRIMARY",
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

            // lRecSize 49 is ShortDesc's lEndPos 47 plus 2. siNumCol 4 and siNumIdx 1 must be
            // changed by hand if a column or index is added.
            CONSULTS_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSULTS",
                siNumCol    = 4,
                lRecSize    = 49,
                lBufSize    = 58,
                pColumn     = CONSULTS_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex       = CONSULTS_idx,
            };

            #endregion

        }
    }

}; //namespace
