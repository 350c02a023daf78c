/*
 * Builds the BREAKT table definition, six columns keyed by a unique primary index on the first
 * one, and returns it as a header from GetTableDefn. It mixes three column kinds: 8-byte siType 2
 * values, a 31-byte siType 1 Description and a 2-byte siType 96 ProdType. All of them are laid out
 * with a two-byte gap after each column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class BREAKT
    {
        public List<stHdrOO4Ocol> BREAKT_col { get; set; }
        public List<stHdrOO4Oindex> BREAKT_idx { get; set; }
        public stHdrOO4Otbl BREAKT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BREAKT_tab;
        }
        public BREAKT()
        {
            this.BREAKT_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol()
            {
                // Offsets chain as lEndPos = lBegPos + lMaxLen, and the next lBegPos is lEndPos +
                // 2. Description runs from 10 to 41 (31 bytes), so ProdType spans 43 to 45 and
                // Minutes starts at 47. The siType 1 and siType 96 entries take lPrec + 1 bytes:
                // 30 becomes 31, and 1 becomes 2.
                siColId = 1,
                szName = "BreakT",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 10,
                lEndPos = 41,
                lMaxLen = 31
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "ProdType",
                siType = 96,
                lPrec = 1,
                lBegPos = 43,
                lEndPos = 45,
                lMaxLen = 2
            },
            new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Minutes",
                siType = 2,
                lPrec = 5,
                lBegPos = 47,
                lEndPos = 55,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "BeginMinutes",
                siType = 2,
                lPrec = 10,
                lBegPos = 57,
                lEndPos = 65,
                lMaxLen = 8
            },
             new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "EndMinutes",
                siType = 2,
                lPrec = 10,
                lBegPos = 67,
                lEndPos = 75,
                lMaxLen = 8
            } };
            List < stHdrOO4Oindex > tempvar = new List<stHdrOO4Oindex>();
            // Single-column primary key on BreakT. The column's 8 bytes plus 2 give lKeyLen 10.
            tempvar.Add(new stHdrOO4Oindex() {
                szTableName = "BREAKT",
                siIdxId = 1,
                szName = "BREAKT_PRIMARY",
                siPrimary =1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            this.BREAKT_idx = tempvar; 
            // lRecSize 77 is EndMinutes' lEndPos 75 plus 2. With one index, siPrimaryIdx is 0.
            // lBufSize 98 is a literal and cannot be worked out from these offsets.
            this.BREAKT_tab = new stHdrOO4Otbl() {
                szTableName = "BREAKT",
                siNumCol = 6,
                lRecSize = 77,
                lBufSize = 98,
                pColumn = this.BREAKT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.BREAKT_idx
            };
        }
        
    }
}
