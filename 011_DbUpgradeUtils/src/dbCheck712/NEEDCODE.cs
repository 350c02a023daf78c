/*
 * Builds a fixed description of the NEEDCODE record: two siType 96 text columns, one siType 2
 * column, and a primary index on NeedCode. The constructor fills the lists first, then the header
 * from them, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class NEEDCODE
    {
        public List<stHdrOO4Ocol> NEEDCODE_col { get; set; }
        public List<stHdrOO4Oindex> NEEDCODE_idx { get; set; }
        public stHdrOO4Otbl NEEDCODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return NEEDCODE_tab;
        }
        public NEEDCODE()
        {
            // siType 96 columns take lPrec + 1 bytes here, so NeedCode ends at 7 and Description
            // spans 9 to 40 (31 bytes).
            NEEDCODE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol () { siColId = 1,szName = "NeedCode",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7 },
                new stHdrOO4Ocol () { siColId = 2,szName = "Description",siType = 96,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31 },
                new stHdrOO4Ocol () { siColId = 3,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8 },
            };
            List<stHdrOO4Oindex> NEEDCODE_idx_sub = new List<stHdrOO4Oindex>();
            // lKeyLen is 9 here, unlike the 10 on the siType 2 keys in the other layouts, while
            // the key column NeedCode is 7 bytes long.
            NEEDCODE_idx_sub.Add(new stHdrOO4Oindex() { szTableName = "NEEDCODE",siIdxId = 1,szName = "NEEDCODE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[]{1}});
            NEEDCODE_idx = NEEDCODE_idx_sub;
            // lRecSize 52 is Inactive's lEndPos 50 plus two, and siPrimaryIdx 0 is
            // NEEDCODE_PRIMARY's position.
            NEEDCODE_tab = new stHdrOO4Otbl() { szTableName = "NEEDCODE",siNumCol = 3,lRecSize = 52,lBufSize = 58,pColumn = NEEDCODE_col ,siNumIdx = 1,siPrimaryIdx = 0,pIndex = NEEDCODE_idx};
        }

    }
}
