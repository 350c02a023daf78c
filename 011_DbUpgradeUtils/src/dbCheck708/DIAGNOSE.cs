/*
 * Builds the DIAGNOSE table layout: five columns, a non-unique index on Complaint, and a unique
 * primary index on Auto, tied together by the table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class DIAGNOSE
    {
        public List<stHdrOO4Ocol> DIAGNOSE_col { get; set; }
        public List<stHdrOO4Oindex> DIAGNOSE_idx { get;set; }
        public stHdrOO4Otbl DIAGNOSE_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){return DIAGNOSE_tab;}
        public DIAGNOSE()
        {
            // Auto has lPrec 10 yet, like every siType 2 column here, spans only 8 bytes, 0 to 8.
            // Diag_Desc, at 256 bytes, takes most of the record.
            DIAGNOSE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 3, szName = "LineNum", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 4, szName = "Diag_Desc", siType = 96, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
				new stHdrOO4Ocol() { siColId = 5, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 288, lEndPos = 297, lMaxLen = 9 }
			};
			// List order matters: DIAGNOSE_COMPLAINT comes first, so the primary index sits at
			// position 1. Both lKeyLen values of 10 are an 8-byte column plus 2.
			DIAGNOSE_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex() { szTableName = "DIAGNOSE", siIdxId = 1, szName = "DIAGNOSE_COMPLAINT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
				new stHdrOO4Oindex() { szTableName = "DIAGNOSE", siIdxId = 2, szName = "DIAGNOSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
			};
			// lRecSize 299 is DiagCode's lEndPos, 297, plus 2. siPrimaryIdx 1 has to change if the
			// index list is reordered.
			DIAGNOSE_tab = new stHdrOO4Otbl() { szTableName = "DIAGNOSE", siNumCol = 5, lRecSize = 299, lBufSize = 314, pColumn = DIAGNOSE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DIAGNOSE_idx };
		}
    }
}
