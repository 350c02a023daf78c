/*
 * Declares the MAINTRECENT table layout: two columns, a single-column unique primary key on User,
 * and a header tying them together, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class MAINTRECENT
    {
        public List<stHdrOO4Ocol> MAINTRECENT_col { get; set; }
        public List<stHdrOO4Oindex> MAINTRECENT_idx { get; set; }
        public stHdrOO4Otbl MAINTRECENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return MAINTRECENT_tab; }
        public MAINTRECENT()
        {
            // The siType 2 column gets lMaxLen 8 whatever its lPrec of 10, while the siType 1
            // column takes lPrec plus one, 256.
            MAINTRECENT_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 2, szName = "RecentActivityIds", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 }
            };

            List<stHdrOO4Oindex> ldxArr = new List<stHdrOO4Oindex>();
            ldxArr.Add(new stHdrOO4Oindex()
            {
                szTableName = "MAINTRECENT",
                siIdxId = 1,
                szName = "MAINTRECENT_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            MAINTRECENT_idx = ldxArr;

            // This has to follow the column and index lists it references; siNumCol and siNumIdx
            // are literals that match those list counts, and lRecSize 268 is the last lEndPos,
            // 266, plus two.
            MAINTRECENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MAINTRECENT",
                siNumCol = 2,
                lRecSize = 268,
                lBufSize = 270,
                pColumn = MAINTRECENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MAINTRECENT_idx
            };
        }
    }
}
