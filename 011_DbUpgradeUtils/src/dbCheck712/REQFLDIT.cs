/*
 * Defines the REQFLDIT table: four columns and a single unique primary key made of the first
 * three. The constructor builds the columns, the index and the header in that order, and
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    #region REQFLDIT

    public class REQFLDIT
    {
        public List<stHdrOO4Ocol> REQFLDIT_col { get; set; }
        public List<stHdrOO4Oindex> REQFLDIT_idx { get; set; }
        public stHdrOO4Otbl REQFLDIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (REQFLDIT_tab);
        }

        public REQFLDIT()
        {
            // ParentId, DialogId and FieldId are 8-byte siType 2 columns spaced 10 apart.
            // Description (lPrec 60, lMaxLen 61) runs from 30 to 91.
            REQFLDIT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol {siColId = 1, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 2, szName = "DialogId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 3, szName = "FieldId", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 1, lPrec = 60, lBegPos = 30, lEndPos = 91, lMaxLen = 61}
            };
            List<stHdrOO4Oindex> idx_ = new List<stHdrOO4Oindex>();

            // lKeyLen 30 is three key columns of lMaxLen 8, each plus 2. Description is not part
            // of the key.
            idx_ =  new List<stHdrOO4Oindex>() {  // index indexes, not the name of the index
                new stHdrOO4Oindex { szTableName = "REQFLDIT", siIdxId = 1, szName = "REQFLDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } }
            };
            REQFLDIT_idx = idx_;

            // lRecSize 93 is Description's lEndPos 91 plus 2.
            REQFLDIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "REQFLDIT",
                siNumCol = 4,
                lRecSize = 93,
                lBufSize = 106,
                pColumn = REQFLDIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REQFLDIT_idx
            };
        }
    }
    #endregion
}
