/*
 * Describes the WSCHITEM table: 14 column entries, a unique primary index on Id and a non-unique
 * two-column index on WorkschdId and Weekday. The constructor bundles these into a table entry,
 * which GetTableDefn returns. PGroup, the single siType 96 column, is the only column not 8 bytes
 * wide. It therefore shifts every offset after it off the multiples of ten.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class WSCHITEM
    {
        /// <summary>
        /// PGroup spans 80 to 87 (lMaxLen 7, which is lPrec 6 plus 1), so Deleted starts at 89
        /// instead of 90. Every later column keeps that odd offset, ending with UseSharedChairs at
        /// 129 to 137. Widening PGroup moves all five later columns and lRecSize with them.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WSCHITEM_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
                 {
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "WorkschdId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Weekday", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "NumChairs", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 80, lEndPos = 87, lMaxLen = 7},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 89, lEndPos = 97, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 99, lEndPos = 107, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "ReserveChangeDate", siType = 12, lPrec = 1, lBegPos = 109, lEndPos = 117, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 119, lEndPos = 127, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "UseSharedChairs", siType = 2, lPrec = 5, lBegPos = 129, lEndPos = 137, lMaxLen = 8}
        };

        /// <summary>
        /// WSCHITEM_WORKSCHD keys siColId 2 then 3, which are WorkschdId then Weekday, so
        /// siFldsInKey is 2. Its lKeyLen is 20, 10 per column as in the other keys without a siType
        /// 96 column. It is flagged non-unique (siUnique 0), unlike WSCHITEM_PRIMARY on Id.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WSCHITEM_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
        {
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WSCHITEM",
                                          siIdxId = 1,
                                          szName = "WSCHITEM_PRIMARY",
                                          siPrimary= 1,
                                          siUnique= 1,
                                          siFldsInKey= 1,
                                          lKeyLen=10,
                                          siColIdxId=new short[1] {1},
                                        },    /*lint !e785 */
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WSCHITEM",
                                          siIdxId = 2,
                                          szName = "WSCHITEM_WORKSCHD",
                                          siPrimary= 0,
                                          siUnique= 0,
                                          siFldsInKey= 2,
                                          lKeyLen=20,
                                          siColIdxId=new short[2] {2,3},
                                        },    /*lint !e785 */

        };

        /// <summary>
        /// Assigned in the constructor and returned as-is by GetTableDefn; a later assignment
        /// through the setter replaces it.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WSCHITEM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return WSCHITEM_tab;
        }

        public WSCHITEM()
        {
            // lRecSize 139 is the last lEndPos, 137, plus 2, and siPrimaryIdx 0 points at
            // WSCHITEM_PRIMARY, the first index entry. Like the counts 14 and 2, these must be
            // updated by hand whenever the lists change.
            WSCHITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "WSCHITEM",
                siNumCol = 14,
                lRecSize = 139,
                lBufSize = 210,
                pColumn = WSCHITEM_col,
                siNumIdx = 2,        /*   siNumIdx          */ /*lint !e123 !e713 */
                siPrimaryIdx = 0,
                pIndex = WSCHITEM_idx,
            };/*lint !e785 */
        }
    }
}
