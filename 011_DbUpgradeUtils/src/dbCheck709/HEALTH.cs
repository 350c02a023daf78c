/*
 * Builds the two-column HEALTH table definition with a single primary index, and exposes the
 * finished table record through GetTableDefn.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class HEALTH
    {
        public List<dbCheckShared.stHdrOO4Ocol>  HEALTH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> HEALTH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl HEALTH_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return HEALTH_tab;
        }

        public HEALTH()
        { 
            // Health spans 0 to 7, lPrec 6 plus one; Description starts two bytes later, at 9, and
            // ends at 40.
            HEALTH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId = 1, szName = "Health", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new dbCheckShared.stHdrOO4Ocol{ siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31}
            };

            List<dbCheckShared.stHdrOO4Oindex> stHdrOO4Oindexes = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key is the six-character Health column, and its lKeyLen is 9 rather than the 10
            // used for the numeric keys.
            stHdrOO4Oindexes.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "HEALTH", siIdxId = 1, szName = "HEALTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            HEALTH_idx = stHdrOO4Oindexes;

            // lRecSize 42 is the last lEndPos, 40, plus two; siPrimaryIdx is 0 because the primary
            // index is the only entry.
            HEALTH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "HEALTH",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = HEALTH_col,
                siNumIdx = (short)stHdrOO4Oindexes.Count,
                siPrimaryIdx = 0,
                pIndex = stHdrOO4Oindexes,
            };

         }
    }
}
