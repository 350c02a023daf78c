/*
 * Builds a fixed in-memory definition of the PTMANAGE table. The constructor fills the column
 * list, then the index list, then a table record whose pColumn and pIndex refer to those same two
 * list objects, and GetTableDefn returns that record. The record is built last because it reads
 * both properties; assigning a new list to PTMANAGE_col or PTMANAGE_idx afterwards leaves the
 * record holding the old one.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class PTMANAGE
    {
        public List<stHdrOO4Ocol> PTMANAGE_col { get; set; }
        public List<stHdrOO4Oindex> PTMANAGE_idx { get; set; }
        public stHdrOO4Otbl PTMANAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGE_tab;
        }

        public PTMANAGE()
        {
			PTMANAGE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					// In these values each column starts at the previous lEndPos plus 2 and ends
					// at lBegPos plus lMaxLen, so User spans 10 to 18.
					siColId = 1,
					szName = "Patient",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "User",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "IsPrimary",
					siType = 2,
					lPrec = 5,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "CreateDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "AuditUser",
					siType = 2,
					lPrec = 10,
					lBegPos = 40,
					lEndPos = 48,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "StationId",
					siType = 2,
					lPrec = 10,
					lBegPos = 50,
					lEndPos = 58,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 60,
					lEndPos = 68,
					lMaxLen = 8
				}
			};

			System.Collections.Generic.List<stHdrOO4Oindex> idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
			// siColIdxId lists siColId values, here Patient and User, and siFldsInKey 2 is that
			// array's length; lKeyLen 20 equals their lPrec sum, 10 + 10.
			idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTMANAGE",
				siIdxId = 1,
				szName = "PTMANAGE_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 2,
				lKeyLen = 20,
				siColIdxId = new short[]
				{
					1,
					2
				}
			});
			PTMANAGE_idx = idx;
            
			// lRecSize 70 is the last lEndPos, 68, plus 2; siPrimaryIdx 0 is the zero-based list
			// position of the single index.
			PTMANAGE_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTMANAGE",
				siNumCol = 7,
				lRecSize = 70,
				lBufSize = 106,
				pColumn = PTMANAGE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = PTMANAGE_idx
			};
        }

    }

}
