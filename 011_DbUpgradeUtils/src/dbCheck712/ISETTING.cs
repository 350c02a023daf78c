/*
 * Builds an in-memory description of the ISETTING table in its constructor: the layouts of seven
 * columns, two index definitions, and a table header that holds both lists and that GetTableDefn
 * hands back. The column list must be filled first and the index list second, because the header
 * takes both lists when it is created.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ISETTING
    {
        // Create a list of columns for this table. Values are szName, siType, Precision (max number of chars of data), lBegPos, lEndPos
        public List<stHdrOO4Ocol> ISETTING_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> ISETTING_idx
        {
            get; set;
        }

        public stHdrOO4Otbl ISETTING_tab
        {
            get; set;
        }

        /// <summary>
        /// Returns the header built by the constructor, unless ISETTING_tab has since been replaced
        /// through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTING_tab;
        }

        public ISETTING()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen. For the text columns lMaxLen is lPrec plus one, so Value ends at 298 +
            // 4001 = 4299 and Description starts at 4301. Widening a column means shifting every
            // later lBegPos and lEndPos.
            ISETTING_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol() { siColId=  1	, szName="iSetting" ,	siType=	 	2, lPrec=	5, lBegPos=	0, lEndPos=	8, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  2	, szName="Key" ,	siType=	       1, lPrec=	255, lBegPos=	10, lEndPos=	266, lMaxLen=	256 },
new stHdrOO4Ocol() { siColId=  3	, szName="SettingType" ,	siType=	 	2, lPrec=	5, lBegPos=	268, lEndPos=	276, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  4	, szName="iSettingGrp" ,	siType=	 	2, lPrec=	5, lBegPos=	278, lEndPos=	286, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  5	, szName="Priority" ,	siType=	    2, lPrec=	5, lBegPos=	288, lEndPos=     296, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  6	, szName="Value" ,	siType=	       1, lPrec=	4000, lBegPos=	298, lEndPos=	4299, lMaxLen=	4001 },
new stHdrOO4Ocol() { siColId=  7	, szName="Description" ,	siType=	       1, lPrec=	4000, lBegPos=	4301, lEndPos=	8302, lMaxLen=	4001 }
            };

            List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();

            temp.Add(new stHdrOO4Oindex() { szTableName = "ISETTING", siIdxId = 1, szName = "ISETTING_KEY_IDX", siPrimary = 0, siUnique = 0, siColIdxId = new short[1] { 0 }, siFldsInKey = 1, lKeyLen = 0 });
            // ISETTING_PK is second in this list, which is why the header below sets siPrimaryIdx
            // to 1.
            temp.Add(new stHdrOO4Oindex() { szTableName = "ISETTING", siIdxId = 2, szName = "ISETTING_PK", siPrimary = 1, siUnique = 1, siColIdxId = new short[1] { 1 }, siFldsInKey = 1, lKeyLen = 10 });

            ISETTING_idx = temp;

            // lRecSize 8304 is the last lEndPos, 8302, plus the two-byte gap. siNumCol and
            // siNumIdx must keep matching the list counts.
            ISETTING_tab = new stHdrOO4Otbl() { szTableName = "ISETTING", siNumCol = 7, lRecSize = 8304, lBufSize = 8322, pColumn = ISETTING_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = ISETTING_idx };
        } // End method

    }
}
