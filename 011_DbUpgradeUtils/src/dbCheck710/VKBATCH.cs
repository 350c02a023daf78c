/*
 * Describes the VKBATCH table: twenty columns, a non-unique index on Batch and a unique primary
 * index on the first column. The constructor fills the column list and the index list, then builds
 * the table entry from them, and GetTableDefn returns that entry. The entry and the two properties
 * share the same list objects, so a change to either list shows through both.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    public class VKBATCH
    {
        public List<stHdrOO4Ocol> VKBATCH_col { get; set; }
        public List<stHdrOO4Oindex> VKBATCH_idx { get; set; }
        public stHdrOO4Otbl VKBATCH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return VKBATCH_tab;
        }
        public VKBATCH()
        {
            // Each column's lMaxLen equals lEndPos minus lBegPos, and the next column starts two
            // bytes later. PmtFileName, with lPrec 255, spans 175 to 431 for a length of 256.
            // MZ302CONTENT is the one column whose lMaxLen of 484 does not follow from its lPrec
            // of 1, so its width is taken as written, and it pushes LoadAudit out to 919.
            VKBATCH_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol{ siColId = 1, szName = "VKBatch", siType = 2, lPrec = 10, 
			lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 2, szName = "Batch", siType = 96, 
			lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 }, new stHdrOO4Ocol{ siColId = 3, szName = "DateFrom", siType = 12, 
			lPrec = 1, lBegPos = 28, lEndPos = 36, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 4, szName = "DateTo", siType = 12, 
			lPrec = 1, lBegPos = 38, lEndPos = 46, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 5, szName = "Practice", siType = 2, 
			lPrec = 5, lBegPos = 48, lEndPos = 56, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 6, szName = "Insurance", siType = 96, 
			lPrec = 6, lBegPos = 58, lEndPos = 65, lMaxLen = 7 }, new stHdrOO4Ocol{ siColId = 7, szName = "Audit", siType = 2, 
			lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 8, szName = "BatchDate", siType = 12, 
			lPrec = 1, lBegPos = 77, lEndPos = 85, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 9, szName = "ClaimsTotal", siType = 2, 
			lPrec = 0, lBegPos = 87, lEndPos = 95, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 10, szName = "PmtGrantedAmt", siType = 2, 
			lPrec = 0, lBegPos = 97, lEndPos = 105, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 11, szName = "InsPaymentRef", siType = 1, 
			lPrec = 24, lBegPos = 107, lEndPos = 132, lMaxLen = 25 }, new stHdrOO4Ocol{ siColId = 12, szName = "PaymentDate", siType = 12, 
			lPrec = 1, lBegPos = 134, lEndPos = 142, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 13, szName = "BatchErrCd1", siType = 96, 
			lPrec = 4, lBegPos = 144, lEndPos = 149, lMaxLen = 5 }, new stHdrOO4Ocol{ siColId = 14, szName = "BatchErrCd2", siType = 96, 
			lPrec = 4, lBegPos = 151, lEndPos = 156, lMaxLen = 5 }, new stHdrOO4Ocol{ siColId = 15, szName = "BatchErrCd3", siType = 96, 
			lPrec = 4, lBegPos = 158, lEndPos = 163, lMaxLen = 5 }, new stHdrOO4Ocol{ siColId = 16, szName = "Status", siType = 2, 
			lPrec = 5, lBegPos = 165, lEndPos = 173, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 17, szName = "PmtFileName", siType = 1, 
			lPrec = 255, lBegPos = 175, lEndPos = 431, lMaxLen = 256 }, new stHdrOO4Ocol{ siColId = 18, szName = "MZ302CONTENT", siType = 112, 
			lPrec = 1, lBegPos = 433, lEndPos = 917, lMaxLen = 484 }, new stHdrOO4Ocol{ siColId = 19, szName = "LoadAudit", siType = 2, 
			lPrec = 10, lBegPos = 919, lEndPos = 927, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 20, szName = "ProcessAudit", siType = 2, 
			lPrec = 10, lBegPos = 929, lEndPos = 937, lMaxLen = 8 } };
            List<stHdrOO4Oindex> l_stHdrOO4Oindex = new List<stHdrOO4Oindex>();
            // Batch is siColId 2 with lMaxLen 16, so this non-unique key has an lKeyLen of 16 plus
            // two, which is 18.
            l_stHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "VKBATCH", siIdxId = 1, szName = "VKBATCH_BATCH", 
			siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[1] { 2 } });
            // This index is added second, so it sits at position 1 of the index list.
            l_stHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "VKBATCH", siIdxId = 2, szName = "VKBATCH_PRIMARY", 
			siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });
            VKBATCH_idx = l_stHdrOO4Oindex;
            // siPrimaryIdx 1 points at that second entry. lRecSize 939 is ProcessAudit's lEndPos
            // of 937 plus two, and the counts 20 and 2 match the two lists.
            VKBATCH_tab = new stHdrOO4Otbl{ szTableName = "VKBATCH", siNumCol = 20, lRecSize = 939, lBufSize = 1002, 
			pColumn = VKBATCH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = VKBATCH_idx };
        }
    }
}
