/*
 * Defines the CLAIMEOB table layout: six columns in a 73-byte record, a non-unique index on Id and
 * a primary index on ClaimEOB, joined under one header that GetTableDefn returns. CLAIMCAS and
 * CLAIMEIT also carry a ClaimEOB column of the same 8-byte width, each with its own index on it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIMEOB
    {

        public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }
        /// <summary>
        /// Header built last, referencing the two lists above.
        /// </summary>
        public stHdrOO4Otbl CLAIMEOB_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEOB_tab;
        }

        public CLAIMEOB()
        {
            // EOBNumber (siType 1, lPrec 20) takes 21 bytes, from 30 to 51, which pushes
            // CreateAudit to 53 and Type to 63.
            CLAIMEOB_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {
					siColId =  1,
					szName =  "ClaimEOB",
					siType =  2,
					lPrec =  10,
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
					szName =  "EOBNumber",
					siType =  1,
					lPrec =  20,
					lBegPos =  30,
					lEndPos =  51,
					lMaxLen =  21
				},
				new stHdrOO4Ocol() {
					siColId =  5,
					szName =  "CreateAudit",
					siType =  2,
					lPrec =  10,
					lBegPos =  53,
					lEndPos =  61,
					lMaxLen =  8
				},
				new stHdrOO4Ocol() {
					siColId =  6,
					szName =  "Type",
					siType =  2,
					lPrec =  5,
					lBegPos =  63,
					lEndPos =  71,
					lMaxLen =  8
				},
			};

            // Both indexes use one 8-byte column, so lKeyLen is 10 for each.
            CLAIMEOB_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {
					szTableName = "CLAIMEOB",
					siIdxId =  1,
					szName =  "CLAIMEOB_ID",
					siPrimary =  0,
					siUnique =  0,
					siFldsInKey =  1,
					lKeyLen =  10,
					siColIdxId = new short[] {
						2,
					},
				},
				new stHdrOO4Oindex() {
					szTableName = "CLAIMEOB",
					siIdxId =  2,
					szName =  "CLAIMEOB_PRIMARY",
					siPrimary =  1,
					siUnique =  1,
					siFldsInKey =  1,
					lKeyLen =  10,
					siColIdxId = new short[] {
						1,
					},
				},
			};

            // lRecSize 73 is Type's end, 71, plus two. siPrimaryIdx 1 is the zero-based position
            // of CLAIMEOB_PRIMARY.
            CLAIMEOB_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMEOB",
                siNumCol = 6,
                lRecSize = 73,
                lBufSize = 98,
                pColumn = CLAIMEOB_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMEOB_idx
            };
        }
    }
}
