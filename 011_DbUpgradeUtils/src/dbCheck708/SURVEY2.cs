/*
 * Defines a seven-column table with a three-column non-unique index and a primary index on Auto.
 * The constructor joins the column and index lists to the header, so the header returned by
 * GetTableDefn carries both.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// The six type 2 columns each take lMaxLen 8 whatever lPrec says. Text has lPrec 127 and
    /// lMaxLen 128 and ends at 60 + 128 = 188, so lRecSize is 190. SURVEY2_Category's lKeyLen 30 is
    /// its three keyed columns at 8 + 2 each, and siColIdxId lists siColId values, not list
    /// positions.
    /// </summary>
    public class SURVEY2
    {
        //Column Defn
        public List<dbCheckShared.stHdrOO4Ocol> SURVEY2_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10,  lBegPos = 0,  lEndPos =  8, lMaxLen =  8      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Category", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "TopicId" , siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "QuestIndex", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Status", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Text", siType = 96, lPrec = 127, lBegPos = 60, lEndPos = 188, lMaxLen = 128 }
            };
        //Index Defn
        public List<dbCheckShared.stHdrOO4Oindex> SURVEY2_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SURVEY2", siIdxId = 1, szName = "SURVEY2_Category", siPrimary = 0, siUnique = 0, siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 2, 3, 4 } }, // Does not include Primary Key
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SURVEY2", siIdxId = 2, szName = "SURVEY2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1} } // Pk is Auto
            };
        //Table Defn
        public dbCheckShared.stHdrOO4Otbl SURVEY2_tab { get; set; } = new dbCheckShared.stHdrOO4Otbl {
            szTableName = "SURVEY2",siNumCol = 7
            ,lRecSize = 190,lBufSize = 222
            ,pColumn = null,siNumIdx = 2
            ,siPrimaryIdx = 1,pIndex = null // Filled in the Constructor once pIndex has been constructed
        };
        /// <summary>
        /// Returns the header. siPrimaryIdx 1 is SURVEY2_PRIMARY's zero-based place in SURVEY2_idx,
        /// so keep that value in step if the list is reordered.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SURVEY2_tab;
        }
        //Constructor to set the Indexes and Tables definitions
        public SURVEY2()
        {
            // Runs after the property initializers, so both lists already exist when they are
            // assigned here.
            SURVEY2_tab.pColumn = SURVEY2_col;
            SURVEY2_tab.pIndex = SURVEY2_idx;
        }
    }
}
