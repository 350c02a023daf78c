/*
 * Sets up, from literals in its constructor, the definition of a table named ISETTINGOVR: four
 * columns, one primary unique index, and a table entry combining them, returned by GetTableDefn.
 */
#region using
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion using

namespace DbUpgradeUtils.dbCheck711
{
    public class ISETTINGOVR
    {
        #region properties
        public List<stHdrOO4Ocol> ISETTINGOVR_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGOVR_idx { get; set; }
        public stHdrOO4Otbl ISETTINGOVR_tab { get; set; }
        #endregion Properties

        #region methods
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGOVR_tab;
        }
        #endregion methods

        public ISETTINGOVR()
        {
            ISETTINGOVR_col =
            new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // Key and Value are siType 1 columns sized lPrec plus one. Key spans 10 to
                    // 266, and Value starts two bytes after Order ends (276 + 2 = 278) and runs
                    // 4001 bytes to 4279.
                    siColId = 1,
                    szName = "iSettingOvr",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "Key",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 268,
                    lEndPos = 276,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "Value",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 278,
                    lEndPos = 4279,
                    lMaxLen = 4001,
                }
            };

            // The index list is filled before ISETTINGOVR_tab is created, since the table entry
            // reads it through ISETTINGOVR_idx.
            List<stHdrOO4Oindex> lsttstHdrOO4Oindex = new List<stHdrOO4Oindex>();
            // Keyed on siColId 1, iSettingOvr, with lKeyLen 10 coming from the 8-byte column plus
            // 2.
            lsttstHdrOO4Oindex.Add(
               new stHdrOO4Oindex {
                   szTableName = "ISETTINGOVR",
                   siIdxId = 1,
                   szName = "ISETTINGOVR_PK",
                   siPrimary = 1,
                   siUnique = 1,
                   siFldsInKey = 1,
                   lKeyLen = 10,
                   siColIdxId = new short[] {
                         1,
                   }
               }
            );
            ISETTINGOVR_idx = lsttstHdrOO4Oindex;
            // lRecSize 4281 is 4279 plus 2. siNumCol 4 and siNumIdx 1 repeat the list counts and
            // need updating together with the lists. siPrimaryIdx 0 is the list position of
            // ISETTINGOVR_PK.
            ISETTINGOVR_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTINGOVR",
                siNumCol = 4,
                lRecSize = 4281,
                lBufSize = 4286,
                pColumn = ISETTINGOVR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGOVR_idx,
            };
        }
    }
}
