/*
 * Supplies a hard-coded definition of the POLICYCO table: three columns, one primary index on
 * GovPolicy, and a table header built in the constructor from those two lists and returned by
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class POLICYCO
    {
        #region ColumnDefn
        /// <summary>
        /// Offsets follow lEndPos = lBegPos + lMaxLen, and each next column starts two bytes later.
        /// So Type runs from 9 to 17 and Description from 19 to 50.
        /// </summary>
        public List<stHdrOO4Ocol> POLICYCO_col { get; set; } =
       new List<stHdrOO4Ocol>()
       {
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "GovPolicy",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 9,
                lEndPos = 17,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Description",
                siType = 96,
                lPrec = 30,
                lBegPos = 19,
                lEndPos = 50,
                lMaxLen = 31
            }
       };
        #endregion

        #region IndexDefn
        public List<stHdrOO4Oindex> POLICYCO_idx { get; set; } =
           new List<stHdrOO4Oindex>()
           {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 agrees with GovPolicy's lMaxLen 7 plus 2. The key column is
                    // referenced by its siColId 1.
                    szTableName = "POLICYCO",
                    siIdxId = 1,
                    szName = "POLICYCO_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
           };
        #endregion

        #region tableDefn
        public stHdrOO4Otbl POLICYCO_tab { get; set; }

        public POLICYCO()
        {
            // lRecSize 52 is the last lEndPos, 50, plus the two-byte gap. siNumCol and siNumIdx
            // repeat the list counts rather than reading them, so adding a column or index means
            // editing these numbers as well.
            POLICYCO_tab = new stHdrOO4Otbl
            {
                szTableName = "POLICYCO",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = POLICYCO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = POLICYCO_idx
            };
        }

        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLICYCO_tab;
        }
    }
}
