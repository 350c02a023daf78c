/*
 * Describes the PHYSTYPE table's record layout as fixed data: three column entries, one unique
 * primary index on PhysType, and a table entry returned by GetTableDefn. Apart from names it has
 * the same types, precisions, offsets and sizes as PGROUP, so lRecSize is 52 and lBufSize 58 in
 * both. The constructor fills both lists before the table entry that reads them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PHYSTYPE
    {
        public List<stHdrOO4Ocol> PHYSTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PHYSTYPE_idx { get; set; }
        public stHdrOO4Otbl PHYSTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PHYSTYPE_tab;
        }

        public PHYSTYPE()
        {
            PHYSTYPE_col = new List<stHdrOO4Ocol> { 
															new stHdrOO4Ocol { 
																			    // PhysType's 7 bytes run from 0 to 7, and
																			    // Description begins two bytes later at 9; lMaxLen
																			    // is lPrec plus 1 for both siType 96 columns.
																			    siColId = 1,
																			    szName = "PhysType",
																			    siType = 96,
																			    lPrec = 6,
																			    lBegPos = 0,
																			    lEndPos = 7,
																			    lMaxLen = 7
																		   },
                                                            new stHdrOO4Ocol { 
																			    siColId = 2,
																			    szName = "Description",
																			    siType = 96,
																			    lPrec = 30,
																			    lBegPos = 9,
																			    lEndPos = 40,
																			    lMaxLen = 31
																		   },
                                                            new stHdrOO4Ocol { 
																			    siColId = 3,
																			    szName = "Inactive",
																			    siType = 2,
																			    lPrec = 5,
																			    lBegPos = 42,
																			    lEndPos = 50,
																			    lMaxLen = 8
																		   }
                                                         };
            PHYSTYPE_idx = new List<stHdrOO4Oindex> 
															   { 	
																  new stHdrOO4Oindex { 
																			    // lKeyLen 9 is PhysType's lMaxLen 7 plus the
																			    // two-byte gap.
																			    szTableName = "PHYSTYPE",
																			    siIdxId = 1,
																			    szName = "PHYSTYPE_PRIMARY",
																			    siPrimary = 1,
																			    siUnique = 1,
																			    siFldsInKey = 1,
																			    lKeyLen = 9,
																		        siColIdxId = new short [] { 1 }
																		   }
															   };
            // lRecSize 52 is Inactive's lEndPos 50 plus 2.
            PHYSTYPE_tab = new stHdrOO4Otbl { 
														    szTableName = "PHYSTYPE",
														    siNumCol = 3,
														    lRecSize = 52,
														    lBufSize = 58,
														    pColumn  = PHYSTYPE_col ,
														    siNumIdx = 1,
														    siPrimaryIdx = 0,
														    pIndex = PHYSTYPE_idx
													    };
        }
    }
}
