/*
 * Defines the OBLOPT table layout as constant data: two short columns form a two-part primary key,
 * followed by a long Description column, all collected into the definition GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OBLOPT
    {
        public List<stHdrOO4Ocol> OBLOPT_col { get; set; }
        public List<stHdrOO4Oindex> OBLOPT_idx { get; set; }
        public stHdrOO4Otbl OBLOPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLOPT_tab;
        }

        public OBLOPT()
        {
            // Description is the widest column: lPrec 50 gives lMaxLen 51, running from 19 to 70,
            // so lRecSize is 70 + 2 = 72.
            OBLOPT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() // 0
                {
                    siColId = 1,
                    szName = "CompLevel",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() // 1
                {
                    siColId = 2,
                    szName = "Option",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() // 2
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 50,
                    lBegPos = 19,
                    lEndPos = 70,
                    lMaxLen = 51
                },
            };
            OBLOPT_idx = new List<stHdrOO4Oindex>();

            // Keys on CompLevel, then Option. siFldsInKey 2 matches the array length, and lKeyLen
            // 19 = (7+2) + (8+2). Description is left outside the key.
            OBLOPT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "OBLOPT",
                    siIdxId = 1,
                    szName = "OBLOPT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            );
            // lBufSize 82 and lRecSize 72 are both stored rather than computed. Widening a column
            // means updating its lEndPos, every following lBegPos and lEndPos, lRecSize and, for
            // key columns, lKeyLen, all by hand.
            OBLOPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBLOPT",
                siNumCol = 3,
                lRecSize = 72,
                lBufSize = 82,
                pColumn = OBLOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBLOPT_idx
            };

        }
    }
}
