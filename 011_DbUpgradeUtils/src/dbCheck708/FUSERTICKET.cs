/*
 * Builds the three-column FUSERTICKET table definition with its single-column primary index,
 * created in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class FUSERTICKET
    {
        public List<stHdrOO4Ocol> FUSERTICKET_col { get; set; }
        public List<stHdrOO4Oindex> FUSERTICKET_idx { get; set; }
        public stHdrOO4Otbl FUSERTICKET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FUSERTICKET_tab;
        }

        public FUSERTICKET()
        {
            // Three 8-byte columns are laid end to end with 2-byte gaps: 0–8, 10–18 and 20–28.
            // Date is siType 12 and still takes 8 bytes.
            FUSERTICKET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The key is Id alone, so lKeyLen is 8 + 2 = 10, and siFldsInKey 1 matches the
            // one-entry siColIdxId.
            idxList.Add(new stHdrOO4Oindex() {
                szTableName = "FUSERTICKET",
                siIdxId = 1,
                szName = "FUSERTICKET_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 } });

FUSERTICKET_idx = idxList;

            // lRecSize 30 is Date's lEndPos 28 plus 2. The header shares the list objects the
            // properties hold, so it must be built after they are assigned.
            FUSERTICKET_tab = new stHdrOO4Otbl
            {
                szTableName = "FUSERTICKET",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = FUSERTICKET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FUSERTICKET_idx
            };
        }
    }
}
