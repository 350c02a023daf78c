/*
 * Builds the fixed layout description of the NEEDCODE table, made of three columns, one primary
 * index on NeedCode and a header that references both lists. The constructor fills the lists
 * before creating the header. GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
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
            NEEDCODE_col = new List<stHdrOO4Ocol>();
            // NeedCode and Description are siType 96 columns whose lMaxLen is lPrec + 1 (6 + 1 = 7
            // and 30 + 1 = 31). Description starts at 9, two bytes past NeedCode's lEndPos of 7.
            NEEDCODE_col.AddRange(new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            });
            NEEDCODE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is NeedCode's lMaxLen 7 plus the two-byte gap, so this key is shorter than
            // the 10 used where the key column is 8 bytes.
            NEEDCODE_idx.AddRange(new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName =  "NEEDCODE", siIdxId = 1, szName = "NEEDCODE_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
                }
            });
            // lRecSize 52 is Inactive's lEndPos 50 plus 2, and siPrimaryIdx 0 is the position of
            // NEEDCODE_PRIMARY in NEEDCODE_idx.
            NEEDCODE_tab = new stHdrOO4Otbl()
            {
                szTableName = "NEEDCODE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = NEEDCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = NEEDCODE_idx
            };
        }
    }
}
