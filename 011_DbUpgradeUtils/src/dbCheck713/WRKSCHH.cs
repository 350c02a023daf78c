/*
 * Describes the WRKSCHH table in the same form as WORKSCHD: 23 column entries, 2 index entries,
 * and a table entry built in the constructor and returned by GetTableDefn. Columns 2 to 23 repeat
 * WORKSCHD's 22 columns in the same order, names, types and widths. Each is moved 10 bytes later
 * and one id higher to make room for the leading WrkSchH column. The primary key sits on that
 * leading column, and Id gets a separate index flagged non-unique.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class WRKSCHH
    {
        /// <summary>
        /// The leading WrkSchH column takes bytes 0 to 8, so Id starts at 10, where WORKSCHD starts
        /// it at 0. Every later offset follows the same plus-2 rule, ending with CycleFrq at 246 to
        /// 254. siColId values here are one higher than WORKSCHD's for the same names, so a key
        /// column id copied from one table names a different column in the other.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WRKSCHH_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
                 {
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "WrkSchH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "ExcWorkSchId", siType = 2, lPrec = 10, lBegPos = 186, lEndPos = 194, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "User", siType = 2, lPrec = 10, lBegPos = 196, lEndPos = 204, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "Type", siType = 2, lPrec = 5, lBegPos = 206, lEndPos = 214, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 216, lEndPos = 224, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 226, lEndPos = 234, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 236, lEndPos = 244, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 246, lEndPos = 254, lMaxLen = 8}
        };

        /// <summary>
        /// The non-unique Id index comes first and the primary key second, so the primary key sits
        /// at list position 1. That is why the constructor sets siPrimaryIdx to 1 rather than 0,
        /// and reordering these entries means changing siPrimaryIdx too. siColIdxId {2} names Id
        /// and {1} names WrkSchH, each with lKeyLen 10.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WRKSCHH_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
        {
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WRKSCHH",
                                          siIdxId = 1,
                                          szName = "WRKSCHH_ID",
                                          siPrimary= 0,
                                          siUnique= 0,
                                          siFldsInKey= 1,
                                          lKeyLen=10,
                                          siColIdxId=new short[1] {2},
                                        },    /*lint !e785 */
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WRKSCHH",
                                          siIdxId = 2,
                                          szName = "WRKSCHH_PRIMARY",
                                          siPrimary= 1,
                                          siUnique= 1,
                                          siFldsInKey= 1,
                                          lKeyLen=10,
                                          siColIdxId=new short[1] {1},
                                        },    /*lint !e785 */

        };

        /// <summary>
        /// Assigned in the constructor; GetTableDefn returns whatever value this holds at call
        /// time.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WRKSCHH_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return WRKSCHH_tab;
        }

        /// <summary>
        /// Runs after the property initializers, so both lists exist when pColumn and pIndex take
        /// them.
        /// </summary>
        public WRKSCHH()
        {
            // lRecSize 256 is CycleFrq's lEndPos 254 plus 2, ten more than WORKSCHD's 246 for the
            // extra leading column. siNumCol 23 and siNumIdx 2 must match the list counts by hand.
            WRKSCHH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "WRKSCHH",
                siNumCol = 23,
                lRecSize = 256,
                lBufSize = 378,
                pColumn = WRKSCHH_col,
                siNumIdx = 2,        /*   siNumIdx          */ /*lint !e123 !e713 */
                siPrimaryIdx = 1,
                pIndex = WRKSCHH_idx,
            };/*lint !e785 */
        }
    }
}
