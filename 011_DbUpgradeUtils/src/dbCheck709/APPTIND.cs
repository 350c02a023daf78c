/*
 * Builds, when an instance is created, the layout of the APPTIND table: six column descriptors,
 * one primary index and a header that references both lists. The header is returned by
 * GetTableDefn, and the layout follows the same span and key-length rules as APPTHIS.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class APPTIND
    {
        public List<stHdrOO4Ocol> APPTIND_col
        { get; set; }
        public List<stHdrOO4Oindex> APPTIND_idx
        { get; set; }
        public stHdrOO4Otbl APPTIND_tab
        { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTIND_tab;
        }
        public APPTIND()
        {
            // Description is a T_STRING with lPrec 30, so it takes lMaxLen 31 and spans 9 to 40;
            // the next column starts 2 positions later, at 42.
            APPTIND_col = new List<stHdrOO4Ocol> {

            new stHdrOO4Ocol(){siColId = 1,szName = "ApptInd",siType = ddlenmenDataTypes.STRING,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
            new stHdrOO4Ocol(){siColId = 2,szName = "Description",siType = ddlenmenDataTypes.T_STRING,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31},
            new stHdrOO4Ocol(){siColId = 3,szName = "FunctionName",siType = ddlenmenDataTypes.T_STRING,lPrec = 50,lBegPos = 42,lEndPos = 93,lMaxLen = 51},
            new stHdrOO4Ocol(){siColId = 4,szName = "Color",siType = ddlenmenDataTypes.LONG,lPrec = 10,lBegPos = 95,lEndPos = 103,lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 5,szName = "ForTodayOnly",siType = ddlenmenDataTypes.LONG,lPrec = 5,lBegPos = 105,lEndPos = 113,lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 6,szName = "Active",siType = ddlenmenDataTypes.LONG,lPrec = 5,lBegPos = 115,lEndPos = 123,lMaxLen = 8}
};
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The key is siColId 1 alone, a STRING with lMaxLen 7, so lKeyLen is 7 + 2 = 9.
            idxList.Add(new stHdrOO4Oindex() { szTableName = "APPTIND", siIdxId = 1, szName = "APPTIND_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            APPTIND_idx = idxList;
            // lRecSize 125 is the last lEndPos 123 plus 2, and siPrimaryIdx 0 is the zero-based
            // position of the only index.
            APPTIND_tab = new stHdrOO4Otbl() { szTableName = "APPTIND", siNumCol = 6, lRecSize = 125, lBufSize = 146, pColumn = APPTIND_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = APPTIND_idx };
        }
    }
}
