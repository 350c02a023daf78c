/*
 * Builds a fixed in-memory description of the COVERFIT table: its two columns with byte offsets,
 * one unique primary index over both, and a table record tying them together. The constructor
 * fills all three properties; GetTableDefn returns that table record, whose pColumn and pIndex
 * refer to the same list objects as the properties.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
      public class COVERFIT
    {
        public List<stHdrOO4Ocol> COVERFIT_col {get; set; }
        public List<stHdrOO4Oindex> COVERFIT_idx {get; set; }
        public stHdrOO4Otbl COVERFIT_tab {get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVERFIT_tab;
        }


        public COVERFIT()
        {
            COVERFIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "CoverFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 } ,
new stHdrOO4Ocol() { siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 } 
            };

            COVERFIT_idx = new List<stHdrOO4Oindex>();
            COVERFIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "COVERFIT",
                siIdxId = 1,
                szName = "COVERFIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1,2}
            }
           );
            // siPrimaryIdx is a zero-based position in pIndex, so 0 picks COVERFIT_PRIMARY even
            // though its siIdxId is 1; lRecSize 20 is the last lEndPos 18 plus the two-byte gap
            // that follows each column.
            COVERFIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVERFIT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = COVERFIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVERFIT_idx
            }
           ;
        }   
    }
}
