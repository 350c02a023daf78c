/*
 * Holds a fixed description of the CONSSIG table as plain data: six column entries, one unique
 * primary index on ConsentSig, and a table entry that carries the counts, sizes and both lists.
 * The constructor builds the column list first, then the index list, and then the table entry,
 * whose initializer reads both lists, so that order must stay. GetTableDefn returns the table
 * entry. Nothing in the class computes or checks these values, so every count and offset has to be
 * kept in step by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    /********************************* Structured Comment  *****************************
 Index Name    Sequence      Column Names	                                                  Attribute
CONSSIG_PRIMARY  1          ConsentSig                                                          PRI
******************       End of Structured Comment    *****************/

    public class CONSSIG
    {
        /// <summary>
        /// Columns are listed in siColId order, and the index entry refers to a column by its
        /// siColId value, so renumbering a column means changing siColIdxId too.
        /// </summary>
        public List<stHdrOO4Ocol> CONSSIG_col { get; set; }
        public List<stHdrOO4Oindex> CONSSIG_idx { get; set; }
        public stHdrOO4Otbl CONSSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (CONSSIG_tab); }

        public CONSSIG()
        {
            #region hdrCOLUMN_Definition

            // Offsets follow one pattern: each lBegPos is the previous lEndPos plus 2, and lEndPos
            // is lBegPos plus lMaxLen. For example, Consent starts at 8 + 2 = 10 and ends at 10 +
            // 7 = 17, so Order then starts at 19.
            CONSSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Every siType 2 entry has lMaxLen 8 whatever its lPrec (10 here, 5 for
                    // Order). The siType 96 and 1 entries have lMaxLen one more than lPrec:
                    // Consent goes from 6 to 7 and Signee from 30 to 31.
                    siColId = 1,
                    szName  = "ConsentSig",
                    siType   = 2,
                    lPrec  = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName  = "Consent",
                    siType   = 96,
                    lPrec  = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName  = "Order",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName  = "Signee",
                    siType   = 1,
                    lPrec  = 30,
                    lBegPos = 29,
                    lEndPos = 60,
                    lMaxLen = 31,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName  = "Required",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8,
                    }
                    ,new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName  = "NameRequired",
                    siType   = 2,
                    lPrec  = 5,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8,
                    }

            };

            #endregion
            #region hdrCOLUMN_STRUCTURED_COMMENT

            /********************************* Structured Comment  *****************************
             Index Name    Sequence      Column Names	                                                  Attribute
            CONSSIG_PRIMARY  1          ConsentSig                                                          PRI
            ******************       End of Structured Comment    *****************/

            #endregion
            #region hdrINDEX_Definition

            CONSSIG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId {1} names ConsentSig by its siColId, which matches siFldsInKey 1.
                    // lKeyLen 10 is that column's lMaxLen 8 plus 2.
                    szTableName = "CONSSIG",
                    siIdxId     = 1,
                    szName      = "CONSSIG_PRIMARY",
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

            // lRecSize 82 is NameRequired's lEndPos 80 plus 2. siNumCol 6 and siNumIdx 1 repeat
            // the list lengths, and siPrimaryIdx 0 is the zero-based position of CONSSIG_PRIMARY
            // in CONSSIG_idx. None of these literals is recomputed when the lists change.
            CONSSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSSIG",
                siNumCol    = 6,
                lRecSize    = 82,
                lBufSize    = 98,
                pColumn     = CONSSIG_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex       = CONSSIG_idx,
            };

            #endregion

        }
    }

}; //namespace
