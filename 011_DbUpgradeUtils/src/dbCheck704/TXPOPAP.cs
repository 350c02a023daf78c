/*
 * Lays out the TXPOPAP table as literal metadata: five siType 2 or siType 12 columns in 8-wide
 * slots, one unique primary index, and a table entry that links them. The constructor fills the
 * column and index lists before the table entry that references them, and GetTableDefn returns
 * that entry.
 */
#pragma warning disable format

using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXPOPAP
    {
        /// <summary>
        /// Slots run 0-8, 10-18, 20-28, 30-38 and 40-48, each starting 2 past the previous end.
        /// </summary>
        public List<stHdrOO4Ocol> TXPOPAP_col {get; set;}
        public List<stHdrOO4Oindex> TXPOPAP_idx {get; set;}
        public stHdrOO4Otbl TXPOPAP_tab {get; set;}

        /// <summary>
        /// Returns the current TXPOPAP_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPAP_tab;
        }

        public TXPOPAP ()
        {
            TXPOPAP_col = new List<stHdrOO4Ocol>
                          {   new stHdrOO4Ocol
                              {
                                // ConsultantType and Approved have lPrec 5, and AppDateTime has
                                // siType 12 with lPrec 1, yet each still gets lMaxLen 8 like the
                                // lPrec 10 columns.
                                siColId = 1,
                                   szName = "TxPOpt",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 2,
                                   szName = "ConsultantType",
                                 siType = 2,
                                  lPrec = 5,
                                lBegPos = 10,
                                lEndPos = 18,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 3,
                                   szName = "AppUser",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 20,
                                lEndPos = 28,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 4,
                                   szName = "AppDateTime",
                                 siType = 12,
                                  lPrec = 1,
                                lBegPos = 30,
                                lEndPos = 38,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 5,
                                   szName = "Approved",
                                 siType = 2,
                                  lPrec = 5,
                                lBegPos = 40,
                                lEndPos = 48,
                                lMaxLen = 8
                              }};
            
            TXPOPAP_idx = new List<stHdrOO4Oindex>
                          {   new stHdrOO4Oindex
                              {
                                // The composite primary key covers TxPOpt and ConsultantType
                                // (siColId 1 and 2). lKeyLen is 20, which is 10 per field, even
                                // though ConsultantType has lPrec 5, so the key length is not the
                                // sum of the columns' lPrec values.
                                szTableName = "TXPOPAP",
                                    siIdxId = 1,
                                     szName = "TXPOPAP_PRIMARY",
                                  siPrimary = 1,
                                   siUnique = 1,
                                siFldsInKey = 2,
                                    lKeyLen = 20,
                                  siColIdxId = new short[] {1, 2}
                              }};
            
            // lRecSize 50 is the last lEndPos 48 plus 2. With one index, siNumIdx is 1 and
            // siPrimaryIdx 0 points at it. siNumCol 5 matches the column list length but is not
            // computed from it.
            TXPOPAP_tab   = new stHdrOO4Otbl
                              {
                                 szTableName = "TXPOPAP",
                                   siNumCol = 5,
                                    lRecSize = 50,
                                   lBufSize = 74,
                                   pColumn  = TXPOPAP_col,

                                   siNumIdx = 1,
                                siPrimaryIdx = 0,
                                     pIndex  = TXPOPAP_idx
                              };
        }
    }
}
