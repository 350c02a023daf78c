/*
 * Builds the TXHVIEW table description: 31 column descriptors, a unique primary index on the first
 * column alone, and a header that GetTableDefn returns. TxHView is the first column here and also
 * the first column of TXHVACC, TXHVDISC, TXHVHIDE and TXHVMOD. Each of those tables keys on
 * TxHView plus one more column. Apart from Description and the two Phase columns, every column is
 * type 2 with an 8-byte slot, so most of the record is a run of equally sized fields.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class TXHVIEW
    {
        /// <summary>
        /// Holds the 31 column descriptors in siColId order, 1 to 31. siNumCol in the header is a
        /// separate literal that matches this count.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> TXHVIEW_col
        {
            get;
            set;
        }

        public List<dbCheckShared.stHdrOO4Oindex> TXHVIEW_idx
        {
            get;
            set;
        }

        public dbCheckShared.stHdrOO4Otbl TXHVIEW_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Gives callers the header built in the constructor, which refers to both descriptor
        /// lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXHVIEW_tab;
        }

        /// <summary>
        /// The steps run in a fixed order: columns, then the index, then the header. The header's
        /// initializer reads TXHVIEW_col and TXHVIEW_idx, which are still null until the earlier
        /// steps assign them.
        /// </summary>
        public TXHVIEW()
        {
            TXHVIEW_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Each column starts two bytes past the previous lEndPos and ends at lBegPos
                    // plus lMaxLen. TxHView is at 0–8, and Description (type 1, lPrec 30, lMaxLen
                    // 31) is at 10–41. ShowStsE starts at 43, and each type-2 column after it
                    // advances by 10. The type 96 columns PhaseFrom and PhaseTo take 3 bytes each
                    // for lPrec 2, at 173–176 and 178–181, and DateFrom resumes at 183. Inserting
                    // a column shifts every later lBegPos and lEndPos.
                    siColId = 1,
                    szName = "TxHView",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Description",
					siType = 1,
					lPrec = 30,
					lBegPos = 10,
					lEndPos = 41,
					lMaxLen = 31
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "ShowStsE",
					siType = 2,
					lPrec = 5,
					lBegPos = 43,
					lEndPos = 51,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "ShowStsP",
					siType = 2,
					lPrec = 5,
					lBegPos = 53,
					lEndPos = 61,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "ShowStsI",
					siType = 2,
					lPrec = 5,
					lBegPos = 63,
					lEndPos = 71,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "ShowStsC",
					siType = 2,
					lPrec = 5,
					lBegPos = 73,
					lEndPos = 81,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "ShowStsA",
					siType = 2,
					lPrec = 5,
					lBegPos = 83,
					lEndPos = 91,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "ShowStsV",
					siType = 2,
					lPrec = 5,
					lBegPos = 93,
					lEndPos = 101,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "ShowStrikeouts",
					siType = 2,
					lPrec = 5,
					lBegPos = 103,
					lEndPos = 111,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 10,
					szName = "ShowDeleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 113,
					lEndPos = 121,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 11,
					szName = "ShowNotesByMod",
					siType = 2,
					lPrec = 5,
					lBegPos = 123,
					lEndPos = 131,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 12,
					szName = "ShowFullNotes",
					siType = 2,
					lPrec = 5,
					lBegPos = 133,
					lEndPos = 141,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 13,
					szName = "ShowSteps",
					siType = 2,
					lPrec = 5,
					lBegPos = 143,
					lEndPos = 151,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 14,
					szName = "ShowAppts",
					siType = 2,
					lPrec = 5,
					lBegPos = 153,
					lEndPos = 161,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 15,
					szName = "ShowRecalls",
					siType = 2,
					lPrec = 5,
					lBegPos = 163,
					lEndPos = 171,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 16,
					szName = "PhaseFrom",
					siType = 96,
					lPrec = 2,
					lBegPos = 173,
					lEndPos = 176,
					lMaxLen = 3
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 17,
					szName = "PhaseTo",
					siType = 96,
					lPrec = 2,
					lBegPos = 178,
					lEndPos = 181,
					lMaxLen = 3
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 18,
					szName = "DateFrom",
					siType = 2,
					lPrec = 5,
					lBegPos = 183,
					lEndPos = 191,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 19,
					szName = "DateFromType",
					siType = 2,
					lPrec = 5,
					lBegPos = 193,
					lEndPos = 201,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 20,
					szName = "DateTo",
					siType = 2,
					lPrec = 5,
					lBegPos = 203,
					lEndPos = 211,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 21,
					szName = "DateToType",
					siType = 2,
					lPrec = 5,
					lBegPos = 213,
					lEndPos = 221,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 22,
					szName = "Sort1",
					siType = 2,
					lPrec = 5,
					lBegPos = 223,
					lEndPos = 231,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 23,
					szName = "Sort2",
					siType = 2,
					lPrec = 5,
					lBegPos = 233,
					lEndPos = 241,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 24,
					szName = "SortPToEnd",
					siType = 2,
					lPrec = 5,
					lBegPos = 243,
					lEndPos = 251,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 25,
					szName = "ShowNotes",
					siType = 2,
					lPrec = 5,
					lBegPos = 253,
					lEndPos = 261,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 26,
					szName = "Sort3",
					siType = 2,
					lPrec = 5,
					lBegPos = 263,
					lEndPos = 271,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 27,
					szName = "ShowForms",
					siType = 2,
					lPrec = 5,
					lBegPos = 273,
					lEndPos = 281,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 28,
					szName = "AppUserFormat",
					siType = 2,
					lPrec = 5,
					lBegPos = 283,
					lEndPos = 291,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 29,
					szName = "ListTxByAppoint",
					siType = 2,
					lPrec = 5,
					lBegPos = 293,
					lEndPos = 301,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 30,
					szName = "SortTxNotesByTx",
					siType = 2,
					lPrec = 5,
					lBegPos = 303,
					lEndPos = 311,
					lMaxLen = 8
				}
				,new dbCheckShared.stHdrOO4Ocol()
				{
					siColId = 31,
					szName = "HideInactive",
					siType = 2,
					lPrec = 5,
					lBegPos = 313,
					lEndPos = 321,
					lMaxLen = 8
				}
            };

            TXHVIEW_idx = new List<dbCheckShared.stHdrOO4Oindex>();
			// The key is TxHView alone: siFldsInKey 1, siColIdxId {1}. Its lKeyLen 10 matches the
			// 10 counted per type-2 key column in the other tables here.
			TXHVIEW_idx.Add(new dbCheckShared.stHdrOO4Oindex()
			{
				szTableName = "TXHVIEW",
				siIdxId = 1,
				szName = "TXHVIEW_PRIMARY",
				siPrimary = 1,
				siUnique = 1,
				siFldsInKey = 1,
				lKeyLen = 10,
				siColIdxId = new short[] { 1}
			});

            // lRecSize 323 is HideInactive's lEndPos 321 plus the two-byte gap, and lBufSize 490
            // is a separate literal. siPrimaryIdx is 0 while the primary index's own siIdxId is 1,
            // and that index is the first entry of the list.
            TXHVIEW_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "TXHVIEW",
                siNumCol = 31,
                lRecSize = 323,
                lBufSize = 490,
                pColumn = TXHVIEW_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXHVIEW_idx
            };
        }
    }
}
