/*
 * Provides the COVERAGE table layout as constant data: six columns, a single unique primary index
 * on Coverage, and a table entry holding counts, sizes and both lists. The constructor must build
 * the lists before the table entry, whose initializer reads them. GetTableDefn returns that entry
 * as constructed.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /********************************* Structured Comment  *****************************
 Index Name  Sequence      Column Names	                                                  Attribute
COVERAGE_PRIMARY  1          Coverage                                                               PRI

Table has Unique Index

******************       End of Structured Comment    *****************/

    public class COVERAGE
    {
        /// <summary>
        /// Columns are listed in siColId order 1 to 6; the index refers to Coverage as 1.
        /// </summary>
        public List<stHdrOO4Ocol> COVERAGE_col { get; set; }
        public List<stHdrOO4Oindex> COVERAGE_idx { get; set; }
        public stHdrOO4Otbl COVERAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (COVERAGE_tab); }

        public COVERAGE()
        {
            #region hdrCOLUMN_Definition

            // Offsets step by lMaxLen plus 2. Coverage spans 0 to 8 and Description 10 to 41
            // (lPrec 30, lMaxLen 31). Each later siType 2 column takes 8 and starts 2 after the
            // previous end, at 43, 53, 63 and 73.
            COVERAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lPrec differs between siType 2 columns (10 for Coverage, Audit and Order, 5
                    // for Inactive and IsRider), but lMaxLen stays 8, so lPrec moves no offset.
                    siColId = 1,
                    szName  = "Coverage",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName  = "Description",
                    siType   = 96,
                    lPrec  = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName  = "Audit",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName  = "Order",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName  = "Inactive",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName  = "IsRider",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8,
                    }

            };

            #endregion
            #region hdrCOLUMN_STRUCTURED_COMMENT

            /********************************* Structured Comment  *****************************
             Index Name  Sequence      Column Names	                                                  Attribute
            COVERAGE_PRIMARY  1          Coverage                                                               PRI

            Table has Unique Index

            ******************       End of Structured Comment    *****************/

            #endregion
            #region hdrINDEX_Definition

            COVERAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // One key column of lMaxLen 8 gives lKeyLen 10. siFldsInKey 1 and the single
                    // siColIdxId entry must agree.
                    szTableName = "COVERAGE",
                    siIdxId     = 1,
                    szName      = "COVERAGE_PRIMARY",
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

            // lRecSize 83 is IsRider's lEndPos 81 plus 2. siNumCol 6, siNumIdx 1 and siPrimaryIdx
            // 0 are set by hand and must follow the lists if they change.
            COVERAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "COVERAGE",
                siNumCol    = 6,
                lRecSize    = 83,
                lBufSize    = 106,
                pColumn     = COVERAGE_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex       = COVERAGE_idx,
            };

            #endregion

        }
    }

}; //namespace
