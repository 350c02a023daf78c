/*
 * Defines the VKREMERR table as literal data: three columns, one primary index on Code, and a
 * table entry built last from both lists. GetTableDefn returns that entry.
 */
namespace DbUpgradeUtils.dbCheck704
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    using System.Data.Common;
    using System;

    //
    // This is used to hold error / rejection codes and explaination sent back
    // by a health fund.

    //
    public class VKREMERR
    {
        /// <summary>
        /// Description starts at 7, two bytes after Code ends at 5. It spans 201 bytes for lPrec
        /// 200, and Inactive then starts at 210.
        /// </summary>
        public List<stHdrOO4Ocol> VKREMERR_col { get; set; }
        public List<stHdrOO4Oindex> VKREMERR_idx { get; set; }
        public stHdrOO4Otbl VKREMERR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKREMERR_tab;
        }

        public VKREMERR()
        {
            //
            // Column Definitions
            //
            VKREMERR_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Code", siType = 96, lPrec = 4, lBegPos = 0, lEndPos = 5, lMaxLen = 5 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 200, lBegPos = 7, lEndPos = 208, lMaxLen = 201 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 210, lEndPos = 218, lMaxLen = 8 }
            };
            //
            // Index Definitions
            //
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // Code has lMaxLen 5, so lKeyLen is 7 (5 plus 2). That differs from the 10 used for
            // indexes on the eight-byte siType 2 columns in the other tables.
            idxs.Add(new stHdrOO4Oindex()
            {
                szTableName = "VKREMERR",
                siIdxId = 1,
                szName = "VKREMERR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 7,
                siColIdxId = new short[] { 1 }
            });
            VKREMERR_idx = idxs;

            // lRecSize 220 is Inactive's lEndPos of 218 plus 2. siPrimaryIdx 0 points at the only
            // index in the list.
            VKREMERR_tab = new stHdrOO4Otbl()
            {
                szTableName = "VKREMERR",
                siNumCol = 3,
                lRecSize = 220,
                lBufSize = 226,
                pColumn = VKREMERR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VKREMERR_idx
            };
        }
    }
}
