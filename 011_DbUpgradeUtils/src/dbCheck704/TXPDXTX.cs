/*
 * Builds, in its constructor, a fixed in-memory description of the TXPDXTX table: four column
 * entries, two index entries, and a table entry that ties them together with counts and sizes.
 * Nothing is read from a database, and every value is a literal. Callers create an instance and
 * read the table entry through GetTableDefn. The column and index lists are assigned before the
 * table entry because the table entry takes them as pColumn and pIndex; built in the other order,
 * those fields would get null.
 */
#pragma warning disable format

using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXPDXTX
    {
        /// <summary>
        /// Column entries in siColId order 1 to 4. Each lBegPos is the previous lEndPos plus 2, and
        /// each lEndPos is lBegPos plus lMaxLen, for example Deleted at 20 + 8 = 28.
        /// </summary>
        public List<stHdrOO4Ocol> TXPDXTX_col {get; set;}
        /// <summary>
        /// Index entries. Their siColIdxId arrays name columns by siColId, not by position in the
        /// column list.
        /// </summary>
        public List<stHdrOO4Oindex> TXPDXTX_idx {get; set;}
        public stHdrOO4Otbl TXPDXTX_tab {get; set;}

        /// <summary>
        /// Returns whatever TXPDXTX_tab holds when it is called. The setter is public, so this can
        /// differ from what the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTX_tab;
        }

        public TXPDXTX ()
        {
            TXPDXTX_col = new List<stHdrOO4Ocol>
                          {   new stHdrOO4Ocol
                              {
                                // All four columns share siType 2 and an lMaxLen of 8, even though
                                // Deleted has lPrec 5 rather than 10, so the slot width here does
                                // not follow lPrec.
                                siColId = 1,
                                   szName = "TxPDx",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 2,
                                   szName = "TxPTx",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 10,
                                lEndPos = 18,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 3,
                                   szName = "Deleted",
                                 siType = 2,
                                  lPrec = 5,
                                lBegPos = 20,
                                lEndPos = 28,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 4,
                                   szName = "Audit",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 30,
                                lEndPos = 38,
                                lMaxLen = 8
                              }};
            
            TXPDXTX_idx = new List<stHdrOO4Oindex>
                          {   new stHdrOO4Oindex
                              {
                                // The primary key covers TxPDx and TxPTx (siColIdxId 1 and 2).
                                // lKeyLen is 20, which is 10 for each of the two key fields, the
                                // same ratio as the single-field TXPDXTX_TXPTX index with lKeyLen
                                // 10.
                                szTableName = "TXPDXTX",
                                    siIdxId = 1,
                                     szName = "TXPDXTX_PRIMARY",
                                  siPrimary = 1,
                                   siUnique = 1,
                                siFldsInKey = 2,
                                    lKeyLen = 20,
                                  siColIdxId = new short[] {1, 2}
                              }, 
                              new stHdrOO4Oindex
                              {
                                szTableName = "TXPDXTX",
                                    siIdxId = 2,
                                     szName = "TXPDXTX_TXPTX",
                                  siPrimary = 0,
                                   siUnique = 0,
                                siFldsInKey = 1,
                                    lKeyLen = 10,
                                  siColIdxId = new short[] {2}
                              }};
            
            // siNumCol and siNumIdx are literals that match the list counts (4 and 2) but are not
            // computed from them, so adding an entry means changing them too. lRecSize 40 is the
            // last column's lEndPos 38 plus 2. siPrimaryIdx 0 is the zero-based list position of
            // TXPDXTX_PRIMARY, whose own siIdxId is 1.
            TXPDXTX_tab   = new stHdrOO4Otbl
                              {
                                 szTableName = "TXPDXTX",
                                   siNumCol = 4,
                                    lRecSize = 40,
                                   lBufSize = 58,
                                   pColumn  = TXPDXTX_col,

                                   siNumIdx = 2,
                                siPrimaryIdx = 0,
                                     pIndex  = TXPDXTX_idx
                              };
        }
    }
}
