/*
 * Describes a seventeen-column table whose only index is the primary key on Id. The constructor
 * attaches the column and index lists to the header object that GetTableDefn hands out.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Every column is type 2 with lMaxLen 8, laid out in 10-byte steps: column n starts at (n − 1)
    /// × 10 and ends 8 bytes later. So DisciplineEnd, the 17th column, spans 160 to 168, and
    /// lRecSize is 170. siNumCol 17 matches the list count; keep the two equal when adding columns.
    /// </summary>
    public class SWIPE
    {
        //Column Defn
        public List<dbCheckShared.stHdrOO4Ocol> SWIPE_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10,  lBegPos = 0,  lEndPos =  8, lMaxLen =  8      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "NoOfTracks", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "UserIDTrack" , siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "UserIDStart", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "UserIDEnd", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "PasswordTrack", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "PasswordStart", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "PasswordEnd", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "EffectiveDateTrack", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "EffectiveDateStart", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "EffectiveDateEnd", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "ExpiryDateTrack", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "ExpiryDateStart", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "ExpiryDateEnd", siType = 2, lPrec = 5, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "DisciplineTrack", siType = 2, lPrec = 5, lBegPos = 140, lEndPos = 148, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "DisciplineStart", siType = 2, lPrec = 5, lBegPos = 150, lEndPos = 158, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "DisciplineEnd", siType = 2, lPrec = 5, lBegPos = 160, lEndPos = 168, lMaxLen = 8 }
            };
        //Index Defn
        public List<dbCheckShared.stHdrOO4Oindex> SWIPE_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SWIPE", siIdxId = 1, szName = "SWIPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1} }
            };
        //Table Defn
        public dbCheckShared.stHdrOO4Otbl SWIPE_tab { get; set; } = new dbCheckShared.stHdrOO4Otbl {
            szTableName = "SWIPE",siNumCol = 17
            ,lRecSize = 170,lBufSize = 266
            ,pColumn = null,siNumIdx = 1
            ,siPrimaryIdx = 0,pIndex = null // Filled in the Constructor once pIndex has been constructed
        };
        /// <summary>
        /// siPrimaryIdx is 0 because SWIPE_PRIMARY is the first and only index. Its lKeyLen 10 is
        /// Id's lMaxLen 8 plus 2.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            // The returned object is the same one held by SWIPE_tab, so changes made through it
            // show up in this instance.
            return SWIPE_tab;
        }
        //Constructor to set the Indexes and Tables definitions
        public SWIPE()
        {
            // Assigns the list reference, not a copy. Items added later to SWIPE_col also appear
            // through pColumn, but replacing the SWIPE_col property with a new list does not
            // update pColumn.
            SWIPE_tab.pColumn = SWIPE_col;
            // Without this line pIndex keeps the null from the initializer, even though siNumIdx
            // says 1.
            SWIPE_tab.pIndex = SWIPE_idx;
        }
    }
}
