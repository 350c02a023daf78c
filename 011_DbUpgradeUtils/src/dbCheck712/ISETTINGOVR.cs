/*
 * Describes the ISETTINGOVR table: the constructor builds four column layouts and one primary
 * index, then joins them in a table header that GetTableDefn returns. The header takes both lists,
 * so they are filled before it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ISETTINGOVR
    {
        // Create a list of columns for this table. Values are szName, siType, Precision (max number of chars of data), lBegPos, lEndPos
        public List<stHdrOO4Ocol> ISETTINGOVR_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> ISETTINGOVR_idx
        {
            get; set;
        }

        public stHdrOO4Otbl ISETTINGOVR_tab
        {
            get; set;
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGOVR_tab;
        }

        public ISETTINGOVR()
        {
            // Order starts at 268, two bytes past Key's end at 266. Value's lMaxLen of 4001 is its
            // lPrec plus one, so Value ends at 278 + 4001 = 4279.
            ISETTINGOVR_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol() { siColId=  1	, szName="iSettingOvr" ,	siType=	 	2, lPrec=	5, lBegPos=	0, lEndPos=	8, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  2	, szName="Key" ,	siType=	       1, lPrec=	255, lBegPos=	10, lEndPos=	266, lMaxLen=	256 },
new stHdrOO4Ocol() { siColId=  3	, szName="Order" ,	siType=	 	2, lPrec=	5, lBegPos=	268, lEndPos=	276, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  4	, szName="Value" ,	siType=	       1, lPrec=	4000, lBegPos=	278, lEndPos=	4279, lMaxLen=	4001 }
            };

            List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();

            // siColIdxId 1 lines up with siColId 1, iSettingOvr. Its 8-byte span plus the two-byte
            // gap gives lKeyLen 10.
            temp.Add(new stHdrOO4Oindex() { szTableName = "ISETTINGOVR", siIdxId = 1, szName = "ISETTINGOVR_PK", siPrimary = 1, siUnique = 1, siColIdxId = new short[1] { 1 }, siFldsInKey = 1, lKeyLen = 10 });

            ISETTINGOVR_idx = temp;

            // lRecSize 4281 is Value's lEndPos, 4279, plus two. siNumCol 4 and siNumIdx 1 repeat
            // the list counts.
            ISETTINGOVR_tab = new stHdrOO4Otbl() { szTableName = "ISETTINGOVR", siNumCol = 4, lRecSize = 4281, lBufSize = 4286, pColumn = ISETTINGOVR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ISETTINGOVR_idx };
        } // End method

    }
}
