/*
 * Builds a hard-coded two-column definition of the PTLCONTENT table, with its two index records
 * and a header, for GetTableDefn to return.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTLCONTENT
    {
        public List<dbCheckShared.stHdrOO4Ocol> PTLCONTENT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PTLCONTENT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PTLCONTENT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTLCONTENT_tab;
        }
        public PTLCONTENT()
        {
            // CONTENT has siType 114 with lPrec 1 and a fixed lMaxLen of 484, so it spans 10 to
            // 494 and the header's lRecSize is 494 + 2 = 496.
            PTLCONTENT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtLetter", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "CONTENT", siType = 114, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484}
            };
            // The second index has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array, so code
            // walking key columns finds none for it.
            PTLCONTENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() { szTableName = "PTLCONTENT", siIdxId = 1, szName = "PTLETTER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new System.Int16[] {1}},
                new stHdrOO4Oindex() { szTableName = "PTLCONTENT", siIdxId = 2, szName = "SYS_IL0000035145C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new System.Int16[] {}}
            };
            // siPrimaryIdx is 0 because the primary index, keyed on PtLetter (column 1), is the
            // first entry of pIndex.
            PTLCONTENT_tab = new stHdrOO4Otbl() { szTableName = "PTLCONTENT", siNumCol = 2, lRecSize = 496, lBufSize = 502, pColumn = PTLCONTENT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTLCONTENT_idx };
        }
    }
}
