/*
 * Builds the fixed definition of the PTMANAGH table in its constructor: eleven columns, two
 * indexes, and a table record that points at those same column and index lists and is returned by
 * GetTableDefn. Its columns are the PTMANAGE columns with PtManageHist, Type, Time and Date placed
 * in front, so every shared column sits 40 positions later, for example Patient at 40 instead of
 * 0. The table record is assigned last because it reads both list properties.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    public class PTMANAGH
    {
        public List<stHdrOO4Ocol> PTMANAGH_col { get; set; }
        public List<stHdrOO4Oindex> PTMANAGH_idx { get; set; }
        public stHdrOO4Otbl PTMANAGH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGH_tab;
        }
        public PTMANAGH()
        {
			PTMANAGH_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					// Every column here is 8 wide with a gap of 2, so starts step by 10; adding a
					// column in the middle means shifting each later lBegPos and lEndPos, and
					// lRecSize as well.
					siColId = 1,
					szName = "PtManageHist",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "Time",
					siType = 2,
					lPrec = 10,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "Date",
					siType = 12,
					lPrec = 1,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "Patient",
					siType = 2,
					lPrec = 10,
					lBegPos = 40,
					lEndPos = 48,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "User",
					siType = 2,
					lPrec = 10,
					lBegPos = 50,
					lEndPos = 58,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "IsPrimary",
					siType = 2,
					lPrec = 5,
					lBegPos = 60,
					lEndPos = 68,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "CreateDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 70,
					lEndPos = 78,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "AuditUser",
					siType = 2,
					lPrec = 10,
					lBegPos = 80,
					lEndPos = 88,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 10,
					szName = "StationId",
					siType = 2,
					lPrec = 10,
					lBegPos = 90,
					lEndPos = 98,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 11,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 100,
					lEndPos = 108,
					lMaxLen = 8
				}
			};

			// The table record picks its primary index by position in this list, so reordering
			// these Add calls changes which index siPrimaryIdx names.
			System.Collections.Generic.List<stHdrOO4Oindex> idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
			idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTMANAGH",
				siIdxId = 1,
				szName = "PTMANAGH_PATIENT",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]
				{
					5
				}
			});
			// Added second, this primary index has siIdxId 2 but list position 1, which is the
			// value given to siPrimaryIdx below.
			idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTMANAGH",
				siIdxId = 2,
				szName = "PTMANAGH_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]
				{
					1
				}
			});
			PTMANAGH_idx = idx;
            
			// siNumCol 11 and siNumIdx 2 restate the list counts, and lRecSize 110 is lEndPos 108
			// plus 2; nothing here recomputes them from the lists.
			PTMANAGH_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTMANAGH",
				siNumCol = 11,
				lRecSize = 110,
				lBufSize = 170,
				pColumn = PTMANAGH_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = PTMANAGH_idx
			};
        }

    }

}
