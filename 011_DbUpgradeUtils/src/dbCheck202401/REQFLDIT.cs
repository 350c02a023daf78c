/*
 * Builds a fixed description of the REQFLDIT table: four columns keyed by a three-field primary
 * index on ParentId, DialogId and FieldId; GetTableDefn returns the table entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class REQFLDIT
    {
        public List<dbCheckShared.stHdrOO4Ocol> REQFLDIT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> REQFLDIT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl REQFLDIT_tab { get; set; }

        /// <summary>
        /// Returns REQFLDIT_tab.
        /// </summary>
        /// <returns>
        /// The REQFLDIT table definition.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return REQFLDIT_tab;
        }

        public REQFLDIT()
        {
            REQFLDIT_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // The three leading siType 2 columns each take 8 bytes, starting at 0, 10 and 20,
            // whatever their lPrec of 10 or 5.
            REQFLDIT_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8});
            REQFLDIT_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "DialogId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8});
            REQFLDIT_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "FieldId", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8});
            // Description has lPrec 60, so 61 bytes from 30 to 91.
            REQFLDIT_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 60, lBegPos = 30, lEndPos = 91, lMaxLen = 61});
            List<dbCheckShared.stHdrOO4Oindex> indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // Composite primary key over columns 1, 2 and 3 in column order; lKeyLen 30 is three
            // fields of 8 bytes plus 2 each.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "REQFLDIT",
                siIdxId = 1,
                szName = "REQFLDIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            REQFLDIT_idx = indices;
            // lRecSize 93 is Description's end 91 plus 2; siNumCol 4 and siNumIdx 1 must track the
            // lists above.
            REQFLDIT_tab = new dbCheckShared.stHdrOO4Otbl()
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
}
