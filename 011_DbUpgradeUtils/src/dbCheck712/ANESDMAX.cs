/*
 * Builds the ANESDMAX table definition in memory: nine numeric columns, a three-column lookup
 * index, a primary index, and a header joining them. The constructor must assign the column and
 * index lists before the header, which stores references to both.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class ANESDMAX
    {
        public List<stHdrOO4Ocol> ANESDMAX_col { get; set; }

        public List<stHdrOO4Oindex> ANESDMAX_idx { get; set; }

        public stHdrOO4Otbl ANESDMAX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ANESDMAX_tab; }

        public ANESDMAX()
        {
            // All nine columns are siType 2 with 8-byte lengths in ten-byte slots. lPrec is 10 for
            // most columns and 0 for MaxTotal and ErrIndiv.
            ANESDMAX_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "AnesDMax", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 2, szName = "AnesDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 3, szName = "AgeFrom", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 4, szName = "AgeTo", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 5, szName = "MaxTotal", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 6, szName = "WarnPerc", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 7, szName = "ErrPerc", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 8, szName = "ErrIndiv", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
				new stHdrOO4Ocol { siColId = 9, szName = "AnesUnit", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8}
			};
            List<stHdrOO4Oindex> stIndexes = new List<stHdrOO4Oindex>();
            // The key covers AnesDrug, AgeFrom and AgeTo (siColId 2 to 4), giving lKeyLen 30 at 10
            // per column.
            stIndexes.Add(new stHdrOO4Oindex() { szTableName = "ANESDMAX", siIdxId = 1, szName = "ANESDMAX_DRUGAGEFROMTOKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            // This index is listed second, so the header's siPrimaryIdx is 1.
            stIndexes.Add(new stHdrOO4Oindex() { szTableName = "ANESDMAX", siIdxId = 2, szName = "ANESDMAX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            ANESDMAX_idx = stIndexes;
            // lRecSize 90 is AnesUnit's lEndPos, 88, plus 2. pColumn and pIndex share the lists
            // assigned above.
            ANESDMAX_tab = new stHdrOO4Otbl
            {
                szTableName = "ANESDMAX",
                siNumCol = 9,
                lRecSize = 90,
                lBufSize = 138,
                pColumn = ANESDMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ANESDMAX_idx
            };
        }
    }
}
