/*
 * Describes a four-column table with a single primary index on Name. The constructor links the
 * column and index lists into the header, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Columns are packed with 2-byte gaps: Name 0 to 256, Value 258 to 1259, Type 1261 to 1269 and
    /// Description 1271 to 2272, giving lRecSize 2274. The primary key length comes from Name's
    /// lMaxLen of 256.
    /// </summary>
    public class SYSOPTS
    {
        //Column Defn
        public List<dbCheckShared.stHdrOO4Ocol> SYSOPTS_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Name", siType = 1, lPrec = 255,  lBegPos = 0,  lEndPos =  256, lMaxLen =  256     },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Value", siType = 1, lPrec = 1000, lBegPos = 258, lEndPos = 1259, lMaxLen = 1001      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Type" , siType = 2, lPrec = 5, lBegPos = 1261, lEndPos = 1269, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1271, lEndPos = 2272, lMaxLen = 1001 }
            };
        //Index Defn
        public List<dbCheckShared.stHdrOO4Oindex> SYSOPTS_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SYSOPTS", siIdxId = 1, szName = "SYSOPTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                    lKeyLen = 258,
                    siColIdxId = new short[] { 1 } } // Pls note, varchar is considered as [size of string + 2]
            };
        //Table Defn
        public dbCheckShared.stHdrOO4Otbl SYSOPTS_tab { get; set; } = new dbCheckShared.stHdrOO4Otbl {
            szTableName = "SYSOPTS",siNumCol = 4
            ,lRecSize = 2274,lBufSize = 2278
            ,pColumn = null,siNumIdx = 1
            ,siPrimaryIdx = 0,pIndex = null // Filled in the Constructor once pIndex has been constructed
        };
        /// <summary>
        /// siPrimaryIdx 0 names the only entry in SYSOPTS_idx.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SYSOPTS_tab;
        }
        //Constructor to set the Indexes and Tables definitions
        public SYSOPTS()
        {
            // Runs after the property initializers, so neither list is null when assigned.
            SYSOPTS_tab.pColumn = SYSOPTS_col;
            SYSOPTS_tab.pIndex = SYSOPTS_idx;
        }
    }
}
