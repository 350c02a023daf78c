/*
 * Describes the RESERVE table: nineteen columns in a fixed-width record, seven index descriptors
 * and a header that joins them. The constructor fills the column list, then the index list, then
 * the header, which keeps references to both lists; GetTableDefn returns that header. Most columns
 * are 8-byte DT_CHOICE or DT_DATE fields, so start positions advance in steps of 10. The
 * exceptions are the two 11-byte character fields, Producer and Assistant, and the 31-byte
 * DisplayDesc string.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// The class carries data only; apart from the constructor, GetTableDefn is its one method.
    /// </summary>
    public class RESERVE
    {
        /// <summary>
        /// The nineteen entries have siColId values 1 to 19 in list order. Index entries name
        /// columns by these ids, so inserting a column mid-list would shift ids the indexes rely
        /// on.
        /// </summary>
        public List<stHdrOO4Ocol> RESERVE_col { get; set; }
        /// <summary>
        /// The seven entries have siIdxId 1 to 7. RESERVE_PRIMARY is fourth in the list, which is
        /// why the header's zero-based siPrimaryIdx is 3.
        /// </summary>
        public List<stHdrOO4Oindex> RESERVE_idx { get; set; }
        /// <summary>
        /// siNumCol 19 and siNumIdx 7 are literals, not counts taken from the lists, so they stay
        /// as written when entries are added or removed.
        /// </summary>
        public stHdrOO4Otbl RESERVE_tab { get; set; }

        /// <summary>
        /// Returns the header set in the constructor, unless later code replaced it through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // The header's pColumn and pIndex refer to the lists built in the constructor, not to
            // whatever RESERVE_col and RESERVE_idx hold now.
            return RESERVE_tab;
        }

        /// <summary>
        /// Order matters: both lists are assigned before the header, so pColumn and pIndex capture
        /// non-null lists.
        /// </summary>
        public RESERVE()
        {
		// Col No 1
            RESERVE_col = new List<stHdrOO4Ocol> {
			        // Col No 1
			        new stHdrOO4Ocol
			        {
				        // Reserve occupies 0 to 8 and Chair starts at 10. Producer, a DT_CHAR with
				        // lPrec 10, takes 11 bytes from 40 to 51, so Start begins at 53 rather
				        // than 50. The last column, Shared, ends at 217, and the header's lRecSize
				        // of 219 is two past it.
				        siColId = 1,
				        szName = @"Reserve",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 0,
				        lEndPos = 8,
				        lMaxLen = 8
			        },

		// Col No 2
			        new stHdrOO4Ocol
			        {
				        siColId = 2,
				        szName = @"Chair",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 10,
				        lEndPos = 18,
				        lMaxLen = 8
			        },

		// Col No 3
			        new stHdrOO4Ocol
			        {
				        siColId = 3,
				        szName = @"Date",
				        siType = (short)en_DataType.DT_DATE,
				        lPrec = 1,
				        lBegPos = 20,
				        lEndPos = 28,
				        lMaxLen = 8
			        },

		// Col No 4
			        new stHdrOO4Ocol
			        {
				        siColId = 4,
				        szName = @"ClinicTime",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 30,
				        lEndPos = 38,
				        lMaxLen = 8
			        },

		// Col No 5
			        new stHdrOO4Ocol
			        {
				        siColId = 5,
				        szName = @"Producer",
				        siType = (short)en_DataType.DT_CHAR,
				        lPrec = 10,
				        lBegPos = 40,
				        lEndPos = 51,
				        lMaxLen = 11
			        },

		// Col No 6
			        new stHdrOO4Ocol
			        {
				        siColId = 6,
				        szName = @"Start",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 53,
				        lEndPos = 61,
				        lMaxLen = 8
			        },

		// Col No 7
			        new stHdrOO4Ocol
			        {
				        siColId = 7,
				        szName = @"End",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 63,
				        lEndPos = 71,
				        lMaxLen = 8
			        },

		// Col No 8
			        new stHdrOO4Ocol
			        {
				        siColId = 8,
				        szName = @"Appointment",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 73,
				        lEndPos = 81,
				        lMaxLen = 8
			        },

		// Col No 9
			        new stHdrOO4Ocol
			        {
				        siColId = 9,
				        szName = @"Cancelled",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 5,
				        lBegPos = 83,
				        lEndPos = 91,
				        lMaxLen = 8
			        },

		// Col No 10
			        new stHdrOO4Ocol
			        {
				        siColId = 10,
				        szName = @"Holiday",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 93,
				        lEndPos = 101,
				        lMaxLen = 8
			        },

		// Col No 11
			        new stHdrOO4Ocol
			        {
				        siColId = 11,
				        szName = @"Vacation",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 103,
				        lEndPos = 111,
				        lMaxLen = 8
			        },

		// Col No 12
			        new stHdrOO4Ocol
			        {
				        siColId = 12,
				        szName = @"WschitemId",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 113,
				        lEndPos = 121,
				        lMaxLen = 8
			        },

		// Col No 13
			        new stHdrOO4Ocol
			        {
				        siColId = 13,
				        szName = @"GroupLayout",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 123,
				        lEndPos = 131,
				        lMaxLen = 8
			        },

		// Col No 14
			        new stHdrOO4Ocol
			        {
				        siColId = 14,
				        szName = @"Assistant",
				        siType = (short)en_DataType.DT_CHAR,
				        lPrec = 10,
				        lBegPos = 133,
				        lEndPos = 144,
				        lMaxLen = 11
			        },

		// Col No 15
			        new stHdrOO4Ocol
			        {
				        siColId = 15,
				        szName = @"Unavailable",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 5,
				        lBegPos = 146,
				        lEndPos = 154,
				        lMaxLen = 8
			        },

		// Col No 16
			        new stHdrOO4Ocol
			        {
				        siColId = 16,
				        szName = @"Closed",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 5,
				        lBegPos = 156,
				        lEndPos = 164,
				        lMaxLen = 8
			        },

		// Col No 17
			        new stHdrOO4Ocol
			        {
				        siColId = 17,
				        szName = @"DisplayDesc",
				        siType = (short)en_DataType.DT_STRING,
				        lPrec = 30,
				        lBegPos = 166,
				        lEndPos = 197,
				        lMaxLen = 31
			        },

		// Col No 18
			        new stHdrOO4Ocol
			        {
				        siColId = 18,
				        szName = @"Restricted",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 5,
				        lBegPos = 199,
				        lEndPos = 207,
				        lMaxLen = 8
			        },

		// Col No 19
			        new stHdrOO4Ocol
			        {
				        siColId = 19,
				        szName = @"Shared",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 5,
				        lBegPos = 209,
				        lEndPos = 217,
				        lMaxLen = 8
			        }
		    };

            // index definition

            RESERVE_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // lKeyLen adds lMaxLen + 2 for each key column. Chair, Date and Appointment
                    // are 8 bytes each, giving 3 × 10 = 30. Producer with Vacation gives 13 + 10 =
                    // 23, and so does Date with Producer. DATECHAIRKEY lists column 3 before
                    // column 2, so siColIdxId order is not tied to column order.
                    szTableName = "RESERVE",
                    siIdxId = 1,
                    szName = "RESERVE_APPOINTMENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short [] {
                                        2,
                                        3,
                                        8
                    }
                },
                new stHdrOO4Oindex {
                    szTableName = "RESERVE",
                    siIdxId = 2,
                    szName = "RESERVE_DATEAVAILKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short [] {
                                        3,
                                        9,
                                        15,
                                        16
                    }
                },
                new stHdrOO4Oindex {
                    szTableName = "RESERVE",
                    siIdxId = 3,
                    szName = "RESERVE_DATECHAIRKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short [] {
                                        3,
                                        2
                    }
                },
                new stHdrOO4Oindex {
                    szTableName = "RESERVE",
                    siIdxId = 4,
                    szName = "RESERVE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short [] {
                                        1
                    }
                },
                new stHdrOO4Oindex {
                    szTableName = "RESERVE",
                    siIdxId = 5,
                    szName = "RESERVE_PRODUCERVACATIONKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short [] {
                                        5,
                                        11
                    }
                },
                new stHdrOO4Oindex {
                    szTableName = "RESERVE",
                    siIdxId = 6,
                    szName = "RESERVE_PROVIDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short [] {
                                        3,
                                        5
                    }
                },
                new stHdrOO4Oindex {
                    szTableName = "RESERVE",
                    siIdxId = 7,
                    szName = "RESERVE_WSCHITEMIDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short [] {
                                        12
                    }
                }
	        };

            // Table definition

            RESERVE_tab = new stHdrOO4Otbl
            {
                szTableName = "RESERVE",
                siNumCol = 19,
                lRecSize = 219,
                lBufSize = 314,
                pColumn = RESERVE_col,
                siNumIdx = 7,
                siPrimaryIdx = 3,
                pIndex = RESERVE_idx
            };
        }
    }
}
