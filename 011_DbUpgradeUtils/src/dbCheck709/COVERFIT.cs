///*******************************************************************************    ''''''''''
/// ''' COVERFIT - Table Interface
///*******************************************************************************    ''''''''''
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Holds a fixed, in-memory description of the COVERFIT table: two columns, one index and a
	/// header that ties them together. Each column spans lMaxLen positions from lBegPos to lEndPos,
	/// and the next column starts two positions after the previous one ends, so CoverFrq spans 0–8
	/// and Procedure spans 10–18.
	/// </summary>
	public class COVERFIT
	{
		//*******************************************************************************
		// ''' Table - COVERFIT
		//*******************************************************************************
		
		//*******************************************************************************
		// ''' Table - COVERFIT : Column Definitions
		//*******************************************************************************
        public List<stHdrOO4Ocol> COVERFIT_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() { siColId = 1, szName="CoverFrq", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
            new stHdrOO4Ocol() { siColId = 2, szName="Procedure", siType=96, lPrec=7, lBegPos=10, lEndPos=18, lMaxLen=8 },
        };

        //*******************************************************************************
        // ''' Table - COVERFIT : Index Definitions
        //*******************************************************************************
        public List<stHdrOO4Oindex> COVERFIT_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex() { szTableName="COVERFIT", siIdxId=1, szName="COVERFIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[] {1,2} },
        };

        //*******************************************************************************
        // ''' Table - COVERFIT : Table Definition
        //*******************************************************************************
        public stHdrOO4Otbl COVERFIT_tab { get; set; }

        /// <summary>
        /// Property initializers run before this body, so COVERFIT_col and COVERFIT_idx are already
        /// filled when the header takes them.
        /// </summary>
        public COVERFIT()
        {
            // lRecSize 20 is Procedure's lEndPos 18 plus 2. siPrimaryIdx 0 is the zero-based
            // position of COVERFIT_PRIMARY in pIndex. siNumCol, lRecSize and lBufSize are not
            // computed from the lists, so adding a column means updating them by hand.
            COVERFIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "COVERFIT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = COVERFIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVERFIT_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header built by the constructor. Its pColumn and pIndex refer to the
            // same lists as COVERFIT_col and COVERFIT_idx, unless those properties have since been
            // given new lists.
            return COVERFIT_tab;
        }
    }
}
