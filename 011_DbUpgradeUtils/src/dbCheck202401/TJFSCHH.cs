/*
 * Describes the fixed-width record layout of table TJFSCHH: seven column entries give each field's
 * id, type code, precision and byte span, one index lists its key columns by id, and the
 * constructor wraps both lists into a table header that GetTableDefn returns. Property
 * initializers fill both lists before the constructor body runs, so the header always points at
 * populated lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TJFSCHH
    {
        /// <summary>
        /// Each column takes lMaxLen bytes from lBegPos to lEndPos, followed by a two-byte gap, so
        /// the next column starts at lEndPos + 2. For example, FeeCode spans 10 to 16 (6 bytes) and
        /// Amount starts at 18.
        /// </summary>
        public List<stHdrOO4Ocol> TJFSCHH_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol {siColId=1, szName="TrojanId", siType=96, lPrec=7, lBegPos=0, lEndPos=8,lMaxLen=8},
            new stHdrOO4Ocol {siColId=2, szName="FeeCode", siType=1, lPrec=5, lBegPos=10, lEndPos=16,lMaxLen=6},
            new stHdrOO4Ocol {siColId=3, szName="Amount", siType=2, lPrec=10, lBegPos=18, lEndPos=26,lMaxLen=8},
            new stHdrOO4Ocol {siColId=4, szName="CovFlag", siType=2, lPrec=5, lBegPos=28, lEndPos=36,lMaxLen=8},
            new stHdrOO4Ocol {siColId=5, szName="Category", siType=96, lPrec=1, lBegPos=38, lEndPos=40,lMaxLen=2},
            new stHdrOO4Ocol {siColId=6, szName="Deleted", siType=2, lPrec=5, lBegPos=42, lEndPos=50,lMaxLen=8},
            new stHdrOO4Ocol {siColId=7, szName="ExpiredDate", siType=12, lPrec=1, lBegPos=52, lEndPos=60,lMaxLen=8},
        };
        public List<stHdrOO4Oindex> TJFSCHH_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            {
                new stHdrOO4Oindex {
                    szTableName="TJFSCHH", siIdxId=1, szName="TJFSCHH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=28,
                    siColIdxId = new short[] {1,2,7}
                }
            },
        };
        public stHdrOO4Otbl TJFSCHH_tab { get; set; }

        public TJFSCHH()
        {
            TJFSCHH_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFSCHH",
                siNumCol = 7,
                lRecSize = 62,
                lBufSize = 82,
                pColumn = TJFSCHH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TJFSCHH_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        { return TJFSCHH_tab; }
    }
}
