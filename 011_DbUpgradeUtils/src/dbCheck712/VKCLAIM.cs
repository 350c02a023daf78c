/*
 * Defines the VKCLAIM table layout: ten columns, three indexes that name columns by their
 * one-based siColId, and a header combining the two lists with counts and sizes. The constructor
 * fills them in that order, and GetTableDefn returns the header as built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class VKCLAIM
    {
        public List<stHdrOO4Ocol> VKCLAIM_col { get; set; }
        public List<stHdrOO4Oindex> VKCLAIM_idx { get; set; }
        public stHdrOO4Otbl VKCLAIM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return VKCLAIM_tab;
        }

        public VKCLAIM()
        {
            VKCLAIM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "VKClaim", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "VKBatch", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "PatErrCd1", siType = 96, lPrec = 4, lBegPos = 70, lEndPos = 75, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 9, szName = "PatErrCd2", siType = 96, lPrec = 4, lBegPos = 77, lEndPos = 82, lMaxLen = 5 },
                new stHdrOO4Ocol { siColId = 10, szName = "PatErrCd3", siType = 96, lPrec = 4, lBegPos = 84, lEndPos = 89, lMaxLen = 5 }
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // Single-field, non-primary index on column 2 (VKBatch). Its lKeyLen of 10 equals that
            // column's lPrec.
            idx.Add(new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 1, szName = "VKCLAIM_BATCH", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            idx.Add(new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 2, szName = "VKCLAIM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Three-field key over columns 3, 4 and 5 (Type, Id, InsNumber), in that order.
            // siFldsInKey 3 matches the array length.
            idx.Add(new stHdrOO4Oindex { szTableName = "VKCLAIM", siIdxId = 3, szName = "VKCLAIM_TRX", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } });
            VKCLAIM_idx = idx;

            // siPrimaryIdx 1 selects the second list entry, VKCLAIM_PRIMARY, not the siIdxId
            // value. lRecSize 91 is the last lEndPos, 89, plus the two-byte gap.
            VKCLAIM_tab = new stHdrOO4Otbl
            {
                szTableName = "VKCLAIM",
                siNumCol = 10,
                lRecSize = 91,
                lBufSize = 130,
                pColumn = VKCLAIM_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = VKCLAIM_idx
            };
        }
    }
}
