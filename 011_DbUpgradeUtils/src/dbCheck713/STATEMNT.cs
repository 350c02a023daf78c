/*
 * Builds a fixed STATEMNT table description: twelve column descriptors laid out back to back in
 * 10-byte steps, one composite primary index, and a table descriptor that refers to both lists.
 * Every column is 8 bytes wide, so the record size follows directly from the column count.
 * GetTableDefn returns the table descriptor built in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class STATEMNT
    {
        #region Properties
        public List<stHdrOO4Ocol> STATEMNT_col {get;set;}
        public List<stHdrOO4Oindex> STATEMNT_idx {get;set;}
        public stHdrOO4Otbl STATEMNT_tab {get;set;}
        #endregion

        #region Constructor 
        public STATEMNT()
        {
            // Date is the only type 12 column and takes 8 bytes like the rest; Amount, Amount1 and
            // Amount2 carry lPrec 0, while the other type 2 columns carry 5 or 10.
            STATEMNT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "ItemId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 8, szName = "PlanId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "PlanItem", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 10, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 11, szName = "Amount1", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 12, szName = "Amount2", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }
            };

            // The primary key pairs Id with ItemId, so siFldsInKey is 2 and lKeyLen is (8 + 2) +
            // (8 + 2) = 20.
            STATEMNT_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex {szTableName = "STATEMNT", siIdxId = 1, szName = "STATEMNT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2 }}
            };
            // lRecSize 120 is twelve 10-byte slots, i.e. the last lEndPos 118 plus 2; siNumCol 12
            // and siNumIdx 1 equal the lengths of the two lists.
            STATEMNT_tab = new stHdrOO4Otbl
            {
                szTableName = "STATEMNT",
                siNumCol = 12,
                lRecSize = 120,
                lBufSize = 186,
                pColumn = STATEMNT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STATEMNT_idx
            };
        }

        #endregion
        #region Methods
        public stHdrOO4Otbl GetTableDefn() { return this.STATEMNT_tab;}

        #endregion
    }
}
