/*
 * Describes WAITRSN, four columns keyed by the 6-character WaitRsn code, with one primary index.
 * The constructor builds these descriptors and GetTableDefn returns them.
 */
namespace DbUpgradeUtils.dbCheck713
{
	public class WAITRSN
	{
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> WAITRSN_col { get; set; }
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> WAITRSN_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl WAITRSN_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return WAITRSN_tab;
		}

		public WAITRSN()
		{
            // WaitRsn takes 6 + 1 = 7 bytes at 0..7, so Description begins at 9 and its 31 bytes
            // end at 40. The two 8-byte numeric columns follow at 42 and 52.
            WAITRSN_col = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="WaitRsn", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="Description", siType=1, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="DefaultPri", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="ExpiryDays", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8 },
            };;
            // lKeyLen 9 is WaitRsn's 7 bytes plus the two-byte gap.
            WAITRSN_idx = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(){new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="WAITRSN", siIdxId=1, szName="WAITRSN_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] { 1 } }
            };;
            // lRecSize 62 is ExpiryDays' lEndPos, 60, plus 2. siPrimaryIdx 0 selects the only
            // index.
            WAITRSN_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="WAITRSN",siNumCol=4,lRecSize=62,lBufSize=74,pColumn=WAITRSN_col,siNumIdx=1,siPrimaryIdx=0,pIndex=WAITRSN_idx};;
		}
	}
}
