/*
 * Describes the PTSTAGE table as six fixed-offset columns, with a non-unique Appointment index and
 * a unique primary index on PtStage. The definition is built once in the constructor and returned
 * by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTSTAGE
    {
        public List<stHdrOO4Ocol> PTSTAGE_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGE_idx { get; set; }
        public stHdrOO4Otbl PTSTAGE_tab { get; set; }

        public PTSTAGE() 
        {
            // StageCode is only 2 bytes wide, 30 to 32, so StageStart begins at 34 rather than on
            // a 10-byte boundary. Later offsets still follow the end-plus-two rule.
            PTSTAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtStage", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "StageSet", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "StageCode", siType = 96, lPrec = 1, lBegPos = 30, lEndPos = 32, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 5, szName = "StageStart", siType = 12, lPrec = 1, lBegPos = 34, lEndPos = 42, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 44, lEndPos = 52, lMaxLen = 8 }
            };

            // The order of entries matters because siPrimaryIdx refers to list position: APPTKEY
            // (column 2) comes first and PTSTAGE_PRIMARY (column 1) second.
            PTSTAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSTAGE", siIdxId = 1, szName = "PTSTAGE_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "PTSTAGE", siIdxId = 2, szName = "PTSTAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // siPrimaryIdx 1 selects PTSTAGE_PRIMARY. lRecSize 54 is Audit's end, 52, plus 2.
            PTSTAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSTAGE", siNumCol = 6, lRecSize = 54, lBufSize = 74, pColumn = PTSTAGE_col,
                siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTSTAGE_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() { return PTSTAGE_tab; }
    }
}
