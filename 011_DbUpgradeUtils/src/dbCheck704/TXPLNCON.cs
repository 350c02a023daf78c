/*
 * Describes the two-column TXPLNCON table as literals: TxPlan and Contract, each siType 2 in an
 * 8-wide slot, with one unique primary index over both. The constructor fills the lists before the
 * table entry that links them, and GetTableDefn returns that entry.
 */
#pragma warning disable format

using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXPLNCON
    {
        public List<stHdrOO4Ocol> TXPLNCON_col {get; set;}
        public List<stHdrOO4Oindex> TXPLNCON_idx {get; set;}
        public stHdrOO4Otbl TXPLNCON_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLNCON_tab;
        }

        public TXPLNCON ()
        {
            TXPLNCON_col = new List<stHdrOO4Ocol>
                          {   new stHdrOO4Ocol
                              {
                                // The slots are 0 to 8 and 10 to 18, so lRecSize below is 18 plus
                                // 2, which is 20.
                                siColId = 1,
                                   szName = "TxPlan",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 2,
                                   szName = "Contract",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 10,
                                lEndPos = 18,
                                lMaxLen = 8
                              }};
            
            TXPLNCON_idx = new List<stHdrOO4Oindex>
                          {   new stHdrOO4Oindex
                              {
                                // The only index is the primary key, a composite of both columns
                                // in the order TxPlan then Contract. lKeyLen 20 is 10 for each of
                                // its two fields.
                                szTableName = "TXPLNCON",
                                    siIdxId = 1,
                                     szName = "TXPLNCON_PRIMARY",
                                  siPrimary = 1,
                                   siUnique = 1,
                                siFldsInKey = 2,
                                    lKeyLen = 20,
                                  siColIdxId = new short[] {1, 2}
                              }};
            
            // With a single index, siNumIdx 1 and siPrimaryIdx 0 both refer to TXPLNCON_PRIMARY.
            TXPLNCON_tab   = new stHdrOO4Otbl
                              {
                                 szTableName = "TXPLNCON",
                                   siNumCol = 2,
                                    lRecSize = 20,
                                   lBufSize = 26,
                                   pColumn  = TXPLNCON_col,

                                   siNumIdx = 1,
                                siPrimaryIdx = 0,
                                     pIndex  = TXPLNCON_idx
                              };
        }
    }
}
