using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
	/// <summary>
	/// Expected layout of the EF_QUESTIONIMAGE table. It has the same byte layout as the other
	/// question link tables, with ImageId as column 3.
	/// </summary>
	public class EF_QUESTIONIMAGE
	{
		public List<stHdrOO4Ocol> EF_QUESTIONIMAGE_col { get; set; }
		public List<stHdrOO4Oindex> EF_QUESTIONIMAGE_idx { get; set; }
		public stHdrOO4Otbl EF_QUESTIONIMAGE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_QUESTIONIMAGE_tab;
		}

		/// <summary>
		/// Each column begins 2 bytes after the previous end: 33+2=35, 68+2=70 and 103+2=105. Audit
		/// ends at 105+8=113.
		/// </summary>
		public EF_QUESTIONIMAGE()
		{
			this.EF_QUESTIONIMAGE_col = new List<stHdrOO4Ocol>(){
				new stHdrOO4Ocol{
					siColId = (short)1,
					szName = @"Id",
					siType = (short)96,
					lPrec = (long)32,
					lBegPos = (long)0,
					lEndPos = (long)33,
					lMaxLen = (long)33},
				new stHdrOO4Ocol{
					siColId = (short)2,
					szName = @"QuestionId",
					siType = (short)96,
					lPrec = (long)32,
					lBegPos = (long)35,
					lEndPos = (long)68,
					lMaxLen = (long)33},
				new stHdrOO4Ocol{
					siColId = (short)3,
					szName = @"ImageId",
					siType = (short)96,
					lPrec = (long)32,
					lBegPos = (long)70,
					lEndPos = (long)103,
					lMaxLen = (long)33},
				new stHdrOO4Ocol{
					siColId = (short)4,
					szName = @"Audit",
					siType = (short)2,
					lPrec = (long)10,
					lBegPos = (long)105,
					lEndPos = (long)113,
					lMaxLen = (long)8}
				};
			// Index names here differ in style from the sibling tables (AIDKEY, IMGIDKEY, QIDKEY).
			// A database is matched against these exact names. Key lengths are the column length
			// plus 2, giving 10 and 35.
			List<stHdrOO4Oindex> tmp_list = new List<stHdrOO4Oindex>();
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONIMAGE",
				siIdxId = (short)1,
				szName = @"EF_QUESTIONIMAGE_AIDKEY",
				siPrimary = (short)0,
				siUnique = (short)0,
				siFldsInKey = (short)1,
				lKeyLen = (long)10,
				siColIdxId = new short[]{(short)4}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONIMAGE",
				siIdxId = (short)2,
				szName = @"EF_QUESTIONIMAGE_IMGIDKEY",
				siPrimary = (short)0,
				siUnique = (short)0,
				siFldsInKey = (short)1,
				lKeyLen = (long)35,
				siColIdxId = new short[]{(short)3}
					 });
			// This is the primary and unique key on column 1 (Id).
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONIMAGE",
				siIdxId = (short)3,
				szName = @"EF_QUESTIONIMAGE_PK",
				siPrimary = (short)1,
				siUnique = (short)1,
				siFldsInKey = (short)1,
				lKeyLen = (long)35,
				siColIdxId = new short[]{(short)1}
					 });
			tmp_list.Add(new stHdrOO4Oindex{
				szTableName = "EF_QUESTIONIMAGE",
				siIdxId = (short)4,
				szName = @"EF_QUESTIONIMAGE_QIDKEY",
				siPrimary = (short)0,
				siUnique = (short)0,
				siFldsInKey = (short)1,
				lKeyLen = (long)35,
				siColIdxId = new short[]{(short)2}
					 });
			this.EF_QUESTIONIMAGE_idx = tmp_list;
			// The record size of 115 is 113 plus 2. siPrimaryIdx 2 is the zero-based list position
			// of the _PK entry, whose siIdxId is 3. It must be kept in step with the order of the
			// Adds.
			this.EF_QUESTIONIMAGE_tab = new stHdrOO4Otbl{
				szTableName = "EF_QUESTIONIMAGE",
				siNumCol = (short)4,
				lRecSize = (long)115,
				lBufSize = (long)122,
				pColumn = this.EF_QUESTIONIMAGE_col,
				siNumIdx = (short)4,
				siPrimaryIdx = (short)2,
				pIndex = this.EF_QUESTIONIMAGE_idx,
			};
		}
	}
}
