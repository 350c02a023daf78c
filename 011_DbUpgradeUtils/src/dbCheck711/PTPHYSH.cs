/*
 * Describes the layout of the PTPHYSH table as data: the constructor builds eight column
 * descriptors, two index descriptors and a table descriptor that points at both lists, and
 * GetTableDefn hands back that table descriptor. Nothing is read or validated here; the object is
 * only populated, so the counts and positions written into the table descriptor must be kept in
 * step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
	public class PTPHYSH
	{
		public List<stHdrOO4Ocol> PTPHYSH_col { get; set; }
		public List<stHdrOO4Oindex> PTPHYSH_idx { get; set; }
		public stHdrOO4Otbl PTPHYSH_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return PTPHYSH_tab;
		}

		public PTPHYSH()
		{

			// Each column starts two bytes past the previous column's end, and the record size on
			// the table descriptor is the last lEndPos plus two, e.g. 4071 + 2 = 4073.
			PTPHYSH_col = new List<stHdrOO4Ocol> { 
				new stHdrOO4Ocol{ siColId=1, szName="PtPhysH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol{ siColId=2, szName="PtPhys", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				new stHdrOO4Ocol{ siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
				new stHdrOO4Ocol{ siColId=4, szName="Physician", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8},
				new stHdrOO4Ocol{ siColId=5, szName="IsPrimary", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8},
				new stHdrOO4Ocol{ siColId=6, szName="Comment", siType=1, lPrec=4000, lBegPos=50, lEndPos=4051, lMaxLen=4001},
				new stHdrOO4Ocol{ siColId=7, szName="Deleted", siType=2, lPrec=5, lBegPos=4053, lEndPos=4061, lMaxLen=8},
				new stHdrOO4Ocol{ siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=4063, lEndPos=4071, lMaxLen=8}
			};

			List<stHdrOO4Oindex> tmpPTPHYSH_idx = new List<stHdrOO4Oindex>();
			tmpPTPHYSH_idx.Add(new stHdrOO4Oindex { szTableName="PTPHYSH", siIdxId=1, szName="PTPHYSH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{ 1 } });
			tmpPTPHYSH_idx.Add(new stHdrOO4Oindex { szTableName="PTPHYSH", siIdxId=2, szName="PTPHYSH_PTPHYSPATIENT", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[]{ 2,3 } });
			PTPHYSH_idx = tmpPTPHYSH_idx;

			PTPHYSH_tab = new stHdrOO4Otbl() { szTableName="PTPHYSH", siNumCol=8, lRecSize=4073, lBufSize=4106, pColumn = PTPHYSH_col, siNumIdx=2, siPrimaryIdx=0, pIndex = PTPHYSH_idx };
		}
	}
}
