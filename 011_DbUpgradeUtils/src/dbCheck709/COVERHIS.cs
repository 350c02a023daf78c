///*******************************************************************************    ''''''''''
/// ''' COVERHIS - Table Interface
///*******************************************************************************    ''''''''''
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Describes the COVERHIS table: seven columns, a non-unique index on Coverage and a unique
	/// primary index on CoverHis. Description is siType 96 with lPrec 30 and lMaxLen 31, so it
	/// takes positions 20–51. That pushes Audit's start to 53 instead of the 10-position stride the
	/// earlier columns follow.
	/// </summary>
	public class COVERHIS
	{
		//*******************************************************************************
		// ''' Table - COVERHIS
		//*******************************************************************************

		//*******************************************************************************
		// ''' Table - COVERHIS : Column Definitions
		//*******************************************************************************
        public List<stHdrOO4Ocol> COVERHIS_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() { siColId = 1, szName = "CoverHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Coverage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Order", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "IsRider", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
        };

        //*******************************************************************************
        // ''' Table - COVERHIS : Index Definitions
        //*******************************************************************************
        public List<stHdrOO4Oindex> COVERHIS_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex()
			{
				// This index keys only column 2, Coverage, and has siUnique 0, so several rows may
				// share one Coverage value. lKeyLen 10 matches the single key field.
				szTableName="COVERHIS",
				siIdxId=1,
				szName="COVERHIS_COVERAGE",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId = new short[] {2}
			},
            new stHdrOO4Oindex()
			{
				szTableName="COVERHIS",
				siIdxId=2,
				szName="COVERHIS_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId = new short[] {1}
			},
        };

        //*******************************************************************************
        // ''' Table - COVERHIS : Table Definition
        //*******************************************************************************
        public stHdrOO4Otbl COVERHIS_tab { get; set; }

        /// <summary>
        /// Property initializers have filled COVERHIS_col and COVERHIS_idx by the time this body
        /// runs.
        /// </summary>
        public COVERHIS()
        {
            // lRecSize 93 is IsRider's lEndPos 91 plus 2. siPrimaryIdx 1 selects the second pIndex
            // entry, COVERHIS_PRIMARY. siNumCol 7 and siNumIdx 2 must be changed by hand if either
            // list changes.
            COVERHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVERHIS",
                siNumCol = 7,
                lRecSize = 93,
                lBufSize = 122,
                pColumn = COVERHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = COVERHIS_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Hands back the stored header without checking its counts or sizes against the lists
            // it refers to.
            return COVERHIS_tab;
        }
    }
}
