/*
 * Describes the PROCFEE table's fixed layout in the same way as the other table classes here: six
 * columns with type codes and byte spans, three indexes and a header. The constructor builds them
 * in that order, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PROCFEE
    {
        public  List<stHdrOO4Ocol>PROCFEE_col { get; set; }
        public  List<stHdrOO4Oindex> PROCFEE_idx { get; set; }
        public stHdrOO4Otbl PROCFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCFEE_tab;
        }

        public PROCFEE()
        {
            // Spans keep the 2-byte gap between columns. The one siType 96 column that differs
            // from the rest, Fee, has lPrec 6, so its width is 7.
            PROCFEE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 3, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "ICharge", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "InProcAmount", siType = 2, lPrec = 0, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "FeeDates", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // Fee is 7 bytes wide, so the key length is 7 + 2 = 9.
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCFEE", siIdxId = 1, szName = "PROCFEE_FEE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 2 } });
            // The primary key puts FeeDates before Procedure. Both are 8 bytes wide, giving 10 +
            // 10 = 20.
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCFEE", siIdxId = 2, szName = "PROCFEE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 6, 1 } });
            // Procedure (8) and Fee (7) give 10 + 9 = 19.
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCFEE", siIdxId = 3, szName = "PROCFEE_PROCEDUREFEE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            PROCFEE_idx = idx;

            // lRecSize 59 is FeeDates' lEndPos 57 plus 2. siPrimaryIdx 1 points to the second list
            // entry, PROCFEE_PRIMARY, whose siIdxId is 2.
            PROCFEE_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCFEE",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 82,
                pColumn = PROCFEE_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PROCFEE_idx
            };
        }
    }
}
