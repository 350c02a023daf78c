/*
 * Describes the WSCHITMH table in the same form as WSCHITEM, plus one extra leading column,
 * WSchItmH, that carries the primary key. Columns 2 to 15 repeat WSCHITEM's 14 columns in the same
 * order and types, each 10 bytes later and one id higher. The constructor bundles the lists into a
 * table entry that GetTableDefn returns. Id gets its own non-unique index, and no entry here
 * indexes WorkschdId with Weekday as WSCHITEM does.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class WSCHITMH
    {
        /// <summary>
        /// With the leading column at 0 to 8, Id starts at 10. PGroup at 90 to 97 again breaks the
        /// even spacing, so Deleted starts at 99 and UseSharedChairs ends at 147. Column ids differ
        /// from WSCHITEM's by one; for example, Weekday is 3 there and 4 here.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WSCHITMH_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
                 {
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "WSchItmH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "WorkschdId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Weekday", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "NumChairs", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "PGroup", siType = 96, lPrec = 6, lBegPos = 90, lEndPos = 97, lMaxLen = 7},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 99, lEndPos = 107, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 109, lEndPos = 117, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "ReserveChangeDate", siType = 12, lPrec = 1, lBegPos = 119, lEndPos = 127, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "BreakT", siType = 2, lPrec = 10, lBegPos = 129, lEndPos = 137, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "UseSharedChairs", siType = 2, lPrec = 5, lBegPos = 139, lEndPos = 147, lMaxLen = 8}
        };

        /// <summary>
        /// The primary key is the second entry, at list position 1, which the constructor's
        /// siPrimaryIdx of 1 must match. WSCHITMH_ID keys siColId 2, which is Id, not column 1.
        /// Moving these entries requires changing siPrimaryIdx with them.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WSCHITMH_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
        {
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WSCHITMH",
                                          siIdxId = 1,
                                          szName = "WSCHITMH_ID",
                                          siPrimary= 0,
                                          siUnique= 0,
                                          siFldsInKey= 1,
                                          lKeyLen=10,
                                          siColIdxId=new short[1] {2},
                                        },    /*lint !e785 */
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WSCHITMH",
                                          siIdxId = 2,
                                          szName = "WSCHITMH_PRIMARY",
                                          siPrimary= 1,
                                          siUnique= 1,
                                          siFldsInKey= 1,
                                          lKeyLen=10,
                                          siColIdxId=new short[1] {1},
                                        },    /*lint !e785 */

        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WSCHITMH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return WSCHITMH_tab;
        }

        /// <summary>
        /// Property initializers have already filled both lists when this body runs, so pColumn and
        /// pIndex receive populated lists.
        /// </summary>
        public WSCHITMH()
        {
            // lRecSize 149 is 147 plus 2, ten more than WSCHITEM's 139 for the leading column.
            // siNumCol 15 and siNumIdx 2 match the list counts and must be changed with them.
            WSCHITMH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "WSCHITMH",
                siNumCol = 15,
                lRecSize = 149,
                lBufSize = 226,
                pColumn = WSCHITMH_col,
                siNumIdx = 2,        /*   siNumIdx          */ /*lint !e123 !e713 */
                siPrimaryIdx = 1,
                pIndex = WSCHITMH_idx,
            };/*lint !e785 */
        }
    }
}
