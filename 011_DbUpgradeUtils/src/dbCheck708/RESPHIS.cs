/*
 * Describes the RESPHIS table: thirty-three columns in a 612-byte record, two index descriptors
 * and a header tying them together. The constructor builds the columns, then the indexes, then the
 * header, which holds references to both lists; GetTableDefn returns that header. Most columns are
 * character or string fields of differing widths, so start positions advance unevenly rather than
 * in fixed steps.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// The class carries data only; apart from the constructor, GetTableDefn is its one method.
    /// </summary>
    public class RESPHIS
    {
        /// <summary>
        /// The thirty-three descriptors have siColId values 1 to 33 in list order; the indexes
        /// refer to columns 1 and 2 by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> RESPHIS_col { get; set; }
        /// <summary>
        /// There are two entries: a non-unique index on Patient (siColId 2) and the unique primary
        /// index on the first column.
        /// </summary>
        public List<stHdrOO4Oindex> RESPHIS_idx { get; set; }
        /// <summary>
        /// siPrimaryIdx 1 is the zero-based list position of RESPHIS_PRIMARY, the second entry,
        /// whose own siIdxId is 2. lRecSize 612 is two past Sin's lEndPos of 610. siNumCol and
        /// siNumIdx are literals, so they do not follow changes to the lists.
        /// </summary>
        public stHdrOO4Otbl RESPHIS_tab { get; set; }

        /// <summary>
        /// Returns the header set in the constructor, or whatever later replaced it through the
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // The returned header's pColumn and pIndex are the list objects built in the
            // constructor. Edits to those lists show through it, but assigning new lists to
            // RESPHIS_col or RESPHIS_idx does not.
            return RESPHIS_tab;
        }

        /// <summary>
        /// The header is built last so the lists it captures are already assigned; built earlier,
        /// it would capture null.
        /// </summary>
        public RESPHIS()
        {
                // Col No 1
            RESPHIS_col = new List<stHdrOO4Ocol> {
		        // Col No 1
		        new stHdrOO4Ocol
		        {
			        // Character fields take lPrec + 1 bytes and are followed by a 2-byte gap: Last
			        // has lPrec 25 and lMaxLen 26, runs 20 to 46, and First starts at 48.
			        // DT_CHOICE fields take 8 bytes whatever their lPrec, as Sex (lPrec 5) does
			        // from 292 to 300. The widest field, Email, spans 101 bytes from 481 to 582.
			        siColId = 1,
			        szName = @"RespHis",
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
			        szName = @"Last",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 25,
			        lBegPos = 20,
			        lEndPos = 46,
			        lMaxLen = 26
		        },

                // Col No 4
		        new stHdrOO4Ocol
		        {
			        siColId = 4,
			        szName = @"First",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 30,
			        lBegPos = 48,
			        lEndPos = 79,
			        lMaxLen = 31
		        },

                // Col No 5
		        new stHdrOO4Ocol
		        {
			        siColId = 5,
			        szName = @"Middle",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 15,
			        lBegPos = 81,
			        lEndPos = 97,
			        lMaxLen = 16
		        },

                // Col No 6
		        new stHdrOO4Ocol
		        {
			        siColId = 6,
			        szName = @"Title",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 15,
			        lBegPos = 99,
			        lEndPos = 115,
			        lMaxLen = 16
		        },

                // Col No 7
		        new stHdrOO4Ocol
		        {
			        siColId = 7,
			        szName = @"Birth",
			        siType = (short)en_DataType.DT_DATE,
			        lPrec = 1,
			        lBegPos = 117,
			        lEndPos = 125,
			        lMaxLen = 8
		        },

                // Col No 8
		        new stHdrOO4Ocol
		        {
			        siColId = 8,
			        szName = @"Address1",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 30,
			        lBegPos = 127,
			        lEndPos = 158,
			        lMaxLen = 31
		        },

                // Col No 9
		        new stHdrOO4Ocol
		        {
			        siColId = 9,
			        szName = @"Address2",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 30,
			        lBegPos = 160,
			        lEndPos = 191,
			        lMaxLen = 31
		        },

                // Col No 10
		        new stHdrOO4Ocol
		        {
			        siColId = 10,
			        szName = @"City",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 24,
			        lBegPos = 193,
			        lEndPos = 218,
			        lMaxLen = 25
		        },

                // Col No 11
		        new stHdrOO4Ocol
		        {
			        siColId = 11,
			        szName = @"Province",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 6,
			        lBegPos = 220,
			        lEndPos = 227,
			        lMaxLen = 7
		        },

                // Col No 12
		        new stHdrOO4Ocol
		        {
			        siColId = 12,
			        szName = @"Postal",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 15,
			        lBegPos = 229,
			        lEndPos = 245,
			        lMaxLen = 16
		        },

                // Col No 13
		        new stHdrOO4Ocol
		        {
			        siColId = 13,
			        szName = @"HomeArea",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 4,
			        lBegPos = 247,
			        lEndPos = 252,
			        lMaxLen = 5
		        },

                // Col No 14
		        new stHdrOO4Ocol
		        {
			        siColId = 14,
			        szName = @"HomePhone",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 8,
			        lBegPos = 254,
			        lEndPos = 263,
			        lMaxLen = 9
		        },

                // Col No 15
		        new stHdrOO4Ocol
		        {
			        siColId = 15,
			        szName = @"AltArea",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 4,
			        lBegPos = 265,
			        lEndPos = 270,
			        lMaxLen = 5
		        },

                // Col No 16
		        new stHdrOO4Ocol
		        {
			        siColId = 16,
			        szName = @"AltPhone",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 8,
			        lBegPos = 272,
			        lEndPos = 281,
			        lMaxLen = 9
		        },

                // Col No 17
		        new stHdrOO4Ocol
		        {
			        siColId = 17,
			        szName = @"Status",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 6,
			        lBegPos = 283,
			        lEndPos = 290,
			        lMaxLen = 7
		        },

                // Col No 18
		        new stHdrOO4Ocol
		        {
			        siColId = 18,
			        szName = @"Sex",
			        siType = (short)en_DataType.DT_CHOICE,
			        lPrec = 5,
			        lBegPos = 292,
			        lEndPos = 300,
			        lMaxLen = 8
		        },

                // Col No 19
		        new stHdrOO4Ocol
		        {
			        siColId = 19,
			        szName = @"Marital",
			        siType = (short)en_DataType.DT_CHOICE,
			        lPrec = 5,
			        lBegPos = 302,
			        lEndPos = 310,
			        lMaxLen = 8
		        },

                // Col No 20
		        new stHdrOO4Ocol
		        {
			        siColId = 20,
			        szName = @"AddressOther",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 15,
			        lBegPos = 312,
			        lEndPos = 328,
			        lMaxLen = 16
		        },

                // Col No 21
		        new stHdrOO4Ocol
		        {
			        siColId = 21,
			        szName = @"RespNumber",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 15,
			        lBegPos = 330,
			        lEndPos = 346,
			        lMaxLen = 16
		        },

                // Col No 22
		        new stHdrOO4Ocol
		        {
			        siColId = 22,
			        szName = @"Deleted",
			        siType = (short)en_DataType.DT_CHOICE,
			        lPrec = 5,
			        lBegPos = 348,
			        lEndPos = 356,
			        lMaxLen = 8
		        },

                // Col No 23
		        new stHdrOO4Ocol
		        {
			        siColId = 23,
			        szName = @"Audit",
			        siType = (short)en_DataType.DT_CHOICE,
			        lPrec = 10,
			        lBegPos = 358,
			        lEndPos = 366,
			        lMaxLen = 8
		        },

                // Col No 24
		        new stHdrOO4Ocol
		        {
			        siColId = 24,
			        szName = @"Country",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 30,
			        lBegPos = 368,
			        lEndPos = 399,
			        lMaxLen = 31
		        },

                // Col No 25
		        new stHdrOO4Ocol
		        {
			        siColId = 25,
			        szName = @"Preferred",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 30,
			        lBegPos = 401,
			        lEndPos = 432,
			        lMaxLen = 31
		        },

                // Col No 26
		        new stHdrOO4Ocol
		        {
			        siColId = 26,
			        szName = @"HomeExt",
			        siType = (short)en_DataType.DT_STRING,
			        lPrec = 6,
			        lBegPos = 434,
			        lEndPos = 441,
			        lMaxLen = 7
		        },

                // Col No 27
		        new stHdrOO4Ocol
		        {
			        siColId = 27,
			        szName = @"AltExt",
			        siType = (short)en_DataType.DT_STRING,
			        lPrec = 6,
			        lBegPos = 443,
			        lEndPos = 450,
			        lMaxLen = 7
		        },

                // Col No 28
		        new stHdrOO4Ocol
		        {
			        siColId = 28,
			        szName = @"EmancedMinor",
			        siType = (short)en_DataType.DT_CHOICE,
			        lPrec = 5,
			        lBegPos = 452,
			        lEndPos = 460,
			        lMaxLen = 8
		        },

                // Col No 29
		        new stHdrOO4Ocol
		        {
			        siColId = 29,
			        szName = @"PrefLanguage",
			        siType = (short)en_DataType.DT_CHAR,
			        lPrec = 6,
			        lBegPos = 462,
			        lEndPos = 469,
			        lMaxLen = 7
		        },

                // Col No 30
		        new stHdrOO4Ocol
		        {
			        siColId = 30,
			        szName = @"Statements",
			        siType = (short)en_DataType.DT_CHOICE,
			        lPrec = 5,
			        lBegPos = 471,
			        lEndPos = 479,
			        lMaxLen = 8
		        },

                // Col No 31
		        new stHdrOO4Ocol
		        {
			        siColId = 31,
			        szName = @"Email",
			        siType = (short)en_DataType.DT_STRING,
			        lPrec = 100,
			        lBegPos = 481,
			        lEndPos = 582,
			        lMaxLen = 101
		        },

                // Col No 32
		        new stHdrOO4Ocol
		        {
			        siColId = 32,
			        szName = @"IsTrustedAudit",
			        siType = (short)en_DataType.DT_CHOICE,
			        lPrec = 10,
			        lBegPos = 584,
			        lEndPos = 592,
			        lMaxLen = 8
		        },

                // Col No 33
		        new stHdrOO4Ocol
		        {
			        siColId = 33,
			        szName = @"Sin",
			        siType = (short)en_DataType.DT_STRING,
			        lPrec = 15,
			        lBegPos = 594,
			        lEndPos = 610,
			        lMaxLen = 16
		        }
	        };

                // index definition

            RESPHIS_idx = new List<stHdrOO4Oindex>
            {
 new stHdrOO4Oindex {
                    // Both keys are single 8-byte DT_CHOICE columns, and each lKeyLen of 10 is
                    // that lMaxLen plus the 2-byte gap used between fields.
                    szTableName = "RESPHIS",
                    siIdxId = 1,
                    szName = "RESPHIS_PATIENT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short [] {
                                        2
                    }
                },
                new stHdrOO4Oindex {
                    szTableName = "RESPHIS",
                    siIdxId = 2,
                    szName = "RESPHIS_PRIMARY",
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

            RESPHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "RESPHIS",
                siNumCol = 33,
                lRecSize = 612,
                lBufSize = 710,
                pColumn = RESPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = RESPHIS_idx
            };
        }
    }
}
