/*
 * Builds a fixed in-memory description of the FEESCHED table: three columns with byte offsets
 * inside one record, a single primary index, and a header that ties both lists together and is
 * returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class FEESCHED
    {
        public List<dbCheckShared.stHdrOO4Ocol> FEESCHED_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FEESCHED_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FEESCHED_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FEESCHED_tab;
        }
        public FEESCHED()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos = lBegPos +
            // lMaxLen; Description begins at 7 + 2 = 9 and ends at 9 + 31 = 40.
            FEESCHED_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };
            FEESCHED_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            FEESCHED_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FEESCHED", siIdxId = 1, szName = "FEESCHED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            // lRecSize is the last lEndPos plus two, 50 + 2 = 52.
            FEESCHED_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "FEESCHED", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = FEESCHED_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FEESCHED_idx };
        }
    }
}
