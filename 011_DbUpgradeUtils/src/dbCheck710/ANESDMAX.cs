/*
 * Describes the ANESDMAX table as nine siType 2 columns and two indexes: a primary key on the id
 * and a non-unique key over AnesDrug, AgeFrom and AgeTo. These are joined in a header that
 * GetTableDefn returns. The header is built last because it stores references to the column and
 * index lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ANESDMAX
    {
        public List<stHdrOO4Ocol> ANESDMAX_col { get; set; }
        public List<stHdrOO4Oindex> ANESDMAX_idx { get; set; }
        public stHdrOO4Otbl ANESDMAX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESDMAX_tab;
        }

        public ANESDMAX()
        {
            ANESDMAX_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "AnesDMax", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "AnesDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "AgeFrom", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "AgeTo", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "MaxTotal", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "WarnPerc", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "ErrPerc", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "ErrIndiv", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
            // siColIdxId 2, 3, 4 names the key columns by siColId. Three 10-byte key columns give
            // an lKeyLen of 30.
            index.Add(new stHdrOO4Oindex() { szTableName = "ANESDMAX", siIdxId = 1, szName = "ANESDMAX_DRUGAGEFROMTOKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            index.Add(new stHdrOO4Oindex() { szTableName = "ANESDMAX", siIdxId = 2, szName = "ANESDMAX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            ANESDMAX_idx = index;
            // siPrimaryIdx 1 is the zero-based position of ANESDMAX_PRIMARY, which sorts after the
            // drug key by name. lRecSize 90 is AnesUnit's lEndPos, 88, plus 2.
            ANESDMAX_tab = new stHdrOO4Otbl() { szTableName = "ANESDMAX", siNumCol = 9, lRecSize = 90, lBufSize = 138, pColumn = ANESDMAX_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = ANESDMAX_idx };
        }
    }
}
