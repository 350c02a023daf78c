/*
 * Describes the DIAGSYN table, which pairs a DiagCode with a Synonym text column. A unique primary
 * index covers both columns. The constructor builds the columns, the index and the table in that
 * order.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Dynamic;

namespace DbUpgradeUtils.dbCheck707
{
    public class DIAGSYN
    {
        public List<stHdrOO4Ocol> DIAGSYN_col { get; set; }
        public List<stHdrOO4Oindex> DIAGSYN_idx { get; set; }
        public stHdrOO4Otbl DIAGSYN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DIAGSYN_tab;
        }

        public DIAGSYN()
        {
            DIAGSYN_col = new List<stHdrOO4Ocol>();
            DIAGSYN_col.Add(new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "DiagCode",
                siType = 96,
                lPrec = 8,
                lBegPos = 0,
                lEndPos = 9,
                lMaxLen = 9
            });
            // This siType 1 column follows the plus-one rule: lPrec 100 gives lMaxLen 101,
            // spanning 11 to 112.
            DIAGSYN_col.Add(new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Synonym",
                siType = 1,
                lPrec = 100,
                lBegPos = 11,
                lEndPos = 112,
                lMaxLen = 101
            });

            DIAGSYN_idx = new List<stHdrOO4Oindex>();
            // Both columns form the key, so lKeyLen matches lRecSize: (9+2) + (101+2) = 114.
            DIAGSYN_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "DIAGSYN",
                siIdxId = 1,
                szName = "DIAGSYN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 114,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize 114 is Synonym's end (112) plus two.
            DIAGSYN_tab = new stHdrOO4Otbl()
            {
                szTableName = "DIAGSYN",
                siNumCol = 2,
                lRecSize = 114,
                lBufSize = 118,
                pColumn = DIAGSYN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DIAGSYN_idx
            };
        }
    }
}
