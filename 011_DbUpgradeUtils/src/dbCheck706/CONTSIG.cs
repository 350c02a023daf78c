/*
 * Lays out the CONTSIG table as data: four columns and one unique primary index keyed on Contract
 * and PtSig. The constructor fills the column list, then the index list, then the table entry that
 * reads both, and GetTableDefn returns that entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /********************************* Structured Comment  *****************************
 Index Name    Sequence      Column Names	                                                  Attribute
CONTSIG_PRIMARY  1          Contract                                                               PRI
CONTSIG_PRIMARY  4          PtSig                                                               PRI

Table has Unique Index

******************       End of Structured Comment    *****************/

    public class CONTSIG
    {
        /// <summary>
        /// Read by the CONTSIG_tab initializer for pColumn, so it has to be assigned first. The
        /// index entry refers to its items by siColId.
        /// </summary>
        public List<stHdrOO4Ocol> CONTSIG_col { get; set; }
        public List<stHdrOO4Oindex> CONTSIG_idx { get; set; }
        public stHdrOO4Otbl CONTSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (CONTSIG_tab); }

        public CONTSIG()
        {
            #region hdrCOLUMN_Definition

            // Two siType 1 columns sit between the two siType 2 ones. Signee runs from 10 to 41
            // (lMaxLen 31, which is lPrec 30 plus 1), and Name from 43 to 104 (lMaxLen 61), so
            // PtSig starts at 104 + 2 = 106.
            CONTSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName  = "Contract",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName  = "Signee",
                    siType   = 1,
                    lPrec  = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName  = "Name",
                    siType   = 1,
                    lPrec  = 60,
                    lBegPos = 43,
                    lEndPos = 104,
                    lMaxLen = 61,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName  = "PtSig",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8,
                    }

            };

            #endregion
            #region hdrCOLUMN_STRUCTURED_COMMENT

            /********************************* Structured Comment  *****************************
             Index Name    Sequence      Column Names	                                                  Attribute
            CONTSIG_PRIMARY  1          Contract                                                               PRI
            CONTSIG_PRIMARY  4          PtSig                                                               PRI

            Table has Unique Index

            ******************       End of Structured Comment    *****************/

            #endregion
            #region hdrINDEX_Definition

            CONTSIG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Key columns are named by siColId: 1 is Contract and 4 is PtSig, skipping
                    // Signee and Name between them. lKeyLen 20 is (8 + 2) for each of the two key
                    // columns, so Signee's and Name's widths do not enter it.
                    szTableName = "CONTSIG",
                    siIdxId     = 1,
                    szName      = "CONTSIG_PRIMARY",
                    siPrimary   = 1,
                    siUnique    = 1,
                    siFldsInKey = 2,
                    lKeyLen     = 20,
                    siColIdxId = new short[]
                    {
                        1,4,
                    }

                }

            };



            #endregion
            #region hdrTABLE_Definition

            // lRecSize 116 is PtSig's lEndPos 114 plus 2. siNumCol 4 and siNumIdx 1 repeat the
            // list lengths and have to be edited along with them.
            CONTSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "CONTSIG",
                siNumCol    = 4,
                lRecSize    = 116,
                lBufSize    = 122,
                pColumn     = CONTSIG_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex       = CONTSIG_idx,
            };

            #endregion

        }
    }

}; //namespace
