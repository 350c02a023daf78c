using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Fixed layout of the INDEVENT table: two numeric columns that together form the primary key.
    /// </summary>
    public class INDEVENT
    {

        public List<stHdrOO4Ocol> INDEVENT_col { get; set; }
        public List<stHdrOO4Oindex> INDEVENT_idx { get; set; }
        public stHdrOO4Otbl INDEVENT_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built table, sharing list objects with the properties.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDEVENT_tab;
        }

        public INDEVENT()
        {
            // Both columns are 8 bytes wide. EventId starts at 10, two past Indicat's end at 8.
            INDEVENT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1,szName = "Indicat",siType = 2,lPrec = 10, lBegPos = 0,lEndPos = 8, lMaxLen = 8},  // <--- This element is generated for INDEVENT.DBD line 108
                new stHdrOO4Ocol{siColId = 2,szName = "EventId",siType = 2,lPrec = 5, lBegPos = 10,lEndPos = 18, lMaxLen = 8},  // <--- This element is generated for INDEVENT.DBD line 118
            };
            // The key spans every column, so lKeyLen (20) equals lRecSize (20). Both are (8+2)*2.
            List<stHdrOO4Oindex> INDEVENT_idx_tmp = new List<stHdrOO4Oindex>();
            {
                INDEVENT_idx_tmp.Add(new stHdrOO4Oindex
                {
                    szTableName = "INDEVENT",
                    siIdxId = 1,  // <-- generated from INDEVENT.DBD line 38
                    szName = "INDEVENT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{1,2}  // <---  generated from row 34
                });  // <---  generated from row 58
                INDEVENT_idx = INDEVENT_idx_tmp;
            }  // <---  generated from row 61
            // lRecSize is EventId's lEndPos 18 plus 2, giving 20. siNumCol 2 must match the column
            // list count.
            INDEVENT_tab = new stHdrOO4Otbl
            {
                szTableName = "INDEVENT",  // <--- Generated from INDEVENT.DBD line 15
                siNumCol = 2,  // <--- Generated from INDEVENT.DBD line 16
                lRecSize = 20,  // <--- Generated from INDEVENT.DBD line 18
                lBufSize = 26,  // <--- Generated from INDEVENT.DBD line 17
                pColumn = INDEVENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INDEVENT_idx,
            };   // <--- Generated from INDEVENT.DBD line 165
        }  // <--- Generated from Total DB_75 lines to place in INDEVENT.CPP after line 63

    }
}
