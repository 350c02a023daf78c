/*
 * Builds, in the constructor, a fixed description of the PTGENDER table: eight column entries with
 * byte offsets, one primary index, and a table record that points at both lists. GetTableDefn
 * hands back that table record, from which the columns and the index are reached through pColumn
 * and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTGENDER
    {
        public List<stHdrOO4Ocol> PTGENDER_col { get; set; }
        public List<stHdrOO4Oindex> PTGENDER_idx { get; set; }
        public stHdrOO4Otbl PTGENDER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => PTGENDER_tab;

        public PTGENDER()
        {

            // Each entry spans lMaxLen bytes from lBegPos to lEndPos, and the next one starts two
            // bytes later. For example, PtSOther runs from 20 to 276 (20 + 256), so PtSDeclined
            // begins at 278. Changing one width means shifting every later offset and lRecSize.
            PTGENDER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtSexOrient", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PtSOther", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "PtSDeclined", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "PtGenderId", siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "PtGOther", siType = 1, lPrec = 255, lBegPos = 298, lEndPos = 554, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7, szName = "PtGDeclined", siType = 2, lPrec = 5, lBegPos = 556, lEndPos = 564, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 566, lEndPos = 574, lMaxLen = 8 }
            };


            // lKeyLen is 10 because the only key column, siColId 1, has lPrec 10.
            PTGENDER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTGENDER", siIdxId = 1, szName = "PTGENDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} }
            };


            // lRecSize is the last lEndPos plus two (574 + 2 = 576). siPrimaryIdx 0 is the
            // zero-based position of the primary entry in the index list.
            PTGENDER_tab = new stHdrOO4Otbl
            {
                szTableName = "PTGENDER",
                siNumCol = 8,
                lRecSize = 576,
                lBufSize = 602,
                pColumn = PTGENDER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTGENDER_idx
            };
        }
    }
}
