/*
 * Builds, when an instance is created, the layout of the APPTINIT table: five column descriptors,
 * one two-field primary index and a header that references both lists. The header is returned by
 * GetTableDefn, and the spans follow the rule lEndPos = lBegPos + lMaxLen with 2 positions between
 * columns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class APPTINIT
    {
        public List<stHdrOO4Ocol> APPTINIT_col
        { get; set; }
        public List<stHdrOO4Oindex> APPTINIT_idx
        { get; set; }
        public stHdrOO4Otbl APPTINIT_tab
        { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTINIT_tab;
        }
        public APPTINIT()
        {
            // Symbol is a STRING with lPrec 1, so it takes lMaxLen 2 and spans 72 to 74.
            APPTINIT_col = new List<stHdrOO4Ocol> {

            new stHdrOO4Ocol(){siColId = 1,szName = "ApptInd",siType = ddlenmenDataTypes.STRING,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
            new stHdrOO4Ocol(){siColId = 2,szName = "Value",siType = ddlenmenDataTypes.LONG,lPrec = 5,lBegPos = 9,lEndPos = 17,lMaxLen = 8},
            new stHdrOO4Ocol(){siColId = 3,szName = "Description",siType = ddlenmenDataTypes.T_STRING,lPrec = 50,lBegPos = 19,lEndPos = 70,lMaxLen = 51},
            new stHdrOO4Ocol(){siColId = 4,szName = "Symbol",siType = ddlenmenDataTypes.STRING,lPrec = 1,lBegPos = 72,lEndPos = 74,lMaxLen = 2},
            new stHdrOO4Ocol(){siColId = 5,szName = "Inverted",siType = ddlenmenDataTypes.LONG,lPrec = 5,lBegPos = 76,lEndPos = 84,lMaxLen = 8}
};
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // siFldsInKey 2 matches the two siColIdxId entries. lKeyLen sums each key column's
            // lMaxLen plus 2: (7 + 2) + (8 + 2) = 19.
            idxList.Add(new stHdrOO4Oindex() { szTableName = "APPTINIT", siIdxId = 1, szName = "APPTINIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            APPTINIT_idx = idxList;
            // lRecSize 86 is the last lEndPos 84 plus 2, and siPrimaryIdx 0 points at the only
            // index.
            APPTINIT_tab = new stHdrOO4Otbl() { szTableName = "APPTINIT", siNumCol = 5, lRecSize = 86, lBufSize = 98, pColumn = APPTINIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = APPTINIT_idx };
        }
    }
}
