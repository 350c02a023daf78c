/*
 * Defines the CAREQUALITY_DOCPULL table as data: three stHdrOO4Ocol columns, a two-column primary
 * index, and a stHdrOO4Otbl that points at both lists. The constructor sets all of them up, and
 * GetTableDefn hands the table out.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
	public class CAREQUALITY_DOCPULL
	{
		public List<stHdrOO4Ocol> CAREQUALITY_DOCPULL_col { get; set; }
		public List<stHdrOO4Oindex> CAREQUALITY_DOCPULL_idx { get; set; }
		/// <summary>
		/// lRecSize 526 is LastPullDateTime's lEndPos of 524 plus two.
		/// </summary>
		public stHdrOO4Otbl CAREQUALITY_DOCPULL_tab { get; set; }


		public stHdrOO4Otbl GetTableDefn()
		{
			return (CAREQUALITY_DOCPULL_tab);
		}


		/// <summary>
		/// Assigns the columns and the index before the table, because the table stores both lists.
		/// </summary>
		public CAREQUALITY_DOCPULL()
		{
			// Populate Column Info
			
			CAREQUALITY_DOCPULL_col = new List<stHdrOO4Ocol> {
				new stHdrOO4Ocol { siColId=1, szName="RedoxPatientId", siType=1, lPrec=255, lBegPos=0, lEndPos=256, lMaxLen=256},
				new stHdrOO4Ocol { siColId=2, szName="OrganizationId", siType=1, lPrec=255, lBegPos=258, lEndPos=514, lMaxLen=256},
				new stHdrOO4Ocol { siColId=3, szName="LastPullDateTime", siType=12, lPrec=1, lBegPos=516, lEndPos=524, lMaxLen=8}			
				       };
			
			
			// Populate Index Info
			
			CAREQUALITY_DOCPULL_idx = new List<stHdrOO4Oindex>();
			
			// The key covers RedoxPatientId and OrganizationId, each with an lMaxLen of 256, so
			// lKeyLen is 258 + 258 = 516.
			CAREQUALITY_DOCPULL_idx.Add(new stHdrOO4Oindex{szTableName="CAREQUALITY_DOCPULL", siIdxId=1, szName="CAREQUALITY_DOCPULL_PK", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=516, siColIdxId= new short[] { 1,2 }});
			
			// Populate TABLE Info
			
			CAREQUALITY_DOCPULL_tab = new stHdrOO4Otbl{szTableName="CAREQUALITY_DOCPULL", siNumCol=3, lRecSize=526, lBufSize=530, pColumn=CAREQUALITY_DOCPULL_col, siNumIdx=1, siPrimaryIdx=0, pIndex=CAREQUALITY_DOCPULL_idx};
    }
	}
}
