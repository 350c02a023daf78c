/*
 * The constructor describes the SETITEM table: three columns, a unique primary index on SetCode
 * plus StageCode, and a non-unique index on SetCode plus Order. A header over both lists ties them
 * together, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class SETITEM
    {
        public List<stHdrOO4Ocol> SETITEM_col { get; set; }

        public List<stHdrOO4Oindex> SETITEM_idx { get; set; }

        public stHdrOO4Otbl SETITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SETITEM_tab;
        }

        public SETITEM()
        {
  SETITEM_col = new List<stHdrOO4Ocol>{
new stHdrOO4Ocol{ siColId = 1, szName = "SetCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
new stHdrOO4Ocol{ siColId = 2, szName = "StageCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7},
new stHdrOO4Ocol{ siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8} };

 SETITEM_idx = new List<stHdrOO4Oindex>();
 // lKeyLen 18 is SetCode (7 + 2) plus StageCode (7 + 2).
 SETITEM_idx.Add(new stHdrOO4Oindex{ szTableName = "SETITEM", siIdxId = 1, szName = "SETITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } });
 // lKeyLen 19 is SetCode (7 + 2) plus Order (8 + 2). Both indexes lead with siColId 1.
 SETITEM_idx.Add(new stHdrOO4Oindex{ szTableName = "SETITEM", siIdxId = 2, szName = "SETITEM_SETITEMORDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 3 } });

 // lRecSize 28 is Order's lEndPos 26 plus 2. siNumIdx 2 matches the two entries in SETITEM_idx.
 SETITEM_tab = new stHdrOO4Otbl{ szTableName = "SETITEM", siNumCol = 3, lRecSize = 28, lBufSize = 34, pColumn = SETITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = SETITEM_idx };

        }
    }
}
