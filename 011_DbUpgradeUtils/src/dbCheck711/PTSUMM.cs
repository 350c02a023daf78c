/*
 * Builds, in its constructor, a fixed description of the table PTSUMM. The description has nine
 * column descriptors with positions and lengths, two index descriptors that point back at columns
 * by siColId, and a header that holds both lists. The column list is filled first and the index
 * list second. The header comes last because it stores references to those two lists. GetTableDefn
 * hands that header back.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTSUMM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTSUMM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTSUMM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTSUMM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTSUMM_tab;
        }

        public PTSUMM()
        {
            // Each column takes lMaxLen plus 2 positions. Value1 starts at 19 and ends at 19 + 31
            // = 50, so Value2 starts at 52. OverrideAudit ends at 4172, which gives lRecSize 4174.
            PTSUMM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "SummCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "Value1", siType = 1, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "Value2", siType = 1, lPrec = 30, lBegPos = 52, lEndPos = 83, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6, szName = "Value1Override", siType = 1, lPrec = 30, lBegPos = 95, lEndPos = 126, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7, szName = "Value2Override", siType = 1, lPrec = 30, lBegPos = 128, lEndPos = 159, lMaxLen = 31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 8, szName = "OverrideNote", siType = 1, lPrec = 4000, lBegPos = 161, lEndPos = 4162, lMaxLen = 4001 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 9, szName = "OverrideAudit", siType = 2, lPrec = 10, lBegPos = 4164, lEndPos = 4172, lMaxLen = 8 }

            };



            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LOCAL_PTSUMM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();


            // lKeyLen adds up lMaxLen plus 2 for each key column. Here Patient alone gives 8 + 2 =
            // 10. In the primary key below, Patient plus SummCode give 10 + (7 + 2) = 19.
            LOCAL_PTSUMM_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTSUMM", siIdxId = 1, szName = "PTSUMM_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            LOCAL_PTSUMM_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTSUMM", siIdxId = 2, szName = "PTSUMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new Int16[] { 1, 2 } });

            PTSUMM_idx = LOCAL_PTSUMM_idx;

            // siPrimaryIdx counts from zero within pIndex, so 1 picks PTSUMM_PRIMARY, the second
            // entry, while siIdxId counts from 1. Reordering the index list means changing
            // siPrimaryIdx too.
            PTSUMM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTSUMM",
                siNumCol = 9,
                lRecSize = 4174,
                lBufSize = 4194,
                pColumn = PTSUMM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTSUMM_idx
            };
        }
    }
}
