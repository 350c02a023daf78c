/*
 * Describes the REQUEST table as plain data: eleven column descriptors, three index descriptors
 * and a header that holds both lists. The constructor builds the columns, then the indexes, then
 * the header, because the header stores references to the two lists at the moment it is created.
 * GetTableDefn returns that header, so callers reach the whole layout through one object.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// The class holds data only, and every value is a literal, so each new instance describes the
    /// same layout.
    /// </summary>
    public class REQUEST
    {
        /// <summary>
        /// Columns are listed in record order, and each siColId equals its position counting from
        /// 1; index entries name columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> REQUEST_col { get; set; }
        /// <summary>
        /// siIdxId counts from 1, while the header's siPrimaryIdx picks an entry by its zero-based
        /// list position: 2 here selects REQUEST_PRIMARY, whose siIdxId is 3.
        /// </summary>
        public List<stHdrOO4Oindex> REQUEST_idx { get; set; }
        /// <summary>
        /// In the header, lRecSize 145 is two past Override's lEndPos of 143. siNumCol and siNumIdx
        /// are literals rather than list counts, so they stay as written if the lists change.
        /// </summary>
        public stHdrOO4Otbl REQUEST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // The header's pColumn and pIndex keep the list objects assigned in the constructor.
            // Edits to those lists show through it, but assigning new lists to REQUEST_col or
            // REQUEST_idx does not.
            return REQUEST_tab;
        }

        /// <summary>
        /// The header comes last because it captures the list properties as they stand; built
        /// first, it would capture null.
        /// </summary>
        public REQUEST()
        {
		// Col No 1
            REQUEST_col = new List<stHdrOO4Ocol> {
			        // Col No 1
			        new stHdrOO4Ocol
			        {
				        // Each field runs from lBegPos to lEndPos = lBegPos + lMaxLen, and the
				        // next field starts two bytes later: Request spans 0 to 8 and Patient
				        // starts at 10. Chart, a DT_CHAR with lPrec 10, takes 11 bytes (20 to 31),
				        // while the DT_CHOICE and DT_DATE fields take 8 bytes whatever their
				        // lPrec.
				        siColId = 1,
				        szName = @"Request",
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
				        szName = @"Patient",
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
				        szName = @"Chart",
				        siType = (short)en_DataType.DT_CHAR,
				        lPrec = 10,
				        lBegPos = 20,
				        lEndPos = 31,
				        lMaxLen = 11
			        },

		// Col No 4
			        new stHdrOO4Ocol
			        {
				        siColId = 4,
				        szName = @"User",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 10,
				        lBegPos = 33,
				        lEndPos = 41,
				        lMaxLen = 8
			        },

		// Col No 5
			        new stHdrOO4Ocol
			        {
				        siColId = 5,
				        szName = @"DateOut",
				        siType = (short)en_DataType.DT_DATE,
				        lPrec = 1,
				        lBegPos = 43,
				        lEndPos = 51,
				        lMaxLen = 8
			        },

		// Col No 6
			        new stHdrOO4Ocol
			        {
				        siColId = 6,
				        szName = @"TimeOut",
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
				        szName = @"WhenDateIn",
				        siType = (short)en_DataType.DT_DATE,
				        lPrec = 1,
				        lBegPos = 63,
				        lEndPos = 71,
				        lMaxLen = 8
			        },

		// Col No 8
			        new stHdrOO4Ocol
			        {
				        siColId = 8,
				        szName = @"WhenTimeIn",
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
				        szName = @"Location",
				        siType = (short)en_DataType.DT_CHAR,
				        lPrec = 6,
				        lBegPos = 83,
				        lEndPos = 90,
				        lMaxLen = 7
			        },

		// Col No 10
			        new stHdrOO4Ocol
			        {
				        siColId = 10,
				        szName = @"Reason",
				        siType = (short)en_DataType.DT_CHAR,
				        lPrec = 40,
				        lBegPos = 92,
				        lEndPos = 133,
				        lMaxLen = 41
			        },

		// Col No 11
			        new stHdrOO4Ocol
			        {
				        siColId = 11,
				        szName = @"Override",
				        siType = (short)en_DataType.DT_CHOICE,
				        lPrec = 5,
				        lBegPos = 135,
				        lEndPos = 143,
				        lMaxLen = 8
			        }
		    };

            // index definition

            REQUEST_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex {
                    // lKeyLen equals the sum of lMaxLen + 2 over the key columns. DateOut (8) and
                    // TimeOut (8) give 10 + 10 = 20. siFldsInKey matches the two siColId values in
                    // siColIdxId.
                    szTableName = "REQUEST",
                    siIdxId = 1,
                    szName = "REQUEST_DATETIMEOUT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short [] {
                                        5,
                                        6
                    }
                },
                new stHdrOO4Oindex {
                    szTableName = "REQUEST",
                    siIdxId = 2,
                    szName = "REQUEST_PATIENTDATEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short [] {
                                        2,
                                        5
                    }
                },
                new stHdrOO4Oindex {
                    szTableName = "REQUEST",
                    siIdxId = 3,
                    szName = "REQUEST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short [] {
                                        1
                    }
                }
	        };

            // Table definition

            REQUEST_tab = new stHdrOO4Otbl
            {
                szTableName = "REQUEST",
                siNumCol = 11,
                lRecSize = 145,
                lBufSize = 194,
                pColumn = REQUEST_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = REQUEST_idx
            };
        }
    }
}
