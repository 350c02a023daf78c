/*
 * Holds the fixed layout of the HOLDTIME table: six column entries, one primary-key index on the
 * first column, and a header tying them together. All three are built in the constructor, and the
 * header is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class HOLDTIME
    {
        #region variables
        public List<stHdrOO4Ocol> HOLDTIME_col { get; set; }
        public List<stHdrOO4Oindex> HOLDTIME_idx { get; set; }
        public stHdrOO4Otbl HOLDTIME_tab { get; set; }
        #endregion

        #region Functions
        /// <summary>
        /// Returns the header built by the constructor, the same instance on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return HOLDTIME_tab;
        }
        #endregion

        public HOLDTIME()
        {
             // The two siType 1 text entries take lPrec 30 plus one, so 31 bytes each, while the
             // others take 8. Each column starts two past the previous end, and the last ends at
             // 104.
             HOLDTIME_col = new List<stHdrOO4Ocol>()
        { 
            new stHdrOO4Ocol { siColId = 1, szName ="HoldTime", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 2, szName ="Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen =     31 }, 
            new stHdrOO4Ocol { siColId = 3, szName ="DisplayDesc", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen =     31 }, 
            new stHdrOO4Ocol { siColId = 4, szName ="Color", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 5, szName ="ReleaseDays", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen =      8 }, 
            new stHdrOO4Ocol { siColId = 6, szName ="ReleaseTime", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen =      8 }
           };
            var index = new List<stHdrOO4Oindex>();

// Primary and unique key on column 1, HoldTime. lKeyLen 10 equals its lPrec of 10.
index.Add( 
new stHdrOO4Oindex ()
{
szTableName = "HOLDTIME",
siIdxId = 1,
szName = "HOLDTIME_PRIMARY",
siPrimary = 1,
siUnique = 1,
siFldsInKey = 1,
lKeyLen     = 10,
siColIdxId = new short[]{1}
});
             // Must be set before the header below, whose pIndex reads this property.
             HOLDTIME_idx = index;
             // siNumCol 6 and siNumIdx 1 repeat the list sizes as literals. lRecSize 106 is the
             // last lEndPos of 104 plus 2.
             HOLDTIME_tab = new stHdrOO4Otbl()
            {
                     szTableName = "HOLDTIME", 
                     siNumCol = 6,
                     lRecSize = 106, 
                     lBufSize = 130, 
                     pColumn = HOLDTIME_col,
                     siNumIdx = 1 , 
                     siPrimaryIdx = 0,
                     pIndex = HOLDTIME_idx
             };
        }
    }

}
