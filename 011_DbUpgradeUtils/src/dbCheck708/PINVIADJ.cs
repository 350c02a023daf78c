/*
 * Builds a fixed layout of the PINVIADJ table. It has six columns, all siType 2, and one primary
 * index whose key spans three columns. The constructor then builds a header that references both
 * lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class PINVIADJ
    {
		#region columns
		public List<stHdrOO4Ocol> PINVIADJ_col { set; get; }
		public List<stHdrOO4Oindex> PINVIADJ_idx { set; get; }
		public stHdrOO4Otbl PINVIADJ_tab { set; get; }
		#endregion

		public stHdrOO4Otbl GetTableDefn()
		{
			return PINVIADJ_tab;
		}

		public PINVIADJ()
        {
			// Every column here takes lMaxLen 8, even Amount with lPrec 0. Each one therefore ends
			// 8 bytes after it begins and is followed by a two-byte gap, which gives begin offsets
			// of 0, 10, 20, 30, 40 and 50.
			PINVIADJ_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1, szName="TrtId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 }
				,new stHdrOO4Ocol() {siColId=2, szName="TrtTreatment", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 }
				,new stHdrOO4Ocol() {siColId=3, szName="AdjId", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 }
				,new stHdrOO4Ocol() {siColId=4, szName="AdjTreatment", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 }
				,new stHdrOO4Ocol() {siColId=5, szName="Amount", siType=2, lPrec=0, lBegPos=40, lEndPos=48, lMaxLen=8 }
				,new stHdrOO4Ocol() {siColId=6, szName="IsInvoiced", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8 }
			};

			// The composite key covers siColId 1, 2 and 3, so lKeyLen is 3 × (8 + 2) = 30, and
			// siFldsInKey has to equal the array length. AdjTreatment and the later columns are
			// not part of the key.
			PINVIADJ_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName= "PINVIADJ", siIdxId=1, szName="PINVIADJ_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen= 30, siColIdxId = new short[] { 1, 2, 3 } }
			};

			// lRecSize 60 is IsInvoiced's lEndPos (58) plus 2.
			PINVIADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "PINVIADJ",
                siNumCol = 6
				,
				lRecSize = 60
				,
				lBufSize = 90
				,
				pColumn = PINVIADJ_col

				,
				siNumIdx = 1
				,
				siPrimaryIdx = 0

				,
				pIndex = PINVIADJ_idx
            };
        }
    }
}
