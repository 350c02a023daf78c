/*
 * Describes the CONTINIT table as data: four columns and one unique primary index whose key is
 * made of Contract and PtSig, the first and fourth columns. The column entries are built first,
 * then the index, then the table entry that takes both lists. The constructor needs this order
 * because the last initializer reads the first two properties. GetTableDefn returns that entry.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /********************************* Structured Comment  *****************************
 Index Name   Sequence      Column Names	                                                  Attribute
CONTINIT_PRIMARY  1          Contract                                                               PRI
CONTINIT_PRIMARY  4          PtSig                                                               PRI

Table has Unique Index

******************       End of Structured Comment    *****************/

    public class CONTINIT
    {
        /// <summary>
        /// Assigned in the constructor before CONTINIT_tab, whose pColumn is set from this
        /// property. If the assignment moved after the table entry, pColumn would get null.
        /// </summary>
        public List<stHdrOO4Ocol> CONTINIT_col { get; set; }
        public List<stHdrOO4Oindex> CONTINIT_idx { get; set; }
        public stHdrOO4Otbl CONTINIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (CONTINIT_tab); }

        public CONTINIT()
        {
            #region hdrCOLUMN_Definition

            // All four columns are siType 2 with lMaxLen 8, so they sit at a stride of 10: they
            // start at 0, 10, 20 and 30, and each ends 8 past its start.
            CONTINIT_col = new List<stHdrOO4Ocol>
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
                    szName  = "Page",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName  = "Order",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName  = "PtSig",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                    }

            };

            #endregion
            #region hdrCOLUMN_STRUCTURED_COMMENT

            /********************************* Structured Comment  *****************************
             Index Name   Sequence      Column Names	                                                  Attribute
            CONTINIT_PRIMARY  1          Contract                                                               PRI
            CONTINIT_PRIMARY  4          PtSig                                                               PRI

            Table has Unique Index

            ******************       End of Structured Comment    *****************/

            #endregion
            #region hdrINDEX_Definition

            CONTINIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId {1,4} lists siColId values, not list positions: 4 is PtSig even
                    // though it is element 3 of CONTINIT_col. Two key columns give siFldsInKey 2
                    // and lKeyLen 20, which is (8 + 2) twice.
                    szTableName = "CONTINIT",
                    siIdxId     = 1,
                    szName      = "CONTINIT_PRIMARY",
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

            // lRecSize 40 is PtSig's lEndPos 38 plus 2. siPrimaryIdx 0 points at the only index,
            // CONTINIT_PRIMARY, by its zero-based place in the list, while that index's own
            // siIdxId is 1.
            CONTINIT_tab = new stHdrOO4Otbl
            {
                szTableName = "CONTINIT",
                siNumCol    = 4,
                lRecSize    = 40,
                lBufSize    = 58,
                pColumn     = CONTINIT_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex       = CONTINIT_idx,
            };

            #endregion

        }
    }

}; //namespace
