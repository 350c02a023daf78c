/*
 * Describes the two-column DIAGPROC table, whose only index is a primary key over both columns,
 * and exposes the assembled table descriptor through GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class DIAGPROC
    {
        public List<stHdrOO4Ocol> DIAGPROC_col { get; set; }
        public List<stHdrOO4Oindex> DIAGPROC_idx { get;set; }
        public stHdrOO4Otbl DIAGPROC_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn(){return DIAGPROC_tab;}
        public DIAGPROC()
        {
            DIAGPROC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9 },
				new stHdrOO4Ocol() { siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 11, lEndPos = 19, lMaxLen = 8 }
			};
			// Both columns form the key, in siColId order 1 then 2, so lKeyLen 21 is (9 + 2) + (8
			// + 2) and equals lRecSize.
			DIAGPROC_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex() { szTableName = "DIAGPROC", siIdxId = 1, szName = "DIAGPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 21, siColIdxId = new short[] { 1, 2 } }
			};
			// siPrimaryIdx 0 points at the only entry in pIndex.
			DIAGPROC_tab = new stHdrOO4Otbl() { szTableName = "DIAGPROC", siNumCol = 2, lRecSize = 21, lBufSize = 26, pColumn = DIAGPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DIAGPROC_idx };
		}
    }
}
