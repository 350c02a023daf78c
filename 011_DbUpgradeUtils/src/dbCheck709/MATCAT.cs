/*
 * Builds, in its constructor, a fixed description of the MATCAT table: one Category column of
 * lMaxLen 16, a unique primary index on it, and a table record with size figures and both lists,
 * which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class MATCAT {
        public System.Collections.Generic.List<stHdrOO4Ocol> MATCAT_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> MATCAT_idx { get; set; }
        public stHdrOO4Otbl MATCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MATCAT_tab;
        }

        /// <summary>
        /// The single column runs from 0 to 16, so lRecSize 18 is that end plus 2. Here lBufSize
        /// also equals lRecSize.
        /// </summary>
        public  MATCAT() {
            /*
               This method will write the MATCAT_col array
            */
            MATCAT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){siColId = 1, szName = "Category", siType = 1, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16}
            };

            /*
               This method will write the MATCAT_idx array 
           */
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // The key is the only column, so lKeyLen 18 (lMaxLen 16 plus 2) equals lRecSize.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-0 */
                szTableName = "MATCAT",
                siIdxId = 1,
                szName = "MATCAT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] {1},
            });

            MATCAT_idx = temp_idx;

            /*
                This method will write the MATCAT_tab object 
            */
            MATCAT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MATCAT",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = MATCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MATCAT_idx,
            };
        }

    }
}
