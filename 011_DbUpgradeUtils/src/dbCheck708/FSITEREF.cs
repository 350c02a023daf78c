/*
 * Builds the FSITEREF table definition as three column records, one primary index and a header,
 * created in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class FSITEREF
    {
        public List<stHdrOO4Ocol> FSITEREF_col { get; set; }
        public List<stHdrOO4Oindex> FSITEREF_idx { get; set; }
        public stHdrOO4Otbl FSITEREF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FSITEREF_tab;
        }

        public FSITEREF()
        {
            FSITEREF_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 2, szName = "Value", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
new stHdrOO4Ocol() { siColId = 3, szName = "Country", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 }
            };

List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The key skips Value: siColIdxId {1, 3} picks Id and Country, so lKeyLen is (8 + 2) +
            // (31 + 2) = 43 rather than a contiguous span from offset 0.
            idxList.Add(new stHdrOO4Oindex() {
                szTableName = "FSITEREF",
                siIdxId = 1,
                szName = "FSITEREF_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 43,
                siColIdxId = new short[] { 1, 3 } });

FSITEREF_idx = idxList;

            // lRecSize 76 is Country's lEndPos 74 plus 2. pColumn and pIndex share the list
            // objects held by the properties, so items added to those lists appear here too, but
            // assigning a new list to a property does not.
            FSITEREF_tab = new stHdrOO4Otbl
            {
                szTableName = "FSITEREF",
                siNumCol = 3,
                lRecSize = 76,
                lBufSize = 82,
                pColumn = FSITEREF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FSITEREF_idx
            };
        }
    }
}
