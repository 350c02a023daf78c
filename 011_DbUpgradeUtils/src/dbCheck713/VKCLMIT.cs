/*
 * Describes the VKCLMIT table as plain data: 23 column descriptors, 3 index descriptors, and one
 * table descriptor that points at both lists through pColumn and pIndex. The constructor fills all
 * three in that order. GetTableDefn then hands out the table descriptor, which carries the columns
 * and indexes with it.
 */
namespace DbUpgradeUtils.dbCheck713
{
	public class VKCLMIT
	{
		/// <summary>
		/// Columns in siColId order from 1 to 23. The index entries below name their key columns by
		/// these siColId numbers, which here also equal list position plus one.
		/// </summary>
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> VKCLMIT_col { get; set; }
		/// <summary>
		/// siIdxId counts from 1, while the table descriptor's siPrimaryIdx is the zero-based list
		/// position of the primary entry.
		/// </summary>
		public global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> VKCLMIT_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl VKCLMIT_tab { get; set; }

		/// <summary>
		/// Returns whatever VKCLMIT_tab holds at the time of the call, without rebuilding anything.
		/// Since the setter is public, a replacement assigned later is what callers get.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return VKCLMIT_tab;
		}

		public VKCLMIT()
		{
            // Every entry keeps lEndPos = lBegPos + lMaxLen, and the next column starts two bytes
            // later. For example, Site runs 70 + 4 = 74, so Surface starts at 76. siType 96
            // columns take lPrec + 1 bytes (Site 3 → 4), and siType 2 columns take 8 bytes
            // whatever lPrec is.
            VKCLMIT_col = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> { 
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=1, szName="VKClmIt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=2, szName="VKClaim", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=4, szName="Id", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=5, szName="Treatment", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=6, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=7, szName="Procedure", siType=96, lPrec=7, lBegPos=60, lEndPos=68, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=8, szName="Site", siType=96, lPrec=3, lBegPos=70, lEndPos=74, lMaxLen=4 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=9, szName="Surface", siType=96, lPrec=6, lBegPos=76, lEndPos=83, lMaxLen=7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=10, szName="Total", siType=2, lPrec=0, lBegPos=85, lEndPos=93, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=11, szName="InsTotal", siType=2, lPrec=0, lBegPos=95, lEndPos=103, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=12, szName="LabOrigRecNo", siType=2, lPrec=10, lBegPos=105, lEndPos=113, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=13, szName="PmtGrantedAmt", siType=2, lPrec=0, lBegPos=115, lEndPos=123, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=14, szName="PmtType", siType=2, lPrec=5, lBegPos=125, lEndPos=133, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=15, szName="ProcessType", siType=2, lPrec=5, lBegPos=135, lEndPos=143, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=16, szName="TrxErrCd1", siType=96, lPrec=4, lBegPos=145, lEndPos=150, lMaxLen=5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=17, szName="TrxErrCd2", siType=96, lPrec=4, lBegPos=152, lEndPos=157, lMaxLen=5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=18, szName="TrxErrCd3", siType=96, lPrec=4, lBegPos=159, lEndPos=164, lMaxLen=5 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=19, szName="LabTotal", siType=2, lPrec=0, lBegPos=166, lEndPos=174, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=20, szName="LabInsTotal", siType=2, lPrec=0, lBegPos=176, lEndPos=184, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=21, szName="ErrCode", siType=2, lPrec=5, lBegPos=186, lEndPos=194, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=22, szName="SeqNo", siType=2, lPrec=10, lBegPos=196, lEndPos=204, lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() { siColId=23, szName="PrevInsPmtId", siType=2, lPrec=10, lBegPos=206, lEndPos=214, lMaxLen=8 },
            };;
            // lKeyLen adds lMaxLen + 2 for each key column. VKCLMIT_TRX on columns 3, 4 and 5
            // gives 3 × (8 + 2) = 30, and each single-column key gives 10. Only VKCLMIT_PRIMARY
            // has siPrimary and siUnique set.
            VKCLMIT_idx = new global::System.Collections.Generic.List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>(){new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="VKCLMIT", siIdxId=1, szName="VKCLMIT_ORIGRECNO", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 6 } },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="VKCLMIT", siIdxId=2, szName="VKCLMIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[] { 1 } },
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex(){szTableName="VKCLMIT", siIdxId=3, szName="VKCLMIT_TRX", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30, siColIdxId=new short[] { 3, 4, 5 } }
            };;
            // Built last because pColumn and pIndex read the list properties at this point, and
            // before their assignment those properties are null. siNumCol 23 and siNumIdx 3 match
            // the list counts. siPrimaryIdx 1 is the zero-based position of VKCLMIT_PRIMARY.
            // lRecSize 216 is the last lEndPos, 214, plus the two-byte gap.
            VKCLMIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl(){szTableName="VKCLMIT",siNumCol=23,lRecSize=216,lBufSize=322,pColumn=VKCLMIT_col,siNumIdx=3,siPrimaryIdx=1,pIndex=VKCLMIT_idx};;
		}
	}
}
