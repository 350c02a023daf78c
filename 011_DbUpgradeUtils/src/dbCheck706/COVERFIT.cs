/*
 * Describes the COVERFIT table as data: two columns that together form one unique primary key, and
 * a table entry that holds their counts and sizes. The constructor fills the columns, then the
 * index, then the table entry that reads both lists. GetTableDefn returns that entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /********************************* Structured Comment  *****************************
 Index Name    Sequence      Column Names	                                                  Attribute
COVERFIT_PRIMARY  1          CoverFrq                                                               PRI
COVERFIT_PRIMARY  2          Procedure                                                               PRI

Table has Unique Index

******************       End of Structured Comment    *****************/

    public class COVERFIT
    {
        public List<stHdrOO4Ocol> COVERFIT_col { get; set; }
        public List<stHdrOO4Oindex> COVERFIT_idx { get; set; }
        public stHdrOO4Otbl COVERFIT_tab { get; set; }

        /// <summary>
        /// Returns the entry as it now stands in COVERFIT_tab; nothing is rebuilt on the call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return (COVERFIT_tab); }

        public COVERFIT()
        {
            #region hdrCOLUMN_Definition

            // Procedure is siType 96 with lPrec 7 and lMaxLen 8, so it has the same width as the
            // siType 2 CoverFrq column and runs from 10 to 18.
            COVERFIT_col = new List<stHdrOO4Ocol>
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
                    szName  = "Procedure",
                    siType   = 96,
                    lPrec  = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    }

            };

            #endregion
            #region hdrCOLUMN_STRUCTURED_COMMENT

            /********************************* Structured Comment  *****************************
             Index Name    Sequence      Column Names	                                                  Attribute
            COVERFIT_PRIMARY  1          CoverFrq                                                               PRI
            COVERFIT_PRIMARY  2          Procedure                                                               PRI

            Table has Unique Index

            ******************       End of Structured Comment    *****************/

            #endregion
            #region hdrINDEX_Definition

            COVERFIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Both columns are in the key, in siColId order 1, 2. lKeyLen 20 is (8 + 2)
                    // for CoverFrq plus (8 + 2) for Procedure.
                    szTableName = "COVERFIT",
                    siIdxId     = 1,
                    szName      = "COVERFIT_PRIMARY",
                    siPrimary   = 1,
                    siUnique    = 1,
                    siFldsInKey = 2,
                    lKeyLen     = 20,
                    siColIdxId = new short[]
                    {
                        1,2,
                    }

                }

            };



            #endregion
            #region hdrTABLE_Definition

            // lRecSize 20 is Procedure's lEndPos 18 plus 2. It equals lKeyLen because every column
            // here is a key column.
            COVERFIT_tab = new stHdrOO4Otbl
            {
                szTableName = "COVERFIT",
                siNumCol    = 2,
                lRecSize    = 20,
                lBufSize    = 22,
                pColumn     = COVERFIT_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex       = COVERFIT_idx,
            };

            #endregion

        }
    }

}; //namespace
