/*
 * Describes the COUNTRY table as data: two columns and one unique primary index on the Country
 * column. The constructor builds the columns, the index and then the table entry that references
 * both lists, and GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /********************************* Structured Comment  *****************************
 Index Name    Sequence      Column Names	                                                  Attribute
COUNTRY_PRIMARY  1          Country                                                               PRI

Table has Unique Index

******************       End of Structured Comment    *****************/

    public class COUNTRY
    {
        /// <summary>
        /// Two entries. siNumCol 2 in COUNTRY_tab repeats this count.
        /// </summary>
        public List<stHdrOO4Ocol> COUNTRY_col { get; set; }
        public List<stHdrOO4Oindex> COUNTRY_idx { get; set; }
        public stHdrOO4Otbl COUNTRY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (COUNTRY_tab); }

        public COUNTRY()
        {
            #region hdrCOLUMN_Definition

            // The key column comes first and is siType 96. Country has lPrec 30 and lMaxLen 31, so
            // it spans 0 to 31 and UseAddressCheck begins at 33.
            COUNTRY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName  = "Country",
                    siType   = 96,
                    lPrec  = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName  = "UseAddressCheck",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8,
                    }

            };

            #endregion
            #region hdrCOLUMN_STRUCTURED_COMMENT

            /********************************* Structured Comment  *****************************
             Index Name    Sequence      Column Names	                                                  Attribute
            COUNTRY_PRIMARY  1          Country                                                               PRI

            Table has Unique Index

            ******************       End of Structured Comment    *****************/

            #endregion
            #region hdrINDEX_Definition

            COUNTRY_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 33 is Country's lMaxLen 31 plus 2, the same per-column rule that
                    // gives 10 for an lMaxLen 8 key. Changing Country's lPrec changes its lMaxLen,
                    // this lKeyLen and every later offset.
                    szTableName = "COUNTRY",
                    siIdxId     = 1,
                    szName      = "COUNTRY_PRIMARY",
                    siPrimary   = 1,
                    siUnique    = 1,
                    siFldsInKey = 1,
                    lKeyLen     = 33,
                    siColIdxId = new short[]
                    {
                        1,
                    }

                }

            };



            #endregion
            #region hdrTABLE_Definition

            // lRecSize 43 is UseAddressCheck's lEndPos 41 plus 2. siPrimaryIdx 0 points at the
            // single entry in COUNTRY_idx.
            COUNTRY_tab = new stHdrOO4Otbl
            {
                szTableName = "COUNTRY",
                siNumCol    = 2,
                lRecSize    = 43,
                lBufSize    = 50,
                pColumn     = COUNTRY_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex       = COUNTRY_idx,
            };

            #endregion

        }
    }

}; //namespace
