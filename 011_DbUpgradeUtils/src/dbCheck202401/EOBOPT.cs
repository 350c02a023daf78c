/*
 * Builds the definition of a seven-column table keyed on its first column. The constructor fills
 * the column list, then the one-entry index list, then the table descriptor holding both, which
 * GetTableDefn returns unchanged.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EOBOPT
    {
        public List<stHdrOO4Ocol> EOBOPT_col { get; set; }

        public List<stHdrOO4Oindex> EOBOPT_idx { get; set; }

        public stHdrOO4Otbl EOBOPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBOPT_tab;
        }

        public EOBOPT()
        {
            // Five columns use type code 96 and take lPrec plus 1 bytes; PayeeIdCode, for
            // instance, has lPrec 15 and takes 16 bytes, from 0 to 16. The two siType 2 mode
            // columns take 8 bytes each despite lPrec 5.
            EOBOPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PayeeIdCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 2, szName = "EDIPmtCode", siType = 96, lPrec = 6, lBegPos = 18, lEndPos = 25, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "EDIEFTCode", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "EDIUnderPayMode", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "EDIOverPayMode", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "DefaultDBAdjust", siType = 96, lPrec = 6, lBegPos = 56, lEndPos = 63, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "DefaultCRAdjust", siType = 96, lPrec = 6, lBegPos = 65, lEndPos = 72, lMaxLen = 7 }
            };

            // The key column is 16 bytes wide, so lKeyLen is 16 + 2 = 18, unlike the 10 of an
            // 8-byte key.
            EOBOPT_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex { szTableName = "EOBOPT", siIdxId = 1, szName = "EOBOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } }
                }
            };

            // lRecSize 74 is DefaultCRAdjust's lEndPos 72 plus 2; siPrimaryIdx 0 is the index's
            // list position.
            EOBOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBOPT",
                siNumCol = 7,
                lRecSize = 74,
                lBufSize = 98,
                pColumn = EOBOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBOPT_idx
            };
        }
    }
}
