/*
 * Describes the TXPDXTXH table as literal metadata: five column entries, two index entries, and a
 * table entry that links both lists and carries counts and sizes. The constructor fills the column
 * list, then the index list, then the table entry, which needs both lists already set.
 * GetTableDefn hands back the table entry. The public setters let a caller replace any piece
 * afterwards, but assigning a new list to a property does not change the list the table entry was
 * already given.
 */
#pragma warning disable format

using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXPDXTXH
    {
        /// <summary>
        /// Each column starts 2 past the previous column's lEndPos and ends lMaxLen after its
        /// start, which gives slots 0-8, 10-18, 20-28, 30-38 and 40-48.
        /// </summary>
        public List<stHdrOO4Ocol> TXPDXTXH_col {get; set;}
        public List<stHdrOO4Oindex> TXPDXTXH_idx {get; set;}
        public stHdrOO4Otbl TXPDXTXH_tab {get; set;}

        /// <summary>
        /// Returns the current TXPDXTXH_tab value, not a rebuilt one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTXH_tab;
        }

        public TXPDXTXH ()
        {
            TXPDXTXH_col = new List<stHdrOO4Ocol>
                          {   new stHdrOO4Ocol
                              {
                                // The first column, TxPDxTxH, alone forms the primary key. The
                                // next two columns reuse the names of the TXPDXTX key columns,
                                // TxPDx and TxPTx, and all five columns use siType 2 with lMaxLen
                                // 8.
                                siColId = 1,
                                   szName = "TxPDxTxH",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 2,
                                   szName = "TxPDx",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 10,
                                lEndPos = 18,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 3,
                                   szName = "TxPTx",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 20,
                                lEndPos = 28,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 4,
                                   szName = "Deleted",
                                 siType = 2,
                                  lPrec = 5,
                                lBegPos = 30,
                                lEndPos = 38,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 5,
                                   szName = "Audit",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 40,
                                lEndPos = 48,
                                lMaxLen = 8
                              }};
            
            TXPDXTXH_idx = new List<stHdrOO4Oindex>
                          {   new stHdrOO4Oindex
                              {
                                // siFldsInKey matches the length of siColIdxId: 1 here and 2 in
                                // the TXPDXTXH_TXPDXTX entry, whose key covers siColId 2 and 3
                                // (TxPDx, TxPTx). lKeyLen follows the same 10-per-field ratio,
                                // giving 10 and 20.
                                szTableName = "TXPDXTXH",
                                    siIdxId = 1,
                                     szName = "TXPDXTXH_PRIMARY",
                                  siPrimary = 1,
                                   siUnique = 1,
                                siFldsInKey = 1,
                                    lKeyLen = 10,
                                  siColIdxId = new short[] {1}
                              }, 
                              new stHdrOO4Oindex
                              {
                                szTableName = "TXPDXTXH",
                                    siIdxId = 2,
                                     szName = "TXPDXTXH_TXPDXTX",
                                  siPrimary = 0,
                                   siUnique = 0,
                                siFldsInKey = 2,
                                    lKeyLen = 20,
                                  siColIdxId = new short[] {2, 3}
                              }};
            
            // lRecSize 50 is the last lEndPos 48 plus 2. siPrimaryIdx 0 points at the first list
            // entry, TXPDXTXH_PRIMARY. siNumCol 5 and siNumIdx 2 repeat the list lengths as
            // literals.
            TXPDXTXH_tab   = new stHdrOO4Otbl
                              {
                                 szTableName = "TXPDXTXH",
                                   siNumCol = 5,
                                    lRecSize = 50,
                                   lBufSize = 74,
                                   pColumn  = TXPDXTXH_col,

                                   siNumIdx = 2,
                                siPrimaryIdx = 0,
                                     pIndex  = TXPDXTXH_idx
                              };
        }
    }
}
