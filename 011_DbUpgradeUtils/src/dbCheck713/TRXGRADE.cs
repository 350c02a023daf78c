/*
 * Builds the TRXGRADE layout: five columns, a non-unique index on Grading, a unique primary index
 * on the first four columns, and a header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class TRXGRADE
    {
        public List<stHdrOO4Ocol> TRXGRADE_col { get; set; }
        public List<stHdrOO4Oindex> TRXGRADE_idx { get; set; }
        public stHdrOO4Otbl TRXGRADE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXGRADE_tab;
        }

        public TRXGRADE()
        {
            TRXGRADE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "Grading", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 
            };

            // Grading appears in both indexes: alone in TRXGRADE_GRADING, and last in
            // TRXGRADE_PRIMARY, whose four 10-position key columns give an lKeyLen of 40. Status
            // is in neither index.
            TRXGRADE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() 
                {  szTableName = "TRXGRADE", siIdxId = 1, szName = "TRXGRADE_GRADING", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 }  }, 
                new stHdrOO4Oindex() 
                {  szTableName = "TRXGRADE", siIdxId = 2, szName = "TRXGRADE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 1, 2, 3, 4 }  }, 
            };

            // siPrimaryIdx 1 is the zero-based position of TRXGRADE_PRIMARY, whose siIdxId is 2.
            // lRecSize 50 is Status's lEndPos of 48 plus 2.
            TRXGRADE_tab = new stHdrOO4Otbl()
            {
                szTableName = "TRXGRADE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = TRXGRADE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = TRXGRADE_idx
            };
        }
    }
}
