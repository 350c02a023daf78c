/*
 * Builds the static description of the IDEALIT table: two TEXT columns, both of which form its
 * primary key. The constructor fills the lists before the table descriptor, which keeps references
 * to them and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class IDEALIT
    {
        public List<stHdrOO4Ocol> IDEALIT_col { get; set; }
        public List<stHdrOO4Oindex> IDEALIT_idx { get; set; }
        public stHdrOO4Otbl IDEALIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALIT_tab;
        }
        public IDEALIT()
        {
            IDEALIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // TEXT width is lPrec plus 1. IdealTmp (6 + 1 = 7) spans 0–7, and ApptCode
                    // starts at 7 + 2 = 9 and spans 9–25. IdealTmp has the same type, lPrec and
                    // width as the key column of IDEALTMP.
                    siColId = 1,
                    szName = "IdealTmp",
                    siType = 96, //TEXT
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ApptCode",
                    siType = 96, //TEXT
                    lPrec = 15,
                    lBegPos = 9,
                    lEndPos = 25,
                    lMaxLen = 16
                }
            };
            IDEALIT_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex
                    {
                        // The key length is (7 + 2) + (16 + 2) = 27. That equals lRecSize, 25 + 2.
                        szTableName = "IDEALIT",
                        siIdxId = 1,
                        szName = "IDEALIT_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 27,
                        siColIdxId = new []{ (short)1, (short)2 }
                    }
                }
            };
            IDEALIT_tab = new stHdrOO4Otbl
            {
                szTableName = "IDEALIT",
                siNumCol = 2,
                lRecSize = 27,
                lBufSize = 30,
                pColumn = IDEALIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEALIT_idx
            };
        }
    }
}
