/*
 * Builds a hard-coded description of the TRXARCHAMT table: four columns laid out with the same
 * two-byte gaps as TRXADDL, one unique primary index over Type, Id and Treatment, and a header
 * that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class TRXARCHAMT
    {
        public List<stHdrOO4Ocol> TRXARCHAMT_col { get; set; }
        public List<stHdrOO4Oindex> TRXARCHAMT_idx { get; set; }
        public stHdrOO4Otbl TRXARCHAMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TRXARCHAMT_tab;
        }

        public TRXARCHAMT()
        {
            TRXARCHAMT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "ArchivedAmt", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            };

            TRXARCHAMT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "TRXARCHAMT",
                    siIdxId = 1,
                    szName = "TRXARCHAMT_PK",
                    siPrimary =  1,
                    siUnique =  1,
                    siFldsInKey =  3,
                    lKeyLen =  30,
                    siColIdxId =  new short[] { 1, 2, 3 }
                }
            };

            // lRecSize 40 is ArchivedAmt's lEndPos of 38 plus the two-byte gap. The index's
            // lKeyLen of 30 is 10 for each of its three key columns. siPrimaryIdx 0 selects
            // TRXARCHAMT_PK, the only entry.
            TRXARCHAMT_tab = new stHdrOO4Otbl
            {
                szTableName = "TRXARCHAMT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = TRXARCHAMT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TRXARCHAMT_idx
            };
        }
    }
}
