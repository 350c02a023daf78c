/*
 * Sets up the MESSAGE table description: seventeen column descriptors placed end to end in a
 * record of size 12663, three indexes that each key on a single column, and a table header that
 * refers to both lists. Everything is built in the constructor. The header comes last, so it
 * receives the filled lists, and GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
	public class MESSAGE
    {
		public List<stHdrOO4Ocol> MESSAGE_col { get; set; }
		public List<stHdrOO4Oindex> MESSAGE_idx { get; set; }

		public stHdrOO4Otbl MESSAGE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn()
		{
			return MESSAGE_tab;
		}

		public MESSAGE() 
		{
			// Columns of siType 1 hold lPrec + 1, so Subject, Recipients and CCRecipients take
			// 4001 each and HashValue takes 46. Columns of siType 2 and 12 take 8. Each column
			// starts 2 after the previous one ends.
			MESSAGE_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId = 1, szName = "Message", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 4, szName = "Sender", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 5, szName = "Subject", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 }
     , new stHdrOO4Ocol() { siColId = 6, szName = "TEXT", siType = 112, lPrec = 1, lBegPos = 4043, lEndPos = 4527, lMaxLen = 484 }
     , new stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4529, lEndPos = 4537, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 8, szName = "Recipients", siType = 1, lPrec = 4000, lBegPos = 4539, lEndPos = 8540, lMaxLen = 4001 }
     , new stHdrOO4Ocol() { siColId = 9, szName = "IsPriority", siType = 2, lPrec = 5, lBegPos = 8542, lEndPos = 8550, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 10, szName = "UMsgFld", siType = 2, lPrec = 10, lBegPos = 8552, lEndPos = 8560, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 11, szName = "IsAutoReply", siType = 2, lPrec = 5, lBegPos = 8562, lEndPos = 8570, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 12, szName = "CCRecipients", siType = 1, lPrec = 4000, lBegPos = 8572, lEndPos = 12573, lMaxLen = 4001 }
     , new stHdrOO4Ocol() { siColId = 13, szName = "HashValue", siType = 1, lPrec = 45, lBegPos = 12575, lEndPos = 12621, lMaxLen = 46 }
     , new stHdrOO4Ocol() { siColId = 14, szName = "SenderRespiUser", siType = 2, lPrec = 10, lBegPos = 12623, lEndPos = 12631, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 15, szName = "SendEMail", siType = 2, lPrec = 5, lBegPos = 12633, lEndPos = 12641, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 16, szName = "EMailType", siType = 2, lPrec = 5, lBegPos = 12643, lEndPos = 12651, lMaxLen = 8 }
     , new stHdrOO4Ocol() { siColId = 17, szName = "EMailStatus", siType = 2, lPrec = 5, lBegPos = 12653, lEndPos = 12661, lMaxLen = 8 }
			};
			List<stHdrOO4Oindex> MESSAGE_IDX = new List<stHdrOO4Oindex> ();
			// The index list is in name order, so MESSAGE_PRIMARY is its second entry.
			// EMAILSTATUSKEY keys column 17, EMailStatus, with lKeyLen 8 + 2 = 10.
			MESSAGE_IDX.Add (new stHdrOO4Oindex { szTableName = "MESSAGE", siIdxId = 1, szName = "MESSAGE_EMAILSTATUSKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, siColIdxId = new short[] { 17 }, lKeyLen = 10 });
			MESSAGE_IDX.Add (new stHdrOO4Oindex { szTableName = "MESSAGE", siIdxId = 2, szName = "MESSAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, siColIdxId = new short[] { 1 }, lKeyLen = 10 });
			// siColIdxId { 4 } is the Sender column, not SenderRespiUser at siColId 14.
			MESSAGE_IDX.Add (new stHdrOO4Oindex { szTableName = "MESSAGE", siIdxId = 3, szName = "MESSAGE_SENDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, siColIdxId = new short[] { 4 }, lKeyLen = 10 });
			MESSAGE_idx = MESSAGE_IDX;
			// siPrimaryIdx 1 matches MESSAGE_PRIMARY's zero-based position in the list. siNumCol
			// 17 and siNumIdx 3 are literals, not read from the lists. lRecSize is the last
			// lEndPos, 12661, plus 2.
			MESSAGE_tab = new stHdrOO4Otbl () {szTableName = "MESSAGE", siNumCol = 17, lRecSize = 12663, lBufSize = 12722, pColumn = MESSAGE_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = MESSAGE_idx};
		}
	}
}
