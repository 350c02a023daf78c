/*
 * Builds a fixed description of the eight-column table OBJLISTH: column spans, an index on
 * ObjList, a primary index on ObjListH, and a table entry joining them with sizes and the primary
 * index position.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OBJLISTH
    {
        public List<stHdrOO4Ocol>   OBJLISTH_col { get; set; }
        public List<stHdrOO4Oindex> OBJLISTH_idx { get; set; }
        public stHdrOO4Otbl         OBJLISTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJLISTH_tab;
        }
        public OBJLISTH()
        {
            // Same columns as OBJLIST with ObjListH added first, so each later span sits 10 bytes
            // further on: Description runs 40 to 4041 here against 30 to 4031 in OBJLIST.
            OBJLISTH_col = new List<stHdrOO4Ocol>()
                    {
                      new stHdrOO4Ocol() { siColId =  1, szName = "ObjListH", siType =   2, lPrec =  10, lBegPos =    0, lEndPos =    8, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  2, szName = "ObjList", siType =   2, lPrec =  10, lBegPos =   10, lEndPos =   18, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  3, szName = "Patient", siType =   2, lPrec =  10, lBegPos =   20, lEndPos =   28, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  4, szName = "Complaint", siType =   2, lPrec =  10, lBegPos =   30, lEndPos =   38, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  5, szName = "Description", siType =   1, lPrec = 4000, lBegPos =   40, lEndPos = 4041, lMaxLen = 4001 }
                    , new stHdrOO4Ocol() { siColId =  6, szName = "Status", siType =  96, lPrec =   6, lBegPos = 4043, lEndPos = 4050, lMaxLen =    7 }
                    , new stHdrOO4Ocol() { siColId =  7, szName = "Deleted", siType =   2, lPrec =   5, lBegPos = 4052, lEndPos = 4060, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  8, szName = "Audit", siType =   2, lPrec =  10, lBegPos = 4062, lEndPos = 4070, lMaxLen =    8 }
                    };

            List<stHdrOO4Oindex> AddList8 = new List<stHdrOO4Oindex>();
            // Keyed on ObjList, siColId 2, a single 10-byte column. Because it is first, it places
            // the primary entry at position 1.
            AddList8.Add(new stHdrOO4Oindex()
            {
                szTableName = "OBJLISTH",
                siIdxId = 1,
                szName = "OBJLISTH_OBJLISTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 2 },
            });
            // The sole primary entry. Its 0-based position, 1, must match the table's
            // siPrimaryIdx, so reordering the list means changing both.
            AddList8.Add(new stHdrOO4Oindex()
            {
                szTableName = "OBJLISTH",
                siIdxId = 2,
                szName = "OBJLISTH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 },
            });
            OBJLISTH_idx = AddList8;
            // siNumCol and siNumIdx restate the list counts, 8 and 2. lRecSize is Audit's lEndPos
            // plus the gap, 4070 + 2 = 4072.
            OBJLISTH_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBJLISTH",
                siNumCol = 8,
                lRecSize = 4072,
                lBufSize = 4106,
                pColumn = OBJLISTH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = OBJLISTH_idx
            };
        }
    }
}
