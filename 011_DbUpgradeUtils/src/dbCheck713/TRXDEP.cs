/*
 * Builds the TRXDEP layout: 26 columns, one unique primary index on the first column, and a header
 * that GetTableDefn returns. Every column has siType 2 and lMaxLen 8, so each one fills a
 * 10-position slot. A column's lBegPos is therefore ten times one less than its siColId: siColId 1
 * starts at 0 and siColId 26 starts at 250.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class TRXDEP
    {
        /// <summary>
        /// The column list that the constructor also assigns to the header's pColumn.
        /// </summary>
        public List<stHdrOO4Ocol> TRXDEP_col { get; set; }
        public List<stHdrOO4Oindex> TRXDEP_idx { get; set; }
        public stHdrOO4Otbl TRXDEP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXDEP_tab;
        }

        public TRXDEP()
        {
            // After TrxDep, the columns come in triples suffixed 1, 2 and 3 (CatDed, ItemDed,
            // Copay, ItemPtChg, DualDeductFlag, FamDeduct, PatDeduct, EstimateF), and
            // ExpectedDeduct is the only column without a suffix. lPrec is 10 for TrxDep and
            // EstimateF1 to 3, 5 for DualDeductFlag1 to 3, and 0 for every other column. Adding a
            // column inside a triple shifts all later slots by 10.
            TRXDEP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TrxDep", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 2, szName = "CatDed1", siType = 2, lPrec = 0, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 3, szName = "CatDed2", siType = 2, lPrec = 0, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 4, szName = "CatDed3", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 5, szName = "ItemDed1", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 6, szName = "ItemDed2", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 7, szName = "ItemDed3", siType = 2, lPrec = 0, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 8, szName = "Copay1", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 9, szName = "Copay2", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 10, szName = "Copay3", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 11, szName = "ItemPtChg1", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 12, szName = "ItemPtChg2", siType = 2, lPrec = 0, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 13, szName = "ItemPtChg3", siType = 2, lPrec = 0, lBegPos = 120, lEndPos = 128, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 14, szName = "DualDeductFlag1", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 15, szName = "DualDeductFlag2", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 16, szName = "DualDeductFlag3", siType = 2, lPrec = 5, lBegPos = 150, lEndPos = 158, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 17, szName = "ExpectedDeduct", siType = 2, lPrec = 0, lBegPos = 160, lEndPos = 168, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 18, szName = "FamDeduct1", siType = 2, lPrec = 0, lBegPos = 170, lEndPos = 178, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 19, szName = "FamDeduct2", siType = 2, lPrec = 0, lBegPos = 180, lEndPos = 188, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 20, szName = "FamDeduct3", siType = 2, lPrec = 0, lBegPos = 190, lEndPos = 198, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 21, szName = "PatDeduct1", siType = 2, lPrec = 0, lBegPos = 200, lEndPos = 208, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 22, szName = "PatDeduct2", siType = 2, lPrec = 0, lBegPos = 210, lEndPos = 218, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 23, szName = "PatDeduct3", siType = 2, lPrec = 0, lBegPos = 220, lEndPos = 228, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 24, szName = "EstimateF1", siType = 2, lPrec = 10, lBegPos = 230, lEndPos = 238, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 25, szName = "EstimateF2", siType = 2, lPrec = 10, lBegPos = 240, lEndPos = 248, lMaxLen = 8 }, 
                new stHdrOO4Ocol() { siColId = 26, szName = "EstimateF3", siType = 2, lPrec = 10, lBegPos = 250, lEndPos = 258, lMaxLen = 8 }, 
            };

            // TRXDEP_PRIMARY keys on siColId 1 (TrxDep) alone and is unique, so no two records may
            // share a TrxDep value. Its lKeyLen of 10 is one slot.
            TRXDEP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() 
                {  szTableName = "TRXDEP", siIdxId = 1, szName = "TRXDEP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }  }, 
            };

            // lRecSize 260 is EstimateF3's lEndPos of 258 plus 2, which equals 26 slots of 10.
            // Adding a column means raising siNumCol and lRecSize together. siPrimaryIdx 0 selects
            // the only index.
            TRXDEP_tab = new stHdrOO4Otbl()
            {
                szTableName = "TRXDEP",
                siNumCol = 26,
                lRecSize = 260,
                lBufSize = 410,
                pColumn = TRXDEP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TRXDEP_idx
            };
        }
    }
}
