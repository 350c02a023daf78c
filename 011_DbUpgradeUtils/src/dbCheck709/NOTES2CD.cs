/*
 * Constructs the fixed layout of the NOTES2CD table: three eight-byte columns at 0, 10 and 20, one
 * primary index, and a header that GetTableDefn returns and that refers to both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class NOTES2CD
    {   
        public List<stHdrOO4Ocol> NOTES2CD_col { get; set; }
        public List<stHdrOO4Oindex> NOTES2CD_idx { get; set; }
        public stHdrOO4Otbl NOTES2CD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTES2CD_tab;
        }
        public NOTES2CD()
        {
            NOTES2CD_col = new List<stHdrOO4Ocol>
            { new stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 } };

            List<stHdrOO4Oindex> pNOTES2CD_idx = new List<stHdrOO4Oindex>();

            // The unique primary key joins Auto and Item, named by siColId 1 and 3; lKeyLen 20 is
            // 10 per column.
            pNOTES2CD_idx.Add(new stHdrOO4Oindex { szTableName = "NOTES2CD", siIdxId = 1, szName = "NOTES2CD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[2] { 1, 3 } });

            NOTES2CD_idx = pNOTES2CD_idx;
            // siPrimaryIdx 0 is the position of the only index in the list, and lRecSize 30 is
            // Item's lEndPos 28 plus 2.
            NOTES2CD_tab = new stHdrOO4Otbl { szTableName = "NOTES2CD", siNumCol = 3, lRecSize = 30, lBufSize = 34, pColumn = NOTES2CD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = NOTES2CD_idx };
        }
    }
}
