/*
 * Defines the WAITRSN table as literal data: four columns, one primary index on WaitRsn, and a
 * table entry built last from both lists. GetTableDefn returns that entry.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    using System.Data.Common;
    using System;

    public class WAITRSN
    {
        /// <summary>
        /// WaitRsn here has the same lPrec 6 and lMaxLen 7 as the WaitRsn columns in WAITLIST and
        /// WAITLHIS.
        /// </summary>
        public List<stHdrOO4Ocol> WAITRSN_col { get; set; }
        public List<stHdrOO4Oindex> WAITRSN_idx { get; set; }
        public stHdrOO4Otbl WAITRSN_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITRSN_tab;
        }

        public WAITRSN()
        {
            //
            // Column Definitions
            //
            WAITRSN_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "WaitRsn", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "DefaultPri", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "ExpiryDays", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
            };
            //
            // Index Definitions
            //
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is WaitRsn's lMaxLen of 7 plus 2. As the only index, this one sits at
            // position 0.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "WAITRSN",
                siIdxId = 1,
                szName = "WAITRSN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });
            WAITRSN_idx = idxs;

            // lRecSize 62 is ExpiryDays' lEndPos of 60 plus 2. siPrimaryIdx 0 refers to the single
            // index above.
            WAITRSN_tab = new stHdrOO4Otbl()
            {
                szTableName = "WAITRSN",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = WAITRSN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = WAITRSN_idx
            };
        }
    }
}
