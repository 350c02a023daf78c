/*
 * Describes the ten-column VKCLAIM table with three indexes: a non-unique one on VKBatch, the
 * unique primary one on VKClaim, and a non-unique one over three columns. The constructor builds
 * the columns, then the indexes, then the table entry that GetTableDefn returns. The entry refers
 * to the same lists held in the properties.
 */
using System.Collections.Generic;
using System;

namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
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
            // Offsets advance in steps of ten for the eight-byte columns (0, 10, 20 and so on up
            // to Date at 60). They advance in steps of seven for the five-byte error-code columns
            // (70, 77, 84). Each column leaves a two-byte gap after its lEndPos.
            VKCLAIM_col = new List<stHdrOO4Ocol>{ new stHdrOO4Ocol{ siColId = 1, szName = "VKClaim", siType = 2, lPrec = 10, 
			lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 2, szName = "VKBatch", siType = 2, 
			lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 3, szName = "Type", siType = 2, 
			lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 4, szName = "Id", siType = 2, 
			lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 5, szName = "InsNumber", siType = 2, 
			lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 6, szName = "Patient", siType = 2, 
			lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 7, szName = "Date", siType = 12, 
			lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }, new stHdrOO4Ocol{ siColId = 8, szName = "PatErrCd1", siType = 96, 
			lPrec = 4, lBegPos = 70, lEndPos = 75, lMaxLen = 5 }, new stHdrOO4Ocol{ siColId = 9, szName = "PatErrCd2", siType = 96, 
			lPrec = 4, lBegPos = 77, lEndPos = 82, lMaxLen = 5 }, new stHdrOO4Ocol{ siColId = 10, szName = "PatErrCd3", siType = 96, 
			lPrec = 4, lBegPos = 84, lEndPos = 89, lMaxLen = 5 } };
            List<stHdrOO4Oindex> l_stHdrOO4Oindex = new List<stHdrOO4Oindex>();
            // The 2 in siColIdxId matches the siColId of VKBatch. Its lMaxLen of 8 plus two gives
            // an lKeyLen of 10.
            l_stHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "VKCLAIM", siIdxId = 1, szName = "VKCLAIM_BATCH", 
			siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 2 } });
            l_stHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "VKCLAIM", siIdxId = 2, szName = "VKCLAIM_PRIMARY", 
			siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1] { 1 } });
            // The key lists Type, Id and InsNumber in that order. Each has lMaxLen 8, so lKeyLen
            // is 3 × (8 + 2) = 30.
            l_stHdrOO4Oindex.Add(new stHdrOO4Oindex{ szTableName = "VKCLAIM", siIdxId = 3, szName = "VKCLAIM_TRX", 
			siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[3] { 3, 4, 5 } });
            VKCLAIM_idx = l_stHdrOO4Oindex;
            // siPrimaryIdx 1 selects VKCLAIM_PRIMARY, the second index added. lRecSize 91 is
            // PatErrCd3's lEndPos of 89 plus two.
            VKCLAIM_tab = new stHdrOO4Otbl{ szTableName = "VKCLAIM", siNumCol = 10, lRecSize = 91, lBufSize = 130, 
			pColumn = VKCLAIM_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = VKCLAIM_idx };
        }
    }
}
