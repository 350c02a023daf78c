/*
 * Describes the LABORDH table entirely with literals. The constructor fills a list of 28 column
 * entries, then a list of 3 index entries, then a table entry that takes both lists along with
 * counts, sizes and the position of the primary index. GetTableDefn hands that table entry back.
 * Nothing is read or checked at run time, so the counts, byte offsets, record size and index
 * references written here have to be kept consistent with one another by hand whenever a column or
 * index changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Every instance builds its own new lists in the constructor, so separate instances do not
    /// share column or index entries.
    /// </summary>
    public class LABORDH
    {
        // This class is used to hold the table definition

        public List<stHdrOO4Ocol> LABORDH_col { get; set; }

        /// <summary>
        /// Entries are held in ascending siIdxId order. The table entry's siPrimaryIdx counts into
        /// this list by position, so inserting or reordering entries would leave that number
        /// pointing at a different index.
        /// </summary>
        public List<stHdrOO4Oindex> LABORDH_idx { get; set; }

        public stHdrOO4Otbl LABORDH_tab { get; set; }

        /// <summary>
        /// Returns whatever LABORDH_tab holds at the time of the call, without rebuilding or
        /// checking it. Because the table entry was given both the column list and the index list,
        /// this one result reaches the whole definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABORDH_tab;
        }

        /// <summary>
        /// The steps must stay in this order. LABORDH_tab reads LABORDH_col and LABORDH_idx, and
        /// building it first would hand it null for both, since neither property would have been
        /// assigned yet.
        /// </summary>
        public LABORDH()
        {
            // Each column runs from lBegPos to lEndPos, with lEndPos equal to lBegPos plus
            // lMaxLen, and the next column starts two bytes after that end. For example, CaseNo
            // starts at 40 with lMaxLen 11 and ends at 51, so Patient starts at 53. Widening any
            // column shifts every later offset and the table's lRecSize.
            LABORDH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
	            {
                    // Every siType 2 column here has lMaxLen 8 whatever its lPrec (10, 5 or 0).
                    // For siType 1 and 96, lMaxLen is lPrec plus one, as with Discipline at lPrec
                    // 6 and lMaxLen 7.
                    siColId = 1,
                    szName = "LabOrdH",
		            siType = 2,
		            lPrec = 10,
		            lBegPos = 0,
		            lEndPos = 8,
		            lMaxLen = 8
	            },
                new stHdrOO4Ocol()
		        {
			        siColId = 2,
			        szName = "LabItemH",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 10,
			        lEndPos = 18,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 3,
			        szName = "HisView",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 20,
			        lEndPos = 28,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 4,
			        szName = "LabOrder",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 30,
			        lEndPos = 38,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 5,
			        szName = "CaseNo",
			        siType = 1,
			        lPrec = 10,
			        lBegPos = 40,
			        lEndPos = 51,
			        lMaxLen = 11
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 6,
			        szName = "Patient",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 53,
			        lEndPos = 61,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 7,
			        szName = "LabProcedure",
			        siType = 96,
			        lPrec = 7,
			        lBegPos = 63,
			        lEndPos = 71,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 8,
			        szName = "Discipline",
			        siType = 96,
			        lPrec = 6,
			        lBegPos = 73,
			        lEndPos = 80,
			        lMaxLen = 7
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 9,
			        szName = "Date",
			        siType = 12,
			        lPrec = 1,
			        lBegPos = 82,
			        lEndPos = 90,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 10,
			        szName = "RemakeStudent",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 92,
			        lEndPos = 100,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 11,
			        szName = "RemakeStaff",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 102,
			        lEndPos = 110,
			        lMaxLen = 8
		        },
		        new stHdrOO4Ocol()
		        {
			        siColId = 12,
			        szName = "RemakeLabOrder",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 112,
			        lEndPos = 120,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 13,
			        szName = "WaiveCharges",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 122,
			        lEndPos = 130,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 14,
			        szName = "LabOut",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 132,
			        lEndPos = 140,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 15,
			        szName = "LabCode",
			        siType = 96,
			        lPrec = 6,
			        lBegPos = 142,
			        lEndPos = 149,
			        lMaxLen = 7
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 16,
			        szName = "DateOut",
			        siType = 12,
			        lPrec = 1,
			        lBegPos = 151,
			        lEndPos = 159,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 17,
			        szName = "TimeOut",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 161,
			        lEndPos = 169,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 18,
			        szName = "User",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 171,
			        lEndPos = 179,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 19,
			        szName = "Deleted",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 181,
			        lEndPos = 189,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 20,
			        szName = "CurrentItem",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 191,
			        lEndPos = 199,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 21,
			        szName = "Status",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 201,
			        lEndPos = 209,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 22,
			        szName = "CompletionDate",
			        siType = 12,
			        lPrec = 1,
			        lBegPos = 211,
			        lEndPos = 219,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 23,
			        szName = "TotalCost",
			        siType = 2,
			        lPrec = 0,
			        lBegPos = 221,
			        lEndPos = 229,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 24,
			        szName = "TotalCharge",
			        siType = 2,
			        lPrec = 0,
			        lBegPos = 231,
			        lEndPos = 239,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 25,
			        szName = "IsOrtho",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 241,
			        lEndPos = 249,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 26,
			        szName = "OrigRecNo",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 251,
			        lEndPos = 259,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 27,
			        szName = "Audit",
			        siType = 2,
			        lPrec = 10,
			        lBegPos = 261,
			        lEndPos = 269,
			        lMaxLen = 8
		        },
                new stHdrOO4Ocol()
		        {
			        siColId = 28,
			        szName = "IseLab",
			        siType = 2,
			        lPrec = 5,
			        lBegPos = 271,
			        lEndPos = 279,
			        lMaxLen = 8
		        }
	        };

            // Each siColIdxId value below matches the siColId of a key column, which is one more
            // than that column's zero-based place in LABORDH_col. So 27 names Audit, 4 names
            // LabOrder and 1 names LabOrdH.
            List<stHdrOO4Oindex> tempLABORDH_idx = new List<stHdrOO4Oindex>();
	        // Non-primary and non-unique, on the single Audit column. lKeyLen is 10 for its one
	        // key column, the same as in the other two entries.
	        tempLABORDH_idx.Add(new stHdrOO4Oindex()
	        {
		        szTableName = "LABORDH",
		        siIdxId = 1,
		        szName = "LABORDH_AUDIT",
		        siPrimary = 0,
		        siUnique = 0,
		        siFldsInKey = 1,
		        lKeyLen = 10,
		        siColIdxId = new short[]
		        {
			        27,
		        }
	        });
	        // siIdxId 2 matches this entry's place as second in the list; the entries appear in
	        // name order, AUDIT, LABORDER, PRIMARY.
	        tempLABORDH_idx.Add(new stHdrOO4Oindex()
	        {
		        szTableName = "LABORDH",
		        siIdxId = 2,
		        szName = "LABORDH_LABORDER",
		        siPrimary = 0,
		        siUnique = 0,
		        siFldsInKey = 1,
		        lKeyLen = 10,
		        siColIdxId = new short[]
		        {
			        4,
		        }
	        });
	        // This is the only entry with siPrimary and siUnique set to 1, keyed on LabOrdH. It is
	        // third in the list, at zero-based position 2, which is the value given to
	        // siPrimaryIdx below.
	        tempLABORDH_idx.Add(new stHdrOO4Oindex()
	        {
		        szTableName = "LABORDH",
		        siIdxId = 3,
		        szName = "LABORDH_PRIMARY",
		        siPrimary = 1,
		        siUnique = 1,
		        siFldsInKey = 1,
		        lKeyLen = 10,
		        siColIdxId = new short[]
		        {
			        1,
		        }
	        });

            LABORDH_idx = tempLABORDH_idx;


	        // siNumCol 28 and siNumIdx 3 repeat the lengths of the two lists and must change with
	        // them. lRecSize 281 is the last column's lEndPos of 279 plus the same two-byte gap
	        // that follows every column. lBufSize is its own literal and is not computed from the
	        // lists.
	        LABORDH_tab = new stHdrOO4Otbl()
	        {
		        szTableName = "LABORDH",
		        siNumCol = 28,
		        lRecSize = 281,
		        lBufSize = 426,
		        pColumn = LABORDH_col,
		        siNumIdx = 3,
		        siPrimaryIdx = 2,
		        pIndex = LABORDH_idx
	        };

        }
    }
}
