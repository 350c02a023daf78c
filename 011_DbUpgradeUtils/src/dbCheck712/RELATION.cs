/*
 * Defines the single-column RELATION table, whose one text column is also its whole unique primary
 * key. The constructor builds the column, the index and the header in that order, and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    #region RELATION

    public class RELATION
    {
        public List<stHdrOO4Ocol> RELATION_col { get; set; }
        public List<stHdrOO4Oindex> RELATION_idx { get; set; }
        public stHdrOO4Otbl RELATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (RELATION_tab);
        }

        public RELATION()
        { 
            // lPrec 15 gives lMaxLen 16, so the column runs from 0 to 16.
            RELATION_col =  new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol {siColId = 1, szName = "Relation", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16}
            };
            List<stHdrOO4Oindex> idx_ = new List<stHdrOO4Oindex>();

            // lKeyLen 18 is Relation's lMaxLen 16 plus 2, which matches lRecSize below because the
            // key spans the only column.
            idx_ =  new List<stHdrOO4Oindex>() {  // index indexes, not the name of the index
                new stHdrOO4Oindex { szTableName = "RELATION", siIdxId = 1, szName = "RELATION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } },
            };
            RELATION_idx = idx_;

            RELATION_tab = new stHdrOO4Otbl()
            {
                szTableName = "RELATION",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = RELATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RELATION_idx
            };
        }
    }
    #endregion
}
