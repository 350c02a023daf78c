/*
 * Builds the STNCLEXC table definition in its constructor: three columns, a unique primary index
 * on the first two, and a header that references both lists for GetTableDefn to return.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
	public class STNCLEXC
	{
		public List<stHdrOO4Ocol> STNCLEXC_col { get; set; }
		public List<stHdrOO4Oindex> STNCLEXC_idx { get; set; }
		public stHdrOO4Otbl STNCLEXC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return STNCLEXC_tab;
		}

		public STNCLEXC()
		{
			STNCLEXC_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol()
				{
					// Layout follows lEndPos = lBegPos + lMaxLen with a two-position step between
					// columns. So SignInMsg runs from 20 to 276 with lMaxLen 256, one more than
					// its lPrec of 255.
					siColId = 1,
					szName = "StationId",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Clinic",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8,
				},
				new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "SignInMsg",
					siType = 1,
					lPrec = 255,
					lBegPos = 20,
					lEndPos = 276,
					lMaxLen = 256,
				},
			};

List<stHdrOO4Oindex> Tadd_stHdrOO4Oindex = new List<stHdrOO4Oindex>();
// lKeyLen 20 is (8 + 2) for StationId plus (8 + 2) for Clinic.
Tadd_stHdrOO4Oindex.Add(new stHdrOO4Oindex()
			{
				szTableName = "STNCLEXC",
				siIdxId = 1,
				szName   = "STNCLEXC_PRIMARY",
				siPrimary    = 1,
				siUnique   = 1,
				siFldsInKey   = 2,
				lKeyLen   = 20,
				siColIdxId   = new short[]{ 1, 2, },
			});
STNCLEXC_idx = Tadd_stHdrOO4Oindex; 
// lRecSize 278 is SignInMsg's lEndPos of 276 plus 2.
STNCLEXC_tab = new stHdrOO4Otbl()
            {
                szTableName = "STNCLEXC",
                siNumCol = 3,
                lRecSize = 278,
                lBufSize = 286,
                pColumn  = STNCLEXC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex  = STNCLEXC_idx,
            };
		}
	}
}
