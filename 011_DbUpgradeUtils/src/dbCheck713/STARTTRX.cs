/*
 * Builds a fixed description of the STARTTRX table in its constructor: seven column descriptors,
 * three index descriptors and one table descriptor over those lists. The STARTTRX_STARTCHK index
 * keys on a StartChk column with the same 8-byte layout as the STARTCHK table's own key column.
 * GetTableDefn only returns the finished descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class STARTTRX
    {
        #region Properties
        public List<stHdrOO4Ocol> STARTTRX_col {get;set;}
        public List<stHdrOO4Oindex> STARTTRX_idx {get;set;}
        public stHdrOO4Otbl STARTTRX_tab {get;set;}
        #endregion

        #region Constructor 
        public STARTTRX()
        {
            // Type and Treatment have lPrec 5 but still take 8 bytes, like the lPrec 10 type 2
            // columns; Procedure, type 96, gets lMaxLen 8, one more than its lPrec 7.
            STARTTRX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "StartTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };

            // STARTTRX_TRXKEY spans Type, Id and Treatment, so siFldsInKey is 3 and lKeyLen 30 is
            // three times (8 + 2).
            STARTTRX_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex {szTableName = "STARTTRX", siIdxId = 1, szName = "STARTTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1 }},
                new stHdrOO4Oindex {szTableName = "STARTTRX", siIdxId = 2, szName = "STARTTRX_STARTCHK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2 }},
                new stHdrOO4Oindex {szTableName = "STARTTRX", siIdxId = 3, szName = "STARTTRX_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {3, 4, 5 }}
            };
            // siPrimaryIdx 0 points at STARTTRX_PRIMARY, the first list entry; putting another
            // index ahead of it would mean changing this value as well as siNumIdx.
            STARTTRX_tab = new stHdrOO4Otbl
            {
                szTableName = "STARTTRX",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 102,
                pColumn = STARTTRX_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = STARTTRX_idx
            };
        }

        #endregion
        #region Methods
        public stHdrOO4Otbl GetTableDefn() { return this.STARTTRX_tab;}

        #endregion
    }
}
