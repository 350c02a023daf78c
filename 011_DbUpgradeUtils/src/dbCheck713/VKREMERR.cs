/*
 * Describes the small VKREMERR table (Code, Description, Inactive) with its primary index on Code,
 * as descriptors the constructor fills and GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck713
{
	public class VKREMERR
	{
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKREMERR_col { get; set; }
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKREMERR_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKREMERR_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return VKREMERR_tab;
		}

		public VKREMERR()
		{
            // Character columns reserve lPrec + 1 bytes (Code 4 → 5, Description 200 → 201),
            // followed by a two-byte gap, so Description starts at 5 + 2 = 7.
            VKREMERR_col = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="Code", siType=96, lPrec=4, lBegPos=0, lEndPos=5, lMaxLen=5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Description", siType=1, lPrec=200, lBegPos=7, lEndPos=208, lMaxLen=201 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=210, lEndPos=218, lMaxLen=8 },
            };;
            // lKeyLen 7 is Code's lMaxLen of 5 plus 2. This is the same per-column rule that gives
            // 8 + 2 = 10 for numeric keys.
            VKREMERR_idx = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(){new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="VKREMERR", siIdxId=1, szName="VKREMERR_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=7, siColIdxId=new short[] { 1 } }
            };;
            // lRecSize 220 is Inactive's lEndPos, 218, plus 2.
            VKREMERR_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="VKREMERR",siNumCol=3,lRecSize=220,lBufSize=226,pColumn=VKREMERR_col,siNumIdx=1,siPrimaryIdx=0,pIndex=VKREMERR_idx};;
		}
	}
}
