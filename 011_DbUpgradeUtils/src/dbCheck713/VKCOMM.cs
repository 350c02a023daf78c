/*
 * Holds the fixed layout of the VKCOMM table as ten column descriptors, a single primary index and
 * a table descriptor linking them. All three are built in the constructor and handed out by
 * GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck713
{
	public class VKCOMM
	{
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKCOMM_col { get; set; }
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKCOMM_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKCOMM_tab { get; set; }

		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return VKCOMM_tab;
		}

		public VKCOMM()
		{
            // Text is the one wide column: siType 1 with lPrec 140 takes 141 bytes at 60..201,
            // which pushes RetCd1 to 203. Each siType 1 or 96 column gets lPrec + 1 bytes, and
            // each siType 2 column gets 8.
            VKCOMM_col = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="VKComm", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="VKBatch", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="VKClaim", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="VKClmIt", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Type", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="LineNo", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="Text", siType=1, lPrec=140, lBegPos=60, lEndPos=201, lMaxLen=141 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="RetCd1", siType=96, lPrec=4, lBegPos=203, lEndPos=208, lMaxLen=5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=9, szName="RetCd2", siType=96, lPrec=4, lBegPos=210, lEndPos=215, lMaxLen=5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=10, szName="RetCd3", siType=96, lPrec=4, lBegPos=217, lEndPos=222, lMaxLen=5 },
            };;
            // The only index is the primary key on siColId 1, VKComm. Its lKeyLen of 10 is the
            // column's 8 bytes plus 2.
            VKCOMM_idx = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(){new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="VKCOMM", siIdxId=1, szName="VKCOMM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } }
            };;
            // siPrimaryIdx 0 selects the only index entry. lRecSize 224 is RetCd3's lEndPos, 222,
            // plus the two-byte gap. Both lists are assigned above so that pColumn and pIndex are
            // not null here.
            VKCOMM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="VKCOMM",siNumCol=10,lRecSize=224,lBufSize=258,pColumn=VKCOMM_col,siNumIdx=1,siPrimaryIdx=0,pIndex=VKCOMM_idx};;
		}
	}
}
