/*
 * Describes a four-column table with three indexes: a primary key on Id, a non-unique Type plus
 * Name key, and a unique index with no key columns. The constructor joins the column and index
 * lists to the header so GetTableDefn returns a complete definition.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Name spans 20 to 276 (lMaxLen 256) and CONTENT spans 278 to 762, so lRecSize is 764. A
    /// composite key adds lMaxLen plus 2 per column: Type gives 8 + 2 and Name gives 256 + 2, for
    /// lKeyLen 268. siNumIdx 3 matches the three entries in SYSBLOB_idx.
    /// </summary>
    public class SYSBLOB
    {
        //Column Defn
        public List<dbCheckShared.stHdrOO4Ocol> SYSBLOB_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10,  lBegPos = 0,  lEndPos =  8, lMaxLen =  8      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Name" , siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 278, lEndPos = 762, lMaxLen = 484 }
            };
        //Index Defn
        public List<dbCheckShared.stHdrOO4Oindex> SYSBLOB_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SYSBLOB", siIdxId = 1, szName = "SYSBLOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1} },
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SYSBLOB", siIdxId = 2, szName = "SYSBLOB_TYPENAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2,
                    lKeyLen = 268,
                    siColIdxId = new short[] { 2, 3} }, // Type + Name 
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SYSBLOB", siIdxId = 3, szName = "SYS_IL0000035183C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { } }
            };
        //Table Defn
        public dbCheckShared.stHdrOO4Otbl SYSBLOB_tab { get; set; } = new dbCheckShared.stHdrOO4Otbl {
            szTableName = "SYSBLOB",siNumCol = 4
            ,lRecSize = 764,lBufSize = 774
            ,pColumn = null,siNumIdx = 3
            ,siPrimaryIdx = 0,pIndex = null // Filled in the Constructor once pIndex has been constructed
        };
        /// <summary>
        /// siPrimaryIdx 0 points at SYSBLOB_PRIMARY, the first entry in the index list.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SYSBLOB_tab;
        }
        //Constructor to set the Indexes and Tables definitions
        public SYSBLOB()
        {
            // Both lists are shared with the header by reference, not copied.
            SYSBLOB_tab.pColumn = SYSBLOB_col;
            SYSBLOB_tab.pIndex = SYSBLOB_idx;
        }
    }
}
