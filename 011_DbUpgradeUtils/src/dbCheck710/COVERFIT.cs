/*
 * Describes a two-column table and its single index as data. The constructor builds the column
 * list, then the index list, then a table record that refers to both, and GetTableDefn returns
 * that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    #region COVERFIT
    public class COVERFIT
    {
        public List<stHdrOO4Ocol> COVERFIT_col { get; set; }
        public List<stHdrOO4Oindex> COVERFIT_idx { get; set; }
        public stHdrOO4Otbl COVERFIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COVERFIT_tab;
        }

        public COVERFIT()
        {
            COVERFIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CoverFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };

            #region COVERFIT_idx
            COVERFIT_idx = new List<stHdrOO4Oindex>();
            // The one index is primary and unique over columns 1 and 2, which it names by siColId.
            // Each key column takes a 10-byte slot, giving lKeyLen 20.
            COVERFIT_idx.Add(new stHdrOO4Oindex { szTableName = "COVERFIT", siIdxId = 1,
                                                      szName = "COVERFIT_PRIMARY", siPrimary = 1, 
                                                      siUnique = 1, siFldsInKey = 2,
                                                      lKeyLen = 20, siColIdxId = new short[]{ 1, 2 } });
            #endregion

            // lRecSize 20 is Procedure's lEndPos 18 plus a 2-byte gap. siPrimaryIdx 0 is the
            // primary index's zero-based position in COVERFIT_idx, while that index's siIdxId is
            // 1.
            COVERFIT_tab = new stHdrOO4Otbl { szTableName = "COVERFIT", siNumCol = 2, 
                                              lRecSize = 20, lBufSize = 22, 
                                              pColumn = COVERFIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = COVERFIT_idx };
        }        
    }
    #endregion
}
