/*
 * Builds the fixed PTNEED table definition: nine columns, a non-unique index on Patient and a
 * unique primary index on PtNeed, all gathered into a table record that GetTableDefn returns and
 * that shares the column and index lists held in the properties. Two column kinds here take their
 * width from their precision, so positions do not step evenly by 10.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    public class PTNEED
    {
        public List<stHdrOO4Ocol> PTNEED_col { get; set; }
        public List<stHdrOO4Oindex> PTNEED_idx { get; set; }
        public stHdrOO4Otbl PTNEED_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTNEED_tab;
        }

        public PTNEED()
        {
			PTNEED_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol()
				{
					// For siType 96 and siType 1 columns lMaxLen is lPrec plus 1 (NeedCode 6 gives
					// 7, Note 100 gives 101), so starts run 0, 10, 20, 29, 39, 49, 59, 69, 172
					// instead of steps of 10.
					siColId = 1,
					szName = "PtNeed",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Patient",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "NeedCode",
					siType = 96,
					lPrec = 6,
					lBegPos = 20,
					lEndPos = 27,
					lMaxLen = 7
				},
				new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "NeedDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 29,
					lEndPos = 37,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "Assigned",
					siType = 2,
					lPrec = 5,
					lBegPos = 39,
					lEndPos = 47,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "AuditId",
					siType = 2,
					lPrec = 10,
					lBegPos = 49,
					lEndPos = 57,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 59,
					lEndPos = 67,
					lMaxLen = 8
				},
				new stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "Note",
					siType = 1,
					lPrec = 100,
					lBegPos = 69,
					lEndPos = 170,
					lMaxLen = 101
				},
				new stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "NeedSts",
					siType = 96,
					lPrec = 6,
					lBegPos = 172,
					lEndPos = 179,
					lMaxLen = 7
				}
			};

			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
			// siColIdxId 2 refers to the Patient column by its siColId, and lKeyLen 10 matches
			// that column's lPrec.
			idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTNEED",
				siIdxId = 1,
				szName = "PTNEED_PATIENTKEY",
				siPrimary = 0,
				siUnique = 0,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]
				{
					2
				}
			});
			idx.Add(new stHdrOO4Oindex()
			{
				szTableName = "PTNEED",
				siIdxId = 2,
				szName = "PTNEED_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[]
				{
					1
				}
			});
			PTNEED_idx = idx;
            
			// lRecSize 181 is NeedSts lEndPos 179 plus 2; siPrimaryIdx 1 is the zero-based slot of
			// PTNEED_PRIMARY, the second index added.
			PTNEED_tab = new stHdrOO4Otbl()
			{
				szTableName = "PTNEED",
				siNumCol = 9,
				lRecSize = 181,
				lBufSize = 214,
				pColumn = PTNEED_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = PTNEED_idx
			};
        }
    }
}
