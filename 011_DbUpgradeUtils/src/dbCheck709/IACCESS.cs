/*
 * Builds a fixed description of the IACCESS table, with four numeric columns and one composite
 * primary index, and wraps both lists in the table record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class IACCESS
    {
        public List<stHdrOO4Ocol> IACCESS_col { get; set; }
      
        public List<stHdrOO4Oindex> IACCESS_idx { get; set; }
        public stHdrOO4Otbl IACCESS_tab { get; set; }

        /// <summary>
        /// The returned record holds the same list objects as IACCESS_col and IACCESS_idx. Edits to
        /// those lists show through it, but assigning new lists to the properties after
        /// construction does not.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return IACCESS_tab; }
          
        public IACCESS()
        {
            IACCESS_col = new List<stHdrOO4Ocol>(){
                    new stHdrOO4Ocol(){siColId = 1, szName = "iUser", siType = 2, lPrec = 10, lBegPos= 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 2, szName = "RespiUser", siType = 2, lPrec = 10, lBegPos= 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 3, szName = "Deleted", siType = 2, lPrec = 5 , lBegPos= 20, lEndPos = 28, lMaxLen = 8 },
                    new stHdrOO4Ocol(){siColId = 4, szName = "Audit", siType = 2, lPrec = 10 , lBegPos= 30, lEndPos = 38, lMaxLen = 8 }
            };
            #region OO4O INDEX DEFINITION
            List<stHdrOO4Oindex> local_f_Index = new List<stHdrOO4Oindex>();
            // The key spans iUser and RespiUser, so lKeyLen is (8 + 2) + (8 + 2) = 20, and
            // siPrimaryIdx 0 below is this entry's list position.
            local_f_Index.Add(new stHdrOO4Oindex() { szTableName = "IACCESS", siIdxId = 1, szName = "IACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } } );
            IACCESS_idx = local_f_Index;
            #endregion

            IACCESS_tab = new stHdrOO4Otbl() { szTableName="IACCESS", siNumCol = 4, lRecSize=40, lBufSize=58, pColumn = IACCESS_col, siNumIdx=1, siPrimaryIdx=0, pIndex = IACCESS_idx };
        }
    }
}
