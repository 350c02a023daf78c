/*
 * Describes the INDEVENT table: two 8-byte columns that together form its single primary index,
 * returned as one table descriptor by GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class INDEVENT
    {
        public List<stHdrOO4Ocol> INDEVENT_col { get; set; }
        public List<stHdrOO4Oindex> INDEVENT_idx { get; set; }
        public stHdrOO4Otbl INDEVENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INDEVENT_tab;
        }
        public INDEVENT()
        {
            // Indicat spans 0 to 8 and EventId spans 10 to 18, so the record is 20 bytes.
            INDEVENT_col = new List<stHdrOO4Ocol>()
                    { new stHdrOO4Ocol()
                        {siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 2, szName = "EventId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
                    };
            // Both columns are in the key, so lKeyLen 20 equals lRecSize here: two columns of
            // lMaxLen 8, plus 2 each.
            INDEVENT_idx = new List<stHdrOO4Oindex>()
                    { new stHdrOO4Oindex()
                        {szTableName = "INDEVENT", siIdxId = 1, szName = "INDEVENT_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}}
                };

            // siPrimaryIdx 0 points at the only entry of INDEVENT_idx, and siNumCol 2 matches the
            // two entries in INDEVENT_col.
            INDEVENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "INDEVENT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = INDEVENT_col,
                siNumIdx = 1, siPrimaryIdx = 0, 
                pIndex = INDEVENT_idx };

        }
    }
}
