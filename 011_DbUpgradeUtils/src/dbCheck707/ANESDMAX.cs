/*
 * Describes the ANESDMAX table: nine 8-byte columns and two indexes, both linked into the header
 * that GetTableDefn returns. Everything is built once in the constructor. Its AnesDrug column
 * shares its name with the primary key column of the ANESDRUG table.
 */
using System.Web;
using System.Collections.Generic;
using System.Data.SqlClient;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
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
            // Every column is siType 2 with lMaxLen 8, so column n begins at 10 × (n − 1).
            // AnesUnit, the ninth, therefore begins at 80 and ends at 88.
            ANESDMAX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,szName = "AnesDMax",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2,szName = "AnesDrug",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3,szName = "AgeFrom",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4,szName = "AgeTo",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5,szName = "MaxTotal",siType = 2,lPrec = 0,lBegPos = 40,lEndPos = 48,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6,szName = "WarnPerc",siType = 2,lPrec = 10,lBegPos = 50,lEndPos = 58,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7,szName = "ErrPerc",siType = 2,lPrec = 10,lBegPos = 60,lEndPos = 68,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8,szName = "ErrIndiv",siType = 2,lPrec = 0,lBegPos = 70,lEndPos = 78,lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9,szName = "AnesUnit",siType = 2,lPrec = 10,lBegPos = 80,lEndPos = 88,lMaxLen = 8},
            };

            var tmpidx = new List<stHdrOO4Oindex>();

            // This is a non-unique three-field key on AnesDrug, AgeFrom and AgeTo (siColId 2, 3,
            // 4), so lKeyLen is 3 × 10 = 30.
            tmpidx.Add(new stHdrOO4Oindex {szTableName = "ANESDMAX",siIdxId = 1,szName = "ANESDMAX_DRUGAGEFROMTOKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 3,lKeyLen = 30,siColIdxId = new short[] { 2, 3, 4 }});
            // The unique primary key is the single AnesDMax column, and as the second entry it
            // matches siPrimaryIdx 1.
            tmpidx.Add(new stHdrOO4Oindex {szTableName = "ANESDMAX",siIdxId = 2,szName = "ANESDMAX_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] { 1 }});
        ANESDMAX_idx = tmpidx;

            // lRecSize 90 is the last lEndPos of 88 plus 2. The column count, lRecSize and
            // lBufSize are the same as ALLOCATE's.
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
