/*
 * Defines the TXPNOHIS table layout as literal metadata: nine column entries that use four
 * different siType values, two index entries, and a table entry that joins them. Its columns are
 * the eight TXPNOTE columns in the same order, behind a leading TxPNoteHistory column, and each is
 * placed 10 further along than in TXPNOTE. The constructor assigns the columns, then the indexes,
 * then the table entry that takes both lists. GetTableDefn returns that entry.
 */
#pragma warning disable format

using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXPNOHIS
    {
        /// <summary>
        /// Positions chain as in the other tables: each lBegPos is the prior lEndPos plus 2, and
        /// each lEndPos is lBegPos plus lMaxLen. For example, Code ends at 50 + 7 = 57, and Text
        /// then starts at 59.
        /// </summary>
        public List<stHdrOO4Ocol> TXPNOHIS_col {get; set;}
        public List<stHdrOO4Oindex> TXPNOHIS_idx {get; set;}
        public stHdrOO4Otbl TXPNOHIS_tab {get; set;}

        /// <summary>
        /// Returns the current TXPNOHIS_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPNOHIS_tab;
        }

        public TXPNOHIS ()
        {
            TXPNOHIS_col = new List<stHdrOO4Ocol>
                          {   new stHdrOO4Ocol
                              {
                                // Widths depend on siType. siType 2 and 12 columns get lMaxLen 8,
                                // and Date has lPrec 1 yet still takes 8. siType 1 and 96 columns
                                // get lPrec plus 1, so Code with lPrec 6 takes 7 and Text with
                                // lPrec 4000 takes 4001.
                                siColId = 1,
                                   szName = "TxPNoteHistory",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 2,
                                   szName = "TxPNote",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 10,
                                lEndPos = 18,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 3,
                                   szName = "Patient",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 20,
                                lEndPos = 28,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 4,
                                   szName = "TxPlan",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 30,
                                lEndPos = 38,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 5,
                                   szName = "Date",
                                 siType = 12,
                                  lPrec = 1,
                                lBegPos = 40,
                                lEndPos = 48,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 6,
                                   szName = "Code",
                                 siType = 96,
                                  lPrec = 6,
                                lBegPos = 50,
                                lEndPos = 57,
                                lMaxLen = 7
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 7,
                                   szName = "Text",
                                 siType = 1,
                                  lPrec = 4000,
                                lBegPos = 59,
                                lEndPos = 4060,
                                lMaxLen = 4001
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 8,
                                   szName = "Deleted",
                                 siType = 2,
                                  lPrec = 5,
                                lBegPos = 4062,
                                lEndPos = 4070,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 9,
                                   szName = "Audit",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 4072,
                                lEndPos = 4080,
                                lMaxLen = 8
                              }};
            
            TXPNOHIS_idx = new List<stHdrOO4Oindex>
                          {   new stHdrOO4Oindex
                              {
                                // The primary key is TxPNoteHistory alone. The second index,
                                // TXPNOHIS_TXPNOTE, is flagged non-unique and keys on TxPNote
                                // (siColId 2). Both indexes have one field and lKeyLen 10.
                                szTableName = "TXPNOHIS",
                                    siIdxId = 1,
                                     szName = "TXPNOHIS_PRIMARY",
                                  siPrimary = 1,
                                   siUnique = 1,
                                siFldsInKey = 1,
                                    lKeyLen = 10,
                                  siColIdxId = new short[] {1}
                              }, 
                              new stHdrOO4Oindex
                              {
                                szTableName = "TXPNOHIS",
                                    siIdxId = 2,
                                     szName = "TXPNOHIS_TXPNOTE",
                                  siPrimary = 0,
                                   siUnique = 0,
                                siFldsInKey = 1,
                                    lKeyLen = 10,
                                  siColIdxId = new short[] {2}
                              }};
            
            // lRecSize 4082 is Audit's lEndPos 4080 plus 2. siPrimaryIdx 0 marks the first list
            // entry as the primary index. siNumCol 9 and siNumIdx 2 are literals equal to the list
            // lengths.
            TXPNOHIS_tab   = new stHdrOO4Otbl
                              {
                                 szTableName = "TXPNOHIS",
                                   siNumCol = 9,
                                    lRecSize = 4082,
                                   lBufSize = 4122,
                                   pColumn  = TXPNOHIS_col,

                                   siNumIdx = 2,
                                siPrimaryIdx = 0,
                                     pIndex  = TXPNOHIS_idx
                              };
        }
    }
}
