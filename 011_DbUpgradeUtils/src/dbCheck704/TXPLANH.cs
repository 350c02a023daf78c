/*
 * Supplies a literal description of the TXPLANH table: ten column entries, two index entries, and
 * a table entry built from them. Its columns are the nine TXPLAN columns in the same order, behind
 * one extra leading column, TxPlanH. Because of that extra column, each shared column keeps its
 * siType, lPrec and lMaxLen but sits 10 further along than in TXPLAN. The constructor fills both
 * lists before the table entry that references them, and GetTableDefn returns that entry.
 */
#pragma warning disable format

using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.OleDb;

namespace DbUpgradeUtils.dbCheck704
{
    public class TXPLANH
    {
        /// <summary>
        /// lBegPos chains from the previous lEndPos plus 2 throughout, so inserting or widening a
        /// column shifts every later position and lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> TXPLANH_col {get; set;}
        public List<stHdrOO4Oindex> TXPLANH_idx {get; set;}
        public stHdrOO4Otbl TXPLANH_tab {get; set;}

        /// <summary>
        /// Returns the current TXPLANH_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLANH_tab;
        }

        public TXPLANH ()
        {
            TXPLANH_col = new List<stHdrOO4Ocol>
                          {   new stHdrOO4Ocol
                              {
                                // siType 1 text columns take lMaxLen equal to lPrec plus 1
                                // (Description 31, ChiefConcern 256, InactiveReason 4001), while
                                // siType 2 columns take 8. InactiveReason therefore runs from 331
                                // to 4332.
                                siColId = 1,
                                   szName = "TxPlanH",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 0,
                                lEndPos = 8,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 2,
                                   szName = "TxPlan",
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
                                   szName = "Description",
                                 siType = 1,
                                  lPrec = 30,
                                lBegPos = 30,
                                lEndPos = 61,
                                lMaxLen = 31
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 5,
                                   szName = "ChiefConcern",
                                 siType = 1,
                                  lPrec = 255,
                                lBegPos = 63,
                                lEndPos = 319,
                                lMaxLen = 256
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 6,
                                   szName = "Inactive",
                                 siType = 2,
                                  lPrec = 5,
                                lBegPos = 321,
                                lEndPos = 329,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 7,
                                   szName = "InactiveReason",
                                 siType = 1,
                                  lPrec = 4000,
                                lBegPos = 331,
                                lEndPos = 4332,
                                lMaxLen = 4001
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 8,
                                   szName = "InactiveAppUser",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 4334,
                                lEndPos = 4342,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 9,
                                   szName = "Deleted",
                                 siType = 2,
                                  lPrec = 5,
                                lBegPos = 4344,
                                lEndPos = 4352,
                                lMaxLen = 8
                              }, 
                              new stHdrOO4Ocol
                              {
                                siColId = 10,
                                   szName = "Audit",
                                 siType = 2,
                                  lPrec = 10,
                                lBegPos = 4354,
                                lEndPos = 4362,
                                lMaxLen = 8
                              }};
            
            TXPLANH_idx = new List<stHdrOO4Oindex>
                          {   new stHdrOO4Oindex
                              {
                                // The primary index is first in this list, so siPrimaryIdx below
                                // is 0. The second index keys on TxPlan (siColId 2) alone, is not
                                // unique, and has lKeyLen 10 for its single field.
                                szTableName = "TXPLANH",
                                    siIdxId = 1,
                                     szName = "TXPLANH_PRIMARY",
                                  siPrimary = 1,
                                   siUnique = 1,
                                siFldsInKey = 1,
                                    lKeyLen = 10,
                                  siColIdxId = new short[] {1}
                              }, 
                              new stHdrOO4Oindex
                              {
                                szTableName = "TXPLANH",
                                    siIdxId = 2,
                                     szName = "TXPLANH_TXPLAN",
                                  siPrimary = 0,
                                   siUnique = 0,
                                siFldsInKey = 1,
                                    lKeyLen = 10,
                                  siColIdxId = new short[] {2}
                              }};
            
            // lRecSize 4364 is Audit's lEndPos 4362 plus 2, which is TXPLAN's 4354 plus the 10
            // taken by TxPlanH and its gap. siNumCol 10 and siNumIdx 2 are written out as literals
            // and are not derived from the lists.
            TXPLANH_tab   = new stHdrOO4Otbl
                              {
                                 szTableName = "TXPLANH",
                                   siNumCol = 10,
                                    lRecSize = 4364,
                                   lBufSize = 4402,
                                   pColumn  = TXPLANH_col,

                                   siNumIdx = 2,
                                siPrimaryIdx = 0,
                                     pIndex  = TXPLANH_idx
                              };
        }
    }
}
