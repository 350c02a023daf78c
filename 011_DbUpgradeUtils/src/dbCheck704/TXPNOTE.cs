/*
 * Records the TXPNOTE table layout as literal metadata: eight column entries, two index entries,
 * and a table entry that bundles them with counts and sizes. The primary index is listed second,
 * after the Patient index, so siPrimaryIdx is 1 rather than 0. The constructor builds both lists
 * before the table entry that takes them, and GetTableDefn returns that entry.
 */
#pragma warning disable format

using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXPNOTE
    {
        /// <summary>
        /// Columns are in siColId order, and each starts 2 past the prior lEndPos, so Code ends at
        /// 40 + 7 = 47 and Text begins at 49.
        /// </summary>
        public List<stHdrOO4Ocol> TXPNOTE_col {get; set;}
        public List<stHdrOO4Oindex> TXPNOTE_idx {get; set;}
        public stHdrOO4Otbl TXPNOTE_tab {get; set;}

        /// <summary>
        /// Returns the current TXPNOTE_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPNOTE_tab;
        }

        public TXPNOTE ()
        {
            TXPNOTE_col = new List<stHdrOO4Ocol>
                          {   new stHdrOO4Ocol
                              {
                                // siType 2 and 12 columns occupy 8 regardless of lPrec. The siType
                                // 96 Code column and the siType 1 Text column take lPrec plus 1,
                                // that is 7 and 4001, which makes Text the bulk of lRecSize.
                                siColId = 1,
                                   szName = "TxPNote",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 2,
                                   szName = "Patient",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 10,
                                lEndPos = 18,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 3,
                                   szName = "TxPlan",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 20,
                                lEndPos = 28,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 4,
                                   szName = "Date",
                                 siType = 12,
                                  lPrec = 1,
                                lBegPos = 30,
                                lEndPos = 38,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 5,
                                   szName = "Code",
                                 siType = 96,
                                  lPrec = 6,
                                lBegPos = 40,
                                lEndPos = 47,
                                lMaxLen = 7
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 6,
                                   szName = "Text",
                                 siType = 1,
                                  lPrec = 4000,
                                lBegPos = 49,
                                lEndPos = 4050,
                                lMaxLen = 4001
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 7,
                                   szName = "Deleted",
                                 siType = 2,
                                  lPrec = 5,
                                lBegPos = 4052,
                                lEndPos = 4060,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 8,
                                   szName = "Audit",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 4062,
                                lEndPos = 4070,
                                lMaxLen = 8
                              }};
            
            TXPNOTE_idx = new List<stHdrOO4Oindex>
                          {   new stHdrOO4Oindex
                              {
                                // siIdxId numbers the entries in list order: 1 for the non-unique
                                // Patient index on siColId 2, and 2 for the primary key on
                                // TxPNote. lKeyLen is 10 for each single-field key.
                                szTableName = "TXPNOTE",
                                    siIdxId = 1,
                                     szName = "TXPNOTE_PATIENT",
                                  siPrimary = 0,
                                   siUnique = 0,
                                siFldsInKey = 1,
                                    lKeyLen = 10,
                                  siColIdxId = new short[] {2}
                              }, 
                              new stHdrOO4Oindex
                              {
                                szTableName = "TXPNOTE",
                                    siIdxId = 2,
                                     szName = "TXPNOTE_PRIMARY",
                                  siPrimary = 1,
                                   siUnique = 1,
                                siFldsInKey = 1,
                                    lKeyLen = 10,
                                  siColIdxId = new short[] {1}
                              }};
            
            // siPrimaryIdx 1 is the zero-based list position of TXPNOTE_PRIMARY, not its siIdxId
            // 2, so swapping the two index entries would mean setting it to 0. lRecSize 4072 is
            // Audit's lEndPos 4070 plus 2.
            TXPNOTE_tab   = new stHdrOO4Otbl
                              {
                                 szTableName = "TXPNOTE",
                                   siNumCol = 8,
                                    lRecSize = 4072,
                                   lBufSize = 4106,
                                   pColumn  = TXPNOTE_col,

                                   siNumIdx = 2,
                                siPrimaryIdx = 1,
                                     pIndex  = TXPNOTE_idx
                              };
        }
    }
}
