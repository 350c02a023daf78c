/*
 * Describes the WORKSCHD table as data. It holds 22 column entries with each column's id, name,
 * type code and byte span in a record, and 3 index entries that name their key columns by column
 * id. A table entry bundles both lists with counts and sizes. The constructor builds that table
 * entry from the two lists, and GetTableDefn returns it. Nothing here computes or checks the
 * numbers, so they must be kept consistent by hand, as the comments below trace.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class WORKSCHD
    {
        /// <summary>
        /// Each lBegPos is the previous lEndPos plus 2, and lMaxLen is lEndPos minus lBegPos. For
        /// example, Provider spans 10 to 21, giving 11, so Description starts at 23. siColId counts
        /// from 1 in list order and is the number that index entries refer to. Every siType 96
        /// entry has lMaxLen one more than lPrec (10 gives 11, 30 gives 31). Resizing one column
        /// shifts every later column and the record size.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WORKSCHD_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
                 {
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 66, lEndPos = 74, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 116, lEndPos = 124, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 126, lEndPos = 134, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 136, lEndPos = 144, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "ExcWorkSchId", siType = 2, lPrec = 10, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "User", siType = 2, lPrec = 10, lBegPos = 186, lEndPos = 194, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "Type", siType = 2, lPrec = 5, lBegPos = 196, lEndPos = 204, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 206, lEndPos = 214, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 216, lEndPos = 224, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 226, lEndPos = 234, lMaxLen = 8},
                   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 236, lEndPos = 244, lMaxLen = 8}
        };

        /// <summary>
        /// siColIdxId holds siColId values in key order, not list positions, and siFldsInKey must
        /// equal its length. WORKSCHD_TYPE's {18,17,4} means Type, User, then StartDate. Keys
        /// without a siType 96 column have lKeyLen 10 per key column, here 10 for one and 30 for
        /// three, while the key on Provider has 13.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WORKSCHD_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
        {
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WORKSCHD",
                                          siIdxId = 1,
                                          szName = "WORKSCHD_PRIMARY",
                                          siPrimary= 1,
                                          siUnique= 1,
                                          siFldsInKey= 1,
                                          lKeyLen=10,
                                          siColIdxId=new short[1] {1},
                                        },    /*lint !e785 */
           new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WORKSCHD",
                                          siIdxId = 2,
                                          szName = "WORKSCHD_PROVIDER",
                                          siPrimary= 0,
                                          siUnique= 0,
                                          siFldsInKey= 1,
                                          lKeyLen=13,
                                          siColIdxId=new short[1] {2},
                                        },    /*lint !e785 */
         new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName="WORKSCHD",
                                          siIdxId = 3,
                                          szName = "WORKSCHD_TYPE",
                                          siPrimary= 0,
                                          siUnique= 0,
                                          siFldsInKey= 3,
                                          lKeyLen=30,
                                          siColIdxId=new short[3] {18,17,4},
                                        },    /*lint !e785 */

        };

        /// <summary>
        /// Set in the constructor; its public setter lets a later assignment change what
        /// GetTableDefn returns.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WORKSCHD_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return WORKSCHD_tab;
        }

        /// <summary>
        /// Property initializers run before this body, so both lists already exist when the table
        /// entry takes them. Assigning a new list to either property later leaves pColumn and
        /// pIndex as they were set here.
        /// </summary>
        public WORKSCHD()
        {
            // siNumCol 22 and siNumIdx 3 match the list counts, and lRecSize 246 is CycleFrq's
            // lEndPos 244 plus 2. siPrimaryIdx 0 is the zero-based list position of
            // WORKSCHD_PRIMARY, the only index entry with siPrimary 1. None of these is derived
            // from the lists, so each must be updated by hand when a column or index changes.
            WORKSCHD_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "WORKSCHD",
                siNumCol = 22,
                lRecSize = 246,
                lBufSize = 362,
                pColumn = WORKSCHD_col,
                siNumIdx = 3,        /*   siNumIdx          */ /*lint !e123 !e713 */
                siPrimaryIdx = 0,
                pIndex = WORKSCHD_idx,
            };/*lint !e785 */
        }
    }
}
