/*
 * Defines the CLAIMATT table layout as constants: seven columns within an 84-byte record, two
 * indexes, and a header that references both lists. The constructor builds the columns, then the
 * indexes, then the header, and GetTableDefn hands back that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIMATT
    {

        public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }
        public stHdrOO4Otbl CLAIMATT_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMATT_tab;
        }

        public CLAIMATT()
        {
            // NEAFacId and NEANumber (siType 1) are lPrec plus one wide, 9 and 21 bytes; the rest
            // are 8. Every column starts two bytes past the previous column's end.
            CLAIMATT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					siColId =  1,
					szName =  "Type",
					siType =  2,
					lPrec =  5,
					lBegPos =  0,
					lEndPos =  8,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  2,
					szName =  "Id",
					siType =  2,
					lPrec =  10,
					lBegPos =  10,
					lEndPos =  18,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  3,
					szName =  "InsNumber",
					siType =  2,
					lPrec =  5,
					lBegPos =  20,
					lEndPos =  28,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  4,
					szName =  "InstanceId",
					siType =  2,
					lPrec =  5,
					lBegPos =  30,
					lEndPos =  38,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  5,
					szName =  "AttachStatus",
					siType =  2,
					lPrec =  5,
					lBegPos =  40,
					lEndPos =  48,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  6,
					szName =  "NEAFacId",
					siType =  1,
					lPrec =  8,
					lBegPos =  50,
					lEndPos =  59,
					lMaxLen =  9
				},
				new stHdrOO4Ocol() {
					siColId =  7,
					szName =  "NEANumber",
					siType =  1,
					lPrec =  20,
					lBegPos =  61,
					lEndPos =  82,
					lMaxLen =  21
				},
			};

            CLAIMATT_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {
					// CLAIMATT_ATTACHSTATUS keys on AttachStatus (8) and NEAFacId (9), so lKeyLen
					// is 10 + 11 = 21. The four-column primary key gives 4 × 10 = 40.
					szTableName = "CLAIMATT",
					siIdxId =  1,
					szName =  "CLAIMATT_ATTACHSTATUS",
					siPrimary =  0,
					siUnique =  0,
					siFldsInKey =  2,
					lKeyLen =  21,
					siColIdxId = new short[] {
						5,		6,
					},
				},
				new stHdrOO4Oindex() {
					szTableName = "CLAIMATT",
					siIdxId =  2,
					szName =  "CLAIMATT_PRIMARY",
					siPrimary =  1,
					siUnique =  1,
					siFldsInKey =  4,
					lKeyLen =  40,
					siColIdxId = new short[] {
						1,		2,		3,		4,
					},
				},
			};

            // siPrimaryIdx 1 is the zero-based list position of CLAIMATT_PRIMARY, whose siIdxId is
            // 2. lRecSize 84 is NEANumber's end, 82, plus two. siNumCol 7 and siNumIdx 2 are fixed
            // counts that must track the lists.
            CLAIMATT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMATT",
                siNumCol = 7,
                lRecSize = 84,
                lBufSize = 110,
                pColumn = CLAIMATT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMATT_idx
            };
        }
    }
}
