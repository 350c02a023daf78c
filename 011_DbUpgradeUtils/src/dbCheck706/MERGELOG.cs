/*
 * Describes the MERGELOG table as eight columns, three indexes and a header, all built in the
 * constructor. The header holds the same list objects as MERGELOG_col and MERGELOG_idx, and
 * GetTableDefn returns it as is. Column slots run end to end, each lMaxLen plus 2 positions long,
 * so lRecSize 1033 is the last lEndPos of 1031 plus 2.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class MERGELOG
    {
        /// <summary>
        /// The header's pColumn refers to this list object, so replacing the list after
        /// construction does not change what GetTableDefn reports.
        /// </summary>
        public List<stHdrOO4Ocol> MERGELOG_col { get; set; } = null;
        public List<stHdrOO4Oindex> MERGELOG_idx { get; set; } = null;
        public stHdrOO4Otbl MERGELOG_tab { get; set; } = null;

        /// <summary>
        /// Returns the header built by the constructor, and every call gets the same object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MERGELOG_tab;
        }

        public MERGELOG()
        {
            MERGELOG_col = new List<stHdrOO4Ocol>();
            MERGELOG_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)1,
                    szName = (String)"MergeLog",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
            );
            MERGELOG_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)2,
                    szName = (String)"BadPatient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            );
            MERGELOG_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)3,
                    szName = (String)"GoodPatient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            );
            // DateTime has siType 12 and lPrec 1 yet still takes an 8-long slot from 30 to 38.
            MERGELOG_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)4,
                    szName = (String)"DateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            );
            // TableName, with siType 96 and lPrec 8, gets lMaxLen 9, one more than lPrec. Its slot
            // therefore runs from 40 to 49, and RECORDID starts at 51.
            MERGELOG_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)5,
                    szName = (String)"TableName",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 40,
                    lEndPos = 49,
                    lMaxLen = 9
                }
            );
            // Both siType 112 columns carry lPrec 1 and a fixed lMaxLen of 484. RECORDID spans 51
            // to 535, and RECORDCONTENT spans 537 to 1021.
            MERGELOG_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)6,
                    szName = (String)"RECORDID",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 51,
                    lEndPos = 535,
                    lMaxLen = 484
                }
            );
            MERGELOG_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)7,
                    szName = (String)"RECORDCONTENT",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 537,
                    lEndPos = 1021,
                    lMaxLen = 484
                }
            );
            MERGELOG_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)8,
                    szName = (String)"Action",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1023,
                    lEndPos = 1031,
                    lMaxLen = 8
                }
            );

            MERGELOG_idx = new List<stHdrOO4Oindex>();
            // The key is MergeLog alone, so lKeyLen is 8 + 2 = 10.
            MERGELOG_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MERGELOG",
                    siIdxId = 1,
                    szName = "MERGELOG_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // This entry and the next list no key columns, so siFldsInKey and lKeyLen are both 0.
            // Each is marked unique but not primary.
            MERGELOG_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MERGELOG",
                    siIdxId = 2,
                    szName = "SYS_IL0000035223C00006$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            );
            MERGELOG_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MERGELOG",
                    siIdxId = 3,
                    szName = "SYS_IL0000035223C00007$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            );

            // siPrimaryIdx 0 is the zero-based position of MERGELOG_PRIMARY, the first entry
            // added. siNumCol 8 and siNumIdx 3 are written out rather than counted from the lists,
            // so they must be changed along with them.
            MERGELOG_tab = new stHdrOO4Otbl()
            {
                szTableName = "MERGELOG",
                siNumCol = 8,
                lRecSize = 1033,
                lBufSize = 1058,
                pColumn = MERGELOG_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = MERGELOG_idx
            };


        }
    }
}
