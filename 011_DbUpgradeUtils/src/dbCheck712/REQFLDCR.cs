/*
 * Defines the four-column REQFLDCR table and its two indexes. The constructor builds the columns,
 * then the indexes, then the header that references both lists, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    #region REQFLDCR

    public class REQFLDCR
    {
        public List<stHdrOO4Ocol> REQFLDCR_col { get; set; }
        public List<stHdrOO4Oindex> REQFLDCR_idx { get; set; }
        public stHdrOO4Otbl REQFLDCR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (REQFLDCR_tab);
        }

        public REQFLDCR()
        {
            // Code is the only text column (lPrec 6, lMaxLen 7), so it ends at 27 and Type begins
            // at 29.
            REQFLDCR_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol {siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 2, szName = "Practice", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 3, szName = "Code", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
            new stHdrOO4Ocol {siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8}
            };
            List<stHdrOO4Oindex> idx_ = new List<stHdrOO4Oindex>();

            // The primary key lists siColId values in the order Type, Practice, Code, ReqFld
            // rather than column order, and it covers every column. Its lKeyLen of 39 is (8 + 2) +
            // (8 + 2) + (7 + 2) + (8 + 2), which equals lRecSize. REQFLDCR_TYPE is a non-unique
            // index on Type alone.
            idx_ =  new List<stHdrOO4Oindex>() {  // index indexes, not the name of the index
                new stHdrOO4Oindex { szTableName = "REQFLDCR", siIdxId = 1, szName = "REQFLDCR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] { 4, 2, 3, 1 } },
            new stHdrOO4Oindex() { szTableName = "REQFLDCR", siIdxId = 2, szName = "REQFLDCR_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } },
            };
            REQFLDCR_idx = idx_;

            // siPrimaryIdx 0 selects REQFLDCR_PRIMARY, the first entry in REQFLDCR_idx.
            REQFLDCR_tab = new stHdrOO4Otbl()
            {
                szTableName = "REQFLDCR",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = REQFLDCR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = REQFLDCR_idx
            };
        }
    }
    #endregion
}
