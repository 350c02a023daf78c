/*
 * Builds, in the constructor, the stored layout of table PTPRBDX. It has four 8-byte columns, a
 * two-column primary index, a one-column index on PtPrb, and a header that links them. Callers
 * read the header from GetTableDefn or the properties.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using DbUpgradeUtils;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTPRBDX
    {
        #region Properties
        public List<stHdrOO4Ocol> PTPRBDX_col { get; set; }

        public List<stHdrOO4Oindex> PTPRBDX_idx { get; set; }

        public stHdrOO4Otbl PTPRBDX_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPRBDX_tab;
        }
        public PTPRBDX()
        {

            #region Table Columns

            PTPRBDX_col = new List<stHdrOO4Ocol> { 
            new stHdrOO4Ocol {siColId = 1,
    szName = "PtPrb",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8}, 
          new stHdrOO4Ocol {siColId = 2,
    szName = "TxPDx",
    siType = 2,
    lPrec = 10,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8}, 
          new stHdrOO4Ocol {siColId = 3,
    szName = "Deleted",
    siType = 2,
    lPrec = 5,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8}, 
          new stHdrOO4Ocol {siColId = 4,
    szName = "Audit",
    siType = 2,
    lPrec = 10,
    lBegPos = 30,
    lEndPos = 38,
    lMaxLen = 8}};
            #endregion
            #region Index Columns
            PTPRBDX_idx = new List<stHdrOO4Oindex>();
            // The primary key lists TxPDx (siColId 2) before PtPrb (siColId 1), the reverse of
            // their column order. With 10 per key column, lKeyLen comes to 20.
            PTPRBDX_idx.Add(new stHdrOO4Oindex {szTableName = "PTPRBDX",
     siIdxId = 1,
     szName = "PTPRBDX_PRIMARY",
     siPrimary = 1,
     siUnique = 1,
     siFldsInKey = 2,
     lKeyLen = 20,
     siColIdxId = new short[] {2,1,}} );
            // This second index lets rows be found by PtPrb alone.
            PTPRBDX_idx.Add(new stHdrOO4Oindex {szTableName = "PTPRBDX",
     siIdxId = 2,
     szName = "PTPRBDX_PTPRB",
     siPrimary = 0,
     siUnique = 0,
     siFldsInKey = 1,
     lKeyLen = 10,
     siColIdxId = new short[] {1,}} );
            #endregion
            #region Table Defn
            // lRecSize 40 is Audit's lEndPos, 38, plus 2. siPrimaryIdx 0 points at the first entry
            // in PTPRBDX_idx.
            PTPRBDX_tab = new stHdrOO4Otbl {szTableName = "PTPRBDX",
     siNumCol = 4,
     lRecSize = 40,
     lBufSize = 58,
     pColumn = PTPRBDX_col,
     siNumIdx = 2,
     siPrimaryIdx = 0,
     pIndex = PTPRBDX_idx};
            #endregion
        }
    }
}
