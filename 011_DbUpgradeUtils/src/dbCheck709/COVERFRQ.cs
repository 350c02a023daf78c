///*******************************************************************************    ''''''''''
/// ''' COVERFRQ - Table Interface
///*******************************************************************************    ''''''''''
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Describes the COVERFRQ table as eight columns laid out end to end with a two-position gap,
	/// plus a non-unique parent index and a unique primary index. Every siType 2 column has lMaxLen
	/// 8 whatever its lPrec. Description, which is siType 1, has lMaxLen 31, one more than its
	/// lPrec of 30, so it covers positions 40–71.
	/// </summary>
	public class COVERFRQ
	{
		//*******************************************************************************
		// ''' Table - COVERFRQ
		//*******************************************************************************

		//*******************************************************************************
		// ''' Table - COVERFRQ : Column Definitions
		//*******************************************************************************
        public List<stHdrOO4Ocol> COVERFRQ_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() { siColId = 1, szName = "CoverFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "ParentType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Item", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Description", siType = 1, lPrec = 30, lBegPos = 40, lEndPos = 71, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Frequency", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "FrequencyFlag", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "Times", siType = 2, lPrec = 10, lBegPos = 93, lEndPos = 101, lMaxLen = 8 }
        };

        //*******************************************************************************
        // ''' Table - COVERFRQ : Index Definitions
        //*******************************************************************************
        public List<stHdrOO4Oindex> COVERFRQ_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex()
			{
				// The parent key refers to columns 2, 3 and 4 (ParentType, ParentId, Item) by
				// siColId, not by list position. lKeyLen 30 is 10 for each of the three fields,
				// the same 10-position stride each 8-wide key column takes in the record. siUnique
				// 0 lets many rows share one parent key.
				szTableName="COVERFRQ",
				siIdxId=1,
				szName="COVERFRQ_PARENTKEY",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=3,
				lKeyLen=30,
				siColIdxId = new short[] {2,3,4}
			},
            new stHdrOO4Oindex()
			{
				szTableName="COVERFRQ",
				siIdxId=2,
				szName="COVERFRQ_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId = new short[] {1}
			},
        };

        //*******************************************************************************
        // ''' Table - COVERFRQ : Table Definition
        //*******************************************************************************
        public stHdrOO4Otbl COVERFRQ_tab { get; set; }

        /// <summary>
        /// Runs after the initializers, so both lists exist when the header is built and stored.
        /// </summary>
        public COVERFRQ()
        {
            // lRecSize 103 is Times' lEndPos 101 plus 2. siPrimaryIdx 1 is zero-based, so it picks
            // the second pIndex entry, COVERFRQ_PRIMARY, whose siIdxId is 2. siNumCol 8 and
            // siNumIdx 2 match the list counts only because they were set by hand.
            COVERFRQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVERFRQ",
                siNumCol = 8,
                lRecSize = 103,
                lBufSize = 138,
                pColumn = COVERFRQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = COVERFRQ_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns whatever COVERFRQ_tab holds, which is the constructor's header unless the
            // property has been assigned since.
            return COVERFRQ_tab;
        }
    }
}
