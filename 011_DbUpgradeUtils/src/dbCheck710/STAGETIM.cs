/*
 * Describes the STAGETIM table: three columns, a two-column unique primary index on Stage and
 * ProvType, and a table record holding both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class STAGETIM
    {
        public List<stHdrOO4Ocol> STAGETIM_col { get; set; }
        public List<stHdrOO4Oindex> STAGETIM_idx { get; set; }
        public stHdrOO4Otbl STAGETIM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return STAGETIM_tab;
        }

        public STAGETIM()
        {
            // Offsets run 0–7, 9–11 and 13–21, two bytes apart, and ProvType with lPrec 1 takes
            // lPrec + 1 = 2 bytes.
            STAGETIM_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
               new dbCheckShared.stHdrOO4Ocol() { siColId=1, szName = "Stage", siType = 96, lPrec = 6, lBegPos = 0, lMaxLen = 7, lEndPos = 7 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=2, szName = "ProvType", siType = 96, lPrec = 1, lBegPos = 9, lMaxLen = 2, lEndPos = 11 },
               new dbCheckShared.stHdrOO4Ocol() { siColId=3, szName = "Minutes", siType = 2, lPrec = 10, lBegPos = 13, lMaxLen = 8, lEndPos = 21 }
            };
            STAGETIM_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 13 adds lMaxLen + 2 for each key column: (7 + 2) + (2 + 2).
            STAGETIM_idx.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "STAGETIM", siIdxId = 1, szName = "STAGETIM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 13, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 23 is Minutes' lEndPos 21 plus 2, and the record must be built after the
            // lists it points to.
            STAGETIM_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "STAGETIM",
                siNumCol = 3,
                lBufSize = 26,
                lRecSize = 23,
                pColumn = STAGETIM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STAGETIM_idx
            };
        }

    }

}
