/*
 * Describes a four-column table with three indexes as literal column, index and table records. The
 * table header, made last, points at the same column and index lists, so edits to either list show
 * through it.
 */
using System.Collections.Generic;
using System.Resources;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_LIVEDATA
    {
        public List<stHdrOO4Ocol> EF_LIVEDATA_col { get; set; }
        public List<stHdrOO4Oindex> EF_LIVEDATA_idx { get; set; }
        public stHdrOO4Otbl EF_LIVEDATA_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_LIVEDATA_tab;
        }

        public EF_LIVEDATA()
        {
// Id, LiveDataType and Audit share one type code and each spans eight bytes whatever their
// precision, while QuestionId spans lPrec + 1 = 33.
EF_LIVEDATA_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 2, szName = "QuestionId", siType = 96, lPrec = 32, lBegPos = 10, lEndPos = 43, lMaxLen = 33 }, new stHdrOO4Ocol { siColId = 3, szName = "LiveDataType", siType = 2, lPrec = 5, lBegPos = 45, lEndPos = 53, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 55, lEndPos = 63, lMaxLen = 8 } };
EF_LIVEDATA_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName = "EF_LIVEDATA", siIdxId = 1, szName = "EF_LIVEDATA_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{4} }, new stHdrOO4Oindex { szTableName = "EF_LIVEDATA", siIdxId = 2, szName = "EF_LIVEDATA_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} }, new stHdrOO4Oindex { szTableName = "EF_LIVEDATA", siIdxId = 3, szName = "EF_LIVEDATA_QTNKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2} } };
// Built after both lists, so pColumn and pIndex get the filled lists rather than null; lRecSize 65
// is the last end position, 63, plus two.
EF_LIVEDATA_tab = new stHdrOO4Otbl { szTableName = "EF_LIVEDATA", siNumCol = 4, lRecSize = 65, lBufSize = 74, pColumn = EF_LIVEDATA_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = EF_LIVEDATA_idx};
}

    }

}
