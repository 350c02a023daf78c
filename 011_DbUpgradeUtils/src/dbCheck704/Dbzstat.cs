/*
 * Six classes each describe one table as fixed data: the columns with their byte offsets, the
 * indexes with their key columns and key lengths, and a header that bundles both. Every
 * constructor runs in the same order. It fills the column list, then the index list, and then
 * builds the header that points at those two lists. GetTableDefn hands that header out. The
 * classes share no state. Their numbers keep one layout rule: each field takes lMaxLen bytes from
 * lBegPos, and the next field starts two bytes after the previous lEndPos.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
	#region 'Table MSETTING: 'Middleware settings.
	public class MSETTING
	{
		/// <summary>
		/// Column descriptors in siColId order (1 to 8). Their offsets increase steadily, so
		/// inserting or resizing a column shifts every later lBegPos and lEndPos, and it also
		/// changes lRecSize and lKeyLen.
		/// </summary>
		public List<stHdrOO4Ocol> MSETTING_col { get; set; }
		public List<stHdrOO4Oindex> MSETTING_idx { get; set; }
		/// <summary>
		/// The header is built last in the constructor, so it can refer to the column and index
		/// lists already stored in the two properties above.
		/// </summary>
		public stHdrOO4Otbl MSETTING_tab { get; set; }
		/// <summary>
		/// Returns whatever MSETTING_tab currently holds. Nothing recomputes it from MSETTING_col
		/// or MSETTING_idx, so later edits to those properties must be kept in step with the header
		/// by hand.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return MSETTING_tab;
		}
		public MSETTING()
		{

		   // Traced layout: User is a LONG at 0..8 with lMaxLen 8. Key is a STRING with lPrec 255,
		   // so lMaxLen is 256 (one more than the precision) and it sits at 10..266. Value then
		   // starts at 268, two bytes after Key's end.
		   MSETTING_col =  new List<stHdrOO4Ocol>
				{
				     new stHdrOO4Ocol {siColId=1, szName="User", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=2, szName="Key", siType= (short) clAscii.oo4ostSTRING , lPrec=255, lBegPos=10, lEndPos=266, lMaxLen=256},
				   new stHdrOO4Ocol {siColId=3, szName="Value", siType= (short) clAscii.oo4ostSTRING , lPrec=4000, lBegPos=268, lEndPos=4269, lMaxLen=4001},
				   new stHdrOO4Ocol {siColId=4, szName="Description", siType= (short) clAscii.oo4ostSTRING , lPrec=4000, lBegPos=4271, lEndPos=8272, lMaxLen=4001},
				   new stHdrOO4Ocol {siColId=5, szName="SettingType", siType= (short) clAscii.oo4ostLONG, lPrec=5, lBegPos=8274, lEndPos=8282, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=6, szName="ShortDescription", siType= (short) clAscii.oo4ostSTRING , lPrec=255, lBegPos=8284, lEndPos=8540, lMaxLen=256},
				   new stHdrOO4Ocol {siColId=7, szName="DefaultValue", siType= (short) clAscii.oo4ostSTRING , lPrec=4000, lBegPos=8542, lEndPos=12543, lMaxLen=4001},
				   new stHdrOO4Ocol {siColId=8, szName="Rules", siType= (short) clAscii.oo4ostSTRING , lPrec=255, lBegPos=12545, lEndPos=12801, lMaxLen=256}
				};

			    List<stHdrOO4Oindex> indexList = new List< stHdrOO4Oindex>();

			   // lKeyLen is the sum of lMaxLen + 2 over the key columns: (8+2) + (256+2) = 268,
			   // which equals Value's lBegPos. siColIdxId holds siColId values (1-based), and
			   // siFldsInKey matches the array length.
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MSETTING" , siIdxId= 1, szName="MSETTING_PK", siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 268 ,
				   siColIdxId= new short[] { 1, 2}
			       });

			   MSETTING_idx = indexList;

               // lRecSize is the last column's lEndPos plus two: 12801 + 2 = 12803. siNumCol and
               // siNumIdx match the list counts. siPrimaryIdx 0 is the position of MSETTING_PK in
               // pIndex.
               MSETTING_tab = new stHdrOO4Otbl() { szTableName = "MSETTING", siNumCol = 8, lRecSize = 12803, lBufSize = 12814,
                   pColumn = MSETTING_col,
                   siNumIdx= 1,
                   siPrimaryIdx = 0 ,
                   pIndex = MSETTING_idx
               };

     }
	}
	#endregion 'Middleware settings.

	#region 'Table MSGEVENT: 'All events that can trigger a message.
	public class MSGEVENT
	{
		public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
		public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
		public stHdrOO4Otbl MSGEVENT_tab { get; set; }
		/// <summary>
		/// Returns the header built in the constructor unless MSGEVENT_tab has been reassigned
		/// since.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return MSGEVENT_tab;
		}
		public MSGEVENT()
		{

		   // For numeric types the width comes from the type, not the precision. A SHORT with
		   // lPrec 5 still takes 8 bytes, as a LONG does. A VARCHAR follows the string rule, so
		   // lPrec 30 gives lMaxLen 31 (20..51).
		   MSGEVENT_col =  new List<stHdrOO4Ocol>
				{
				   new stHdrOO4Ocol {siColId=1, szName="MsgEvent", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=2, szName="Order", siType= (short) clAscii.oo4ostLONG, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=3, szName="Description", siType= (short) clAscii.oo4ostVARCHAR , lPrec=30, lBegPos=20, lEndPos=51, lMaxLen=31},
				   new stHdrOO4Ocol {siColId=4, szName="TriggerName", siType= (short) clAscii.oo4ostVARCHAR , lPrec=30, lBegPos=53, lEndPos=84, lMaxLen=31},
				   new stHdrOO4Ocol {siColId=5, szName="Inactive", siType= (short) clAscii.oo4ostSHORT, lPrec=5, lBegPos=86, lEndPos=94, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=6, szName="IsPriority", siType= (short) clAscii.oo4ostSHORT, lPrec=5, lBegPos=96, lEndPos=104, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=7, szName="SendEMail", siType= (short) clAscii.oo4ostSHORT, lPrec=5, lBegPos=106, lEndPos=114, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=8, szName="EMailType", siType= (short) clAscii.oo4ostSHORT, lPrec=5, lBegPos=116, lEndPos=124, lMaxLen=8}
				};

			    List<stHdrOO4Oindex> indexList = new List< stHdrOO4Oindex>();

			   // The single-column key is one LONG: 8 + 2 = 10.
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MSGEVENT" , siIdxId= 1, szName="MSGEVENT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10 ,
				   siColIdxId= new short[] { 1}
			       });

			   MSGEVENT_idx = indexList;

               // lRecSize is 124 + 2 = 126, from the EMailType column's end.
               MSGEVENT_tab = new stHdrOO4Otbl() { szTableName = "MSGEVENT", siNumCol = 8, lRecSize = 126, lBufSize = 162,
                   pColumn = MSGEVENT_col,
                   siNumIdx= 1,
                   siPrimaryIdx = 0 ,
                   pIndex = MSGEVENT_idx
               };

     }
	}
	#endregion 'All events that can trigger a message.

	#region 'Table MSGSENT: 'Message Queue.
	public class MSGSENT
	{
		public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
		public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
		public stHdrOO4Otbl MSGSENT_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return MSGSENT_tab;
		}
		public MSGSENT()
		{

		   // UGroup uses its own type with lPrec 6 and lMaxLen 7, filling 20..27. That is why
		   // Status starts at 29 rather than at 30.
		   MSGSENT_col =  new List<stHdrOO4Ocol>
				{
				   new stHdrOO4Ocol {siColId=1, szName="Message", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=2, szName="User", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=3, szName="UGroup", siType= (short) clAscii.oo4ostUGROUP , lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7},
				   new stHdrOO4Ocol {siColId=4, szName="Status", siType= (short) clAscii.oo4ostSHORT, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=5, szName="UMsgFld", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=6, szName="RecType", siType= (short) clAscii.oo4ostSHORT, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=7, szName="EMailStatus", siType= (short) clAscii.oo4ostSHORT , lPrec=5, lBegPos=59, lEndPos=67, lMaxLen=8}
				};

			    List<stHdrOO4Oindex> indexList = new List< stHdrOO4Oindex>();

			   // The composite key covers Message, User and UGroup: (8+2) + (8+2) + (7+2) = 29.
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MSGSENT" , siIdxId= 1, szName="MSGSENT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 3, lKeyLen= 29 ,
				   siColIdxId= new short[] { 1, 2, 3}
			       });
			   // This is a non-unique secondary index on User alone, with siIdxId 2 and a 10-byte
			   // key.
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MSGSENT" , siIdxId= 2, szName="MSGSENT_USER", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10 ,
				   siColIdxId= new short[] { 2}
			       });
			   // Key columns follow the array order 2, 4, 1 (User, Status, Message), not the
			   // column order. Each is 8 bytes plus 2, so lKeyLen = 30.
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MSGSENT" , siIdxId= 3, szName="MSGSENT_USERSTATUSMSGKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 3, lKeyLen= 30 ,
				   siColIdxId= new short[] { 2, 4, 1}
			       });

			   MSGSENT_idx = indexList;

               // siNumIdx 3 matches the three entries added above. lRecSize is 67 + 2 = 69.
               MSGSENT_tab = new stHdrOO4Otbl() { szTableName = "MSGSENT", siNumCol = 7, lRecSize = 69, lBufSize = 98,
                   pColumn = MSGSENT_col,
                   siNumIdx= 3,
                   siPrimaryIdx = 0 ,
                   pIndex = MSGSENT_idx
               };

     }
	}
	#endregion 'Message Queue.

	#region 'Table MTESTLAB: 'Test sending Lab
	public class MTESTLAB
	{
		public List<stHdrOO4Ocol> MTESTLAB_col { get; set; }
		public List<stHdrOO4Oindex> MTESTLAB_idx { get; set; }
		public stHdrOO4Otbl MTESTLAB_tab { get; set; }
		/// <summary>
		/// Returns the stored header. The column and index lists it refers to are the ones built in
		/// the constructor.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return MTESTLAB_tab;
		}
		public MTESTLAB()
		{

		   // All columns after the key are strings sized lPrec + 1. For example, City with lPrec
		   // 24 gets 25 bytes at 334..359, and Province with lPrec 6 gets 7 bytes at 361..368.
		   MTESTLAB_col =  new List<stHdrOO4Ocol>
				{
				   new stHdrOO4Ocol {siColId=1, szName="MTestLab", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=2, szName="Name", siType= (short) clAscii.oo4ostSTRING , lPrec=255, lBegPos=10, lEndPos=266, lMaxLen=256},
				   new stHdrOO4Ocol {siColId=3, szName="Address1", siType= (short) clAscii.oo4ostSTRING , lPrec=30, lBegPos=268, lEndPos=299, lMaxLen=31},
				   new stHdrOO4Ocol {siColId=4, szName="Address2", siType= (short) clAscii.oo4ostSTRING , lPrec=30, lBegPos=301, lEndPos=332, lMaxLen=31},
				   new stHdrOO4Ocol {siColId=5, szName="City", siType= (short) clAscii.oo4ostSTRING , lPrec=24, lBegPos=334, lEndPos=359, lMaxLen=25},
				   new stHdrOO4Ocol {siColId=6, szName="Province", siType= (short) clAscii.oo4ostSTRING , lPrec=6, lBegPos=361, lEndPos=368, lMaxLen=7},
				   new stHdrOO4Ocol {siColId=7, szName="Postal", siType= (short) clAscii.oo4ostSTRING , lPrec=15, lBegPos=370, lEndPos=386, lMaxLen=16},
				   new stHdrOO4Ocol {siColId=8, szName="Country", siType= (short) clAscii.oo4ostSTRING , lPrec=30, lBegPos=388, lEndPos=419, lMaxLen=31},
				   new stHdrOO4Ocol {siColId=9, szName="AddressOther", siType= (short) clAscii.oo4ostSTRING , lPrec=30, lBegPos=421, lEndPos=452, lMaxLen=31}
				};

			    List<stHdrOO4Oindex> indexList = new List< stHdrOO4Oindex>();

			   indexList.Add(new stHdrOO4Oindex { szTableName = "MTESTLAB" , siIdxId= 1, szName="MTESTLAB_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10 ,
				   siColIdxId= new short[] { 1}
			       });

			   MTESTLAB_idx = indexList;

               // lRecSize is AddressOther's end 452 + 2 = 454. siNumCol 9 matches the nine
               // descriptors.
               MTESTLAB_tab = new stHdrOO4Otbl() { szTableName = "MTESTLAB", siNumCol = 9, lRecSize = 454, lBufSize = 474,
                   pColumn = MTESTLAB_col,
                   siNumIdx= 1,
                   siPrimaryIdx = 0 ,
                   pIndex = MTESTLAB_idx
               };

     }
	}
	#endregion 'Test sending Lab

	#region 'Table MTESTORD: 'Test order Header
	public class MTESTORD
	{
		public List<stHdrOO4Ocol> MTESTORD_col { get; set; }
		public List<stHdrOO4Oindex> MTESTORD_idx { get; set; }
		public stHdrOO4Otbl MTESTORD_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return MTESTORD_tab;
		}
		public MTESTORD()
		{

		   // Column 3 is a 255-precision string. It takes 256 bytes (20..276), which pushes every
		   // later offset past 278.
		   MTESTORD_col =  new List<stHdrOO4Ocol>
				{
				   new stHdrOO4Ocol {siColId=1, szName="MTestOrd", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=2, szName="Patient", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=3, szName="OrderNumber", siType= (short) clAscii.oo4ostSTRING , lPrec=255, lBegPos=20, lEndPos=276, lMaxLen=256},
				   new stHdrOO4Ocol {siColId=4, szName="OrderProviderNPI", siType= (short) clAscii.oo4ostSTRING , lPrec=10, lBegPos=278, lEndPos=289, lMaxLen=11},
				   new stHdrOO4Ocol {siColId=5, szName="OrderProviderLast", siType= (short) clAscii.oo4ostSTRING , lPrec=30, lBegPos=291, lEndPos=322, lMaxLen=31},
				   new stHdrOO4Ocol {siColId=6, szName="OrderProviderFirst", siType= (short) clAscii.oo4ostSTRING , lPrec=30, lBegPos=324, lEndPos=355, lMaxLen=31},
				   new stHdrOO4Ocol {siColId=7, szName="Audit", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=357, lEndPos=365, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=8, szName="Deleted", siType= (short) clAscii.oo4ostSHORT, lPrec=5, lBegPos=367, lEndPos=375, lMaxLen=8}
				};

			    List<stHdrOO4Oindex> indexList = new List< stHdrOO4Oindex>();

			   // The primary index is not first here. The two non-unique secondary indexes come
			   // before it. OrderNumber's key is 256 + 2 = 258 bytes.
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MTESTORD" , siIdxId= 1, szName="MTESTORD_ORDERNUMBERKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 258 ,
				   siColIdxId= new short[] { 3}
			       });
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MTESTORD" , siIdxId= 2, szName="MTESTORD_PATIENTKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10 ,
				   siColIdxId= new short[] { 2}
			       });
			   // The primary index sits third in the list, with siIdxId 3.
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MTESTORD" , siIdxId= 3, szName="MTESTORD_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10 ,
				   siColIdxId= new short[] { 1}
			       });

			   MTESTORD_idx = indexList;

               // siPrimaryIdx 2 is the zero-based position of MTESTORD_PRIMARY in pIndex (its
               // siIdxId is 3). Reordering the indexAdd calls requires changing this value.
               // lRecSize is 375 + 2 = 377.
               MTESTORD_tab = new stHdrOO4Otbl() { szTableName = "MTESTORD", siNumCol = 8, lRecSize = 377, lBufSize = 402,
                   pColumn = MTESTORD_col,
                   siNumIdx= 3,
                   siPrimaryIdx = 2 ,
                   pIndex = MTESTORD_idx
               };

     }
	}
	#endregion 'Test order Header

	#region 'Table MTESTREQ: 'Test Orders.
	public class MTESTREQ
	{
		public List<stHdrOO4Ocol> MTESTREQ_col { get; set; }
		public List<stHdrOO4Oindex> MTESTREQ_idx { get; set; }
		public stHdrOO4Otbl MTESTREQ_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn()
		{
			return MTESTREQ_tab;
		}
		public MTESTREQ()
		{

		   // LOINC uses its own type with lPrec 7 and 8 bytes. RequestDateTime is a DATETIME with
		   // lPrec 1, yet it still takes 8 bytes. The 4000-precision Note takes 4001 bytes
		   // (326..4327), which dominates the record size.
		   MTESTREQ_col =  new List<stHdrOO4Ocol>
				{
				   new stHdrOO4Ocol {siColId=1, szName="MTestReq", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=2, szName="MTestOrd", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=3, szName="RequestNumber", siType= (short) clAscii.oo4ostLONG, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=4, szName="LOINC", siType= (short) clAscii.oo4ostULOINC , lPrec=7, lBegPos=30, lEndPos=38, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=5, szName="RequestDateTime", siType= (short) clAscii.oo4ostDATETIME , lPrec=1, lBegPos=40, lEndPos=48, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=6, szName="Status", siType= (short) clAscii.oo4ostSTRING , lPrec=15, lBegPos=50, lEndPos=66, lMaxLen=16},
				   new stHdrOO4Ocol {siColId=7, szName="RelevantClinicalInfo", siType= (short) clAscii.oo4ostSTRING , lPrec=255, lBegPos=68, lEndPos=324, lMaxLen=256},
				   new stHdrOO4Ocol {siColId=8, szName="Note", siType= (short) clAscii.oo4ostSTRING , lPrec=4000, lBegPos=326, lEndPos=4327, lMaxLen=4001},
				   new stHdrOO4Ocol {siColId=9, szName="Audit", siType= (short) clAscii.oo4ostLONG, lPrec=10, lBegPos=4329, lEndPos=4337, lMaxLen=8},
				   new stHdrOO4Ocol {siColId=10, szName="Deleted", siType= (short) clAscii.oo4ostSHORT, lPrec=5, lBegPos=4339, lEndPos=4347, lMaxLen=8}
				};

			    List<stHdrOO4Oindex> indexList = new List< stHdrOO4Oindex>();

			   // A non-unique index on column 2 (MTestOrd), which holds the same kind of LONG
			   // value as MTESTORD's primary key. Its key is 8 + 2 = 10 bytes.
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MTESTREQ" , siIdxId= 1, szName="MTESTREQ_MTESTORDKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10 ,
				   siColIdxId= new short[] { 2}
			       });
			   // The primary index is the second entry here, so the header below uses position 1.
			   indexList.Add(new stHdrOO4Oindex { szTableName = "MTESTREQ" , siIdxId= 2, szName="MTESTREQ_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10 ,
				   siColIdxId= new short[] { 1}
			       });

			   MTESTREQ_idx = indexList;

               // siPrimaryIdx 1 selects MTESTREQ_PRIMARY, the second list entry. lRecSize is
               // Deleted's end 4347 + 2 = 4349, and siNumCol 10 matches the ten descriptors.
               MTESTREQ_tab = new stHdrOO4Otbl() { szTableName = "MTESTREQ", siNumCol = 10, lRecSize = 4349, lBufSize = 4378,
                   pColumn = MTESTREQ_col,
                   siNumIdx= 2,
                   siPrimaryIdx = 1 ,
                   pIndex = MTESTREQ_idx
               };

     }
	}
	#endregion 'Test Orders.


}
