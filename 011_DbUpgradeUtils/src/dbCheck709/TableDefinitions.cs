/*
 * Builds in-memory schema descriptors for five tables, each class describing one table. Each
 * constructor first fills a column list, then an index list, then a table descriptor that points
 * at both lists and carries their counts, record size and primary-index position. That order
 * matters: the table descriptor reads the lists when it is created, so it has to be built last.
 * GetTableDefn hands back whatever table descriptor the property holds at the time of the call.
 * Column offsets, key lengths and record sizes follow fixed arithmetic patterns that are traced at
 * each table below.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Describes TRXADDL: 33 columns and a single unique primary index over the first three columns
    /// (Type, Id, Treatment).
    /// </summary>
    public class TRXADDL
    {
        /// <summary>
        /// Column descriptors in siColId order; the table descriptor's pColumn is given this same
        /// property value during construction.
        /// </summary>
        public List<stHdrOO4Ocol> TRXADDL_col { get; set; }
        /// <summary>
        /// Index descriptors; each entry's siColIdxId refers to columns by their siColId number,
        /// not by list position.
        /// </summary>
        public List<stHdrOO4Oindex> TRXADDL_idx { get; set; }

        /// <summary>
        /// Table descriptor tying together the column and index lists with their counts and sizes;
        /// it is only populated by the constructor.
        /// </summary>
        public stHdrOO4Otbl TRXADDL_tab { get; set; }

        /// <summary>
        /// Returns the current value of TRXADDL_tab, so a caller that reassigned that property gets
        /// the new value rather than the one the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXADDL_tab;
        }
        /// <summary>
        /// Fills columns, then indexes, then the table; the table descriptor must come last because
        /// pColumn and pIndex are taken from the first two steps.
        /// </summary>
        public TRXADDL()
        {
            // In every column in this file, lEndPos is lBegPos plus lMaxLen, and the next column
            // starts two positions after that end. For example, ProcType runs 130 to 136 (length
            // 6), and MtlFwdEmail then starts at 138. Columns with siType 1 or 96 have lMaxLen
            // equal to lPrec plus one (ReferralCDANo is 10 to 11). Columns with siType 2 or 12 are
            // length 8 whatever their lPrec. Some siType 2 columns (OrthoFirstFee, OrthoDiagFee,
            // OrthoInitPmt, OrthoPmtAmt) leave lPrec unset.
            this.TRXADDL_col = new List<stHdrOO4Ocol>
			{
				// siColId, szName, szDesc, siType, lPrec, lBegPos, lEndPos, lMaxLen, siOption, szComment, fMemoFetch, lBltinCol, lOffset, lMaxByteLen, szForeignTable
				new stHdrOO4Ocol {siColId= 1, szName= "Type", siType= 2,
						lPrec= 5,
		lBegPos= 0,
		lEndPos= 8,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 2, szName= "Id", siType= 2,
						lPrec= 10,
		lBegPos= 10,
		lEndPos= 18,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 3, szName= "Treatment", siType= 2,
						lPrec= 5,
		lBegPos= 20,
		lEndPos= 28,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 4, szName= "IsProsthetics", siType= 2,
						lPrec= 5,
		lBegPos= 30,
		lEndPos= 38,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 5, szName= "IsInitialPlacement", siType= 2,
						lPrec= 5,
		lBegPos= 40,
		lEndPos= 48,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 6, szName= "InitialPlacementDate", siType= 12,
						lPrec= 1,
		lBegPos= 50,
		lEndPos= 58,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 7, szName= "IsOrthodontics", siType= 2,
						lPrec= 5,
		lBegPos= 60,
		lEndPos= 68,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 8, szName= "IsOrthoReplacement", siType= 2,
						lPrec= 5,
		lBegPos= 70,
		lEndPos= 78,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 9, szName= "OrthoReplacementDate", siType= 12,
						lPrec= 1,
		lBegPos= 80,
		lEndPos= 88,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 10, szName= "OrthoTotalMonths", siType= 2,
						lPrec= 5,
		lBegPos= 90,
		lEndPos= 98,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 11, szName= "OrthoMonthsLeft", siType= 2,
						lPrec= 5,
		lBegPos= 100,
		lEndPos= 108,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 12, szName= "ProstheticArch", siType= 2,
						lPrec= 5,
		lBegPos= 110,
		lEndPos= 118,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 13, szName= "PriorProsthMaterial", siType= 2,
						lPrec= 5,
		lBegPos= 120,
		lEndPos= 128,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 14, szName= "ProcType", siType= 1,
						lPrec= 5,
		lBegPos= 130,
		lEndPos= 136,
		lMaxLen= 6,
				},
				new stHdrOO4Ocol {siColId= 15, szName= "MtlFwdEmail", siType= 2,
						lPrec= 5,
		lBegPos= 138,
		lEndPos= 146,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 16, szName= "MtlFwdCorrespond", siType= 2,
						lPrec= 5,
		lBegPos= 148,
		lEndPos= 156,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 17, szName= "MtlFwdModels", siType= 2,
						lPrec= 5,
		lBegPos= 158,
		lEndPos= 166,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 18, szName= "MtlFwdXrays", siType= 2,
						lPrec= 5,
		lBegPos= 168,
		lEndPos= 176,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 19, szName= "MtlFwdImages", siType= 2,
						lPrec= 5,
		lBegPos= 178,
		lEndPos= 186,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 20, szName= "DiagnosticCode", siType= 96,
						lPrec= 6,
		lBegPos= 188,
		lEndPos= 195,
		lMaxLen= 7,
				},
				new stHdrOO4Ocol {siColId= 21, szName= "InstitutionCode", siType= 96,
						lPrec= 6,
		lBegPos= 197,
		lEndPos= 204,
		lMaxLen= 7,
				},
				new stHdrOO4Ocol {siColId= 22, szName= "Referral", siType= 2,
						lPrec= 10,
		lBegPos= 206,
		lEndPos= 214,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 23, szName= "ReferralCDANo", siType= 1,
						lPrec= 10,
		lBegPos= 216,
		lEndPos= 227,
		lMaxLen= 11,
				},
				new stHdrOO4Ocol {siColId= 24, szName= "ReferralReason", siType= 96,
						lPrec= 2,
		lBegPos= 229,
		lEndPos= 232,
		lMaxLen= 3,
				},
				new stHdrOO4Ocol {siColId= 25, szName= "OrthoStartDate", siType= 12,
						lPrec= 1,
		lBegPos= 234,
		lEndPos= 242,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 26, szName= "OrthoFirstFee", siType= 2,
		lBegPos= 244,
		lEndPos= 252,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 27, szName= "OrthoDiagFee", siType= 2,
		lBegPos= 254,
		lEndPos= 262,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 28, szName= "OrthoInitPmt", siType= 2,
		lBegPos= 264,
		lEndPos= 272,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 29, szName= "OrthoPmtMode", siType= 2,
						lPrec= 5,
		lBegPos= 274,
		lEndPos= 282,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 30, szName= "OrthoDuration", siType= 2,
						lPrec= 5,
		lBegPos= 284,
		lEndPos= 292,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 31, szName= "OrthoNumPmts", siType= 2,
						lPrec= 5,
		lBegPos= 294,
		lEndPos= 302,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 32, szName= "OrthoPmtAmt", siType= 2,
		lBegPos= 304,
		lEndPos= 312,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 33, szName= "ChartLnk", siType= 2,
						lPrec= 10,
		lBegPos= 314,
		lEndPos= 322,
		lMaxLen= 8,
				},
						};

            // This local has the same name as the property, so pIndex in the table initializer
            // below binds to this local, while pColumn binds to the property.
            List<stHdrOO4Oindex> TRXADDL_idx = new List<stHdrOO4Oindex>();
			// Primary key over columns 1, 2 and 3. In every index in this file, lKeyLen is 10 per
			// key field, so three fields give 30, independent of the columns' own lMaxLen.
			TRXADDL_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXADDL",
				siIdxId= 1,
				szName= "TRXADDL_PRIMARY",
				siPrimary= 1,
				siUnique= 1,
				siFldsInKey= 3,
				lKeyLen= 30,
				siColIdxId= new short[]{1, 2, 3},
				});
			// Publishes the built list through the property; it is the same list object that
			// pIndex receives below.
			this.TRXADDL_idx=TRXADDL_idx;

			// siNumCol and siNumIdx match the list counts (33 and 1). lRecSize is the last
			// column's lEndPos plus 2: 322 + 2 = 324. siPrimaryIdx is the zero-based position of
			// the primary index in pIndex, so it is 0 here.
			this.TRXADDL_tab= new stHdrOO4Otbl {
				szTableName="TRXADDL",
				siNumCol=33,
				lRecSize=324,
				lBufSize=498,
				pColumn=TRXADDL_col,
				siNumIdx=1,
				siPrimaryIdx=0,
				pIndex=TRXADDL_idx
				};
        }

	} //TRXADDL
    /// <summary>
    /// Describes TRXARCHAMT: the same Type, Id and Treatment key columns as TRXADDL plus one amount
    /// column, ArchivedAmt.
    /// </summary>
    public class TRXARCHAMT
    {
        public List<stHdrOO4Ocol> TRXARCHAMT_col { get; set; }
        public List<stHdrOO4Oindex> TRXARCHAMT_idx { get; set; }

        public stHdrOO4Otbl TRXARCHAMT_tab { get; set; }

        /// <summary>
        /// Returns the current TRXARCHAMT_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXARCHAMT_tab;
        }
        public TRXARCHAMT()
        {
            // Same 10-position stride as the other tables: four length-8 columns at 0, 10, 20 and
            // 30; ArchivedAmt leaves lPrec unset.
            this.TRXARCHAMT_col = new List<stHdrOO4Ocol>
			{
				// siColId, szName, szDesc, siType, lPrec, lBegPos, lEndPos, lMaxLen, siOption, szComment, fMemoFetch, lBltinCol, lOffset, lMaxByteLen, szForeignTable
				new stHdrOO4Ocol {siColId= 1, szName= "Type", siType= 2,
						lPrec= 5,
		lBegPos= 0,
		lEndPos= 8,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 2, szName= "Id", siType= 2,
						lPrec= 10,
		lBegPos= 10,
		lEndPos= 18,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 3, szName= "Treatment", siType= 2,
						lPrec= 5,
		lBegPos= 20,
		lEndPos= 28,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 4, szName= "ArchivedAmt", siType= 2,
		lBegPos= 30,
		lEndPos= 38,
		lMaxLen= 8,
				},
						};

            // Local list that shadows the property name; pIndex below uses it.
            List<stHdrOO4Oindex> TRXARCHAMT_idx = new List<stHdrOO4Oindex>();
			// Unique primary key over siColId 1 to 3; three fields give lKeyLen 30.
			TRXARCHAMT_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXARCHAMT",
				siIdxId= 1,
				szName= "TRXARCHAMT_PK",
				siPrimary= 1,
				siUnique= 1,
				siFldsInKey= 3,
				lKeyLen= 30,
				siColIdxId= new short[]{1, 2, 3},
				});
			this.TRXARCHAMT_idx=TRXARCHAMT_idx;

			// lRecSize is 38 + 2 = 40, the last column's end plus the two-position gap; the only
			// index sits at position 0.
			this.TRXARCHAMT_tab= new stHdrOO4Otbl {
				szTableName="TRXARCHAMT",
				siNumCol=4,
				lRecSize=40,
				lBufSize=58,
				pColumn=TRXARCHAMT_col,
				siNumIdx=1,
				siPrimaryIdx=0,
				pIndex=TRXARCHAMT_idx
				};
        }

	} //TRXARCHAMT
    /// <summary>
    /// Describes TRXCONT: seven columns and five indexes, with the primary index third in the list
    /// rather than first.
    /// </summary>
    public class TRXCONT
    {
        public List<stHdrOO4Ocol> TRXCONT_col { get; set; }
        public List<stHdrOO4Oindex> TRXCONT_idx { get; set; }

        public stHdrOO4Otbl TRXCONT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXCONT_tab;
        }
        public TRXCONT()
        {
            // Procedure (siType 96, lPrec 7) takes 8 positions at 20 to 28. Site (lPrec 3) takes 4
            // positions at 30 to 34, so TrxCont starts at 36 rather than on a multiple of 10.
            this.TRXCONT_col = new List<stHdrOO4Ocol>
			{
				// siColId, szName, szDesc, siType, lPrec, lBegPos, lEndPos, lMaxLen, siOption, szComment, fMemoFetch, lBltinCol, lOffset, lMaxByteLen, szForeignTable
				new stHdrOO4Ocol {siColId= 1, szName= "OrigRecNo", siType= 2,
						lPrec= 10,
		lBegPos= 0,
		lEndPos= 8,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 2, szName= "Contract", siType= 2,
						lPrec= 10,
		lBegPos= 10,
		lEndPos= 18,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 3, szName= "Procedure", siType= 96,
						lPrec= 7,
		lBegPos= 20,
		lEndPos= 28,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 4, szName= "Site", siType= 96,
						lPrec= 3,
		lBegPos= 30,
		lEndPos= 34,
		lMaxLen= 4,
				},
				new stHdrOO4Ocol {siColId= 5, szName= "TrxCont", siType= 2,
						lPrec= 10,
		lBegPos= 36,
		lEndPos= 44,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 6, szName= "ConsentType", siType= 2,
						lPrec= 5,
		lBegPos= 46,
		lEndPos= 54,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 7, szName= "PtLetter", siType= 2,
						lPrec= 10,
		lBegPos= 56,
		lEndPos= 64,
		lMaxLen= 8,
				},
						};

            List<stHdrOO4Oindex> TRXCONT_idx = new List<stHdrOO4Oindex>();
			// Non-unique lookup on Contract (siColId 2); siPrimary and siUnique are 0, so
			// duplicate values are allowed.
			TRXCONT_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXCONT",
				siIdxId= 1,
				szName= "TRXCONT_CONTRACT",
				siPrimary= 0,
				siUnique= 0,
				siFldsInKey= 1,
				lKeyLen= 10,
				siColIdxId= new short[]{2},
				});
			// Non-unique lookup on OrigRecNo (siColId 1).
			TRXCONT_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXCONT",
				siIdxId= 2,
				szName= "TRXCONT_ORIGRECNO",
				siPrimary= 0,
				siUnique= 0,
				siFldsInKey= 1,
				lKeyLen= 10,
				siColIdxId= new short[]{1},
				});
			// Unique primary key on the TrxCont column, siColId 5. Its siIdxId is 3, which puts it
			// at zero-based list position 2.
			TRXCONT_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXCONT",
				siIdxId= 3,
				szName= "TRXCONT_PRIMARY",
				siPrimary= 1,
				siUnique= 1,
				siFldsInKey= 1,
				lKeyLen= 10,
				siColIdxId= new short[]{5},
				});
			// Non-unique lookup on PtLetter (siColId 7).
			TRXCONT_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXCONT",
				siIdxId= 4,
				szName= "TRXCONT_PTLETTER",
				siPrimary= 0,
				siUnique= 0,
				siFldsInKey= 1,
				lKeyLen= 10,
				siColIdxId= new short[]{7},
				});
			// Two-field key on OrigRecNo then Procedure (siColId 1 and 3). lKeyLen is 20 even
			// though Procedure's lMaxLen is 8, which confirms that key length is not the sum of
			// column lengths.
			TRXCONT_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXCONT",
				siIdxId= 5,
				szName= "TRXCONT_TRXPROCEDURE",
				siPrimary= 0,
				siUnique= 0,
				siFldsInKey= 2,
				lKeyLen= 20,
				siColIdxId= new short[]{1, 3},
				});
			// Publishes the five-entry list; the order of entries determines what siPrimaryIdx
			// below must be.
			this.TRXCONT_idx=TRXCONT_idx;

			// siPrimaryIdx is 2 because TRXCONT_PRIMARY is the third entry (siIdxId 3 is
			// one-based, the position is zero-based). Reordering the Add calls requires changing
			// this value. lRecSize is 64 + 2 = 66.
			this.TRXCONT_tab= new stHdrOO4Otbl {
				szTableName="TRXCONT",
				siNumCol=7,
				lRecSize=66,
				lBufSize=90,
				pColumn=TRXCONT_col,
				siNumIdx=5,
				siPrimaryIdx=2,
				pIndex=TRXCONT_idx
				};
        }

	} //TRXCONT
    /// <summary>
    /// Describes TRXDEP: 26 columns keyed uniquely by the TrxDep column alone.
    /// </summary>
    public class TRXDEP
    {
        public List<stHdrOO4Ocol> TRXDEP_col { get; set; }
        public List<stHdrOO4Oindex> TRXDEP_idx { get; set; }

        public stHdrOO4Otbl TRXDEP_tab { get; set; }

        /// <summary>
        /// Returns the current TRXDEP_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXDEP_tab;
        }
        public TRXDEP()
        {
            // All 26 columns are siType 2 with length 8, laid out at 10-position steps from 0 to
            // 250. The deduction, copay, charge and family or patient amount columns leave lPrec
            // unset, unlike the flag and estimate columns.
            this.TRXDEP_col = new List<stHdrOO4Ocol>
			{
				// siColId, szName, szDesc, siType, lPrec, lBegPos, lEndPos, lMaxLen, siOption, szComment, fMemoFetch, lBltinCol, lOffset, lMaxByteLen, szForeignTable
				new stHdrOO4Ocol {siColId= 1, szName= "TrxDep", siType= 2,
						lPrec= 10,
		lBegPos= 0,
		lEndPos= 8,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 2, szName= "CatDed1", siType= 2,
		lBegPos= 10,
		lEndPos= 18,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 3, szName= "CatDed2", siType= 2,
		lBegPos= 20,
		lEndPos= 28,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 4, szName= "CatDed3", siType= 2,
		lBegPos= 30,
		lEndPos= 38,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 5, szName= "ItemDed1", siType= 2,
		lBegPos= 40,
		lEndPos= 48,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 6, szName= "ItemDed2", siType= 2,
		lBegPos= 50,
		lEndPos= 58,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 7, szName= "ItemDed3", siType= 2,
		lBegPos= 60,
		lEndPos= 68,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 8, szName= "Copay1", siType= 2,
		lBegPos= 70,
		lEndPos= 78,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 9, szName= "Copay2", siType= 2,
		lBegPos= 80,
		lEndPos= 88,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 10, szName= "Copay3", siType= 2,
		lBegPos= 90,
		lEndPos= 98,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 11, szName= "ItemPtChg1", siType= 2,
		lBegPos= 100,
		lEndPos= 108,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 12, szName= "ItemPtChg2", siType= 2,
		lBegPos= 110,
		lEndPos= 118,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 13, szName= "ItemPtChg3", siType= 2,
		lBegPos= 120,
		lEndPos= 128,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 14, szName= "DualDeductFlag1", siType= 2,
						lPrec= 5,
		lBegPos= 130,
		lEndPos= 138,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 15, szName= "DualDeductFlag2", siType= 2,
						lPrec= 5,
		lBegPos= 140,
		lEndPos= 148,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 16, szName= "DualDeductFlag3", siType= 2,
						lPrec= 5,
		lBegPos= 150,
		lEndPos= 158,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 17, szName= "ExpectedDeduct", siType= 2,
		lBegPos= 160,
		lEndPos= 168,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 18, szName= "FamDeduct1", siType= 2,
		lBegPos= 170,
		lEndPos= 178,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 19, szName= "FamDeduct2", siType= 2,
		lBegPos= 180,
		lEndPos= 188,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 20, szName= "FamDeduct3", siType= 2,
		lBegPos= 190,
		lEndPos= 198,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 21, szName= "PatDeduct1", siType= 2,
		lBegPos= 200,
		lEndPos= 208,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 22, szName= "PatDeduct2", siType= 2,
		lBegPos= 210,
		lEndPos= 218,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 23, szName= "PatDeduct3", siType= 2,
		lBegPos= 220,
		lEndPos= 228,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 24, szName= "EstimateF1", siType= 2,
						lPrec= 10,
		lBegPos= 230,
		lEndPos= 238,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 25, szName= "EstimateF2", siType= 2,
						lPrec= 10,
		lBegPos= 240,
		lEndPos= 248,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 26, szName= "EstimateF3", siType= 2,
						lPrec= 10,
		lBegPos= 250,
		lEndPos= 258,
		lMaxLen= 8,
				},
						};

            List<stHdrOO4Oindex> TRXDEP_idx = new List<stHdrOO4Oindex>();
			// Primary key on siColId 1 only, so lKeyLen is 10.
			TRXDEP_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXDEP",
				siIdxId= 1,
				szName= "TRXDEP_PRIMARY",
				siPrimary= 1,
				siUnique= 1,
				siFldsInKey= 1,
				lKeyLen= 10,
				siColIdxId= new short[]{1},
				});
			this.TRXDEP_idx=TRXDEP_idx;

			// siNumCol is 26, matching the list. lRecSize is 258 + 2 = 260. The single index is at
			// position 0.
			this.TRXDEP_tab= new stHdrOO4Otbl {
				szTableName="TRXDEP",
				siNumCol=26,
				lRecSize=260,
				lBufSize=410,
				pColumn=TRXDEP_col,
				siNumIdx=1,
				siPrimaryIdx=0,
				pIndex=TRXDEP_idx
				};
        }

	} //TRXDEP
    /// <summary>
    /// Describes TRXGRADE: five columns with a non-unique Grading index listed before the primary
    /// index.
    /// </summary>
    public class TRXGRADE
    {
        public List<stHdrOO4Ocol> TRXGRADE_col { get; set; }
        public List<stHdrOO4Oindex> TRXGRADE_idx { get; set; }

        public stHdrOO4Otbl TRXGRADE_tab { get; set; }

        /// <summary>
        /// Returns the current TRXGRADE_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TRXGRADE_tab;
        }
        public TRXGRADE()
        {
            // Type, Id and Treatment repeat the key columns of TRXADDL and TRXARCHAMT, followed by
            // Grading and Status at 30 and 40.
            this.TRXGRADE_col = new List<stHdrOO4Ocol>
			{
				// siColId, szName, szDesc, siType, lPrec, lBegPos, lEndPos, lMaxLen, siOption, szComment, fMemoFetch, lBltinCol, lOffset, lMaxByteLen, szForeignTable
				new stHdrOO4Ocol {siColId= 1, szName= "Type", siType= 2,
						lPrec= 5,
		lBegPos= 0,
		lEndPos= 8,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 2, szName= "Id", siType= 2,
						lPrec= 10,
		lBegPos= 10,
		lEndPos= 18,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 3, szName= "Treatment", siType= 2,
						lPrec= 5,
		lBegPos= 20,
		lEndPos= 28,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 4, szName= "Grading", siType= 2,
						lPrec= 10,
		lBegPos= 30,
		lEndPos= 38,
		lMaxLen= 8,
				},
				new stHdrOO4Ocol {siColId= 5, szName= "Status", siType= 2,
						lPrec= 5,
		lBegPos= 40,
		lEndPos= 48,
		lMaxLen= 8,
				},
						};

            List<stHdrOO4Oindex> TRXGRADE_idx = new List<stHdrOO4Oindex>();
			// Non-unique lookup on Grading (siColId 4). It comes first in the list, which pushes
			// the primary index to position 1.
			TRXGRADE_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXGRADE",
				siIdxId= 1,
				szName= "TRXGRADE_GRADING",
				siPrimary= 0,
				siUnique= 0,
				siFldsInKey= 1,
				lKeyLen= 10,
				siColIdxId= new short[]{4},
				});
			// Unique primary key over four fields (siColId 1 to 4, including Grading), so lKeyLen
			// is 4 × 10 = 40.
			TRXGRADE_idx.Add(new stHdrOO4Oindex {
				szTableName= "TRXGRADE",
				siIdxId= 2,
				szName= "TRXGRADE_PRIMARY",
				siPrimary= 1,
				siUnique= 1,
				siFldsInKey= 4,
				lKeyLen= 40,
				siColIdxId= new short[]{1, 2, 3, 4},
				});
			this.TRXGRADE_idx=TRXGRADE_idx;

			// siPrimaryIdx is 1 because TRXGRADE_PRIMARY is the second entry. lRecSize is 48 + 2 =
			// 50, and siNumIdx matches the two entries.
			this.TRXGRADE_tab= new stHdrOO4Otbl {
				szTableName="TRXGRADE",
				siNumCol=5,
				lRecSize=50,
				lBufSize=74,
				pColumn=TRXGRADE_col,
				siNumIdx=2,
				siPrimaryIdx=1,
				pIndex=TRXGRADE_idx
				};
        }

	} //TRXGRADE
}
