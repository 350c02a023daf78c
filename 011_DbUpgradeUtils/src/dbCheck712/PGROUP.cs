/*
 * Describes the PGROUP table's record layout as fixed data: three column entries with byte
 * offsets, one primary index on the first column, and a table entry that bundles both lists and is
 * returned by GetTableDefn. The constructor must fill PGROUP_col and PGROUP_idx before it builds
 * PGROUP_tab, because the table entry reads those properties when it is created and would get null
 * if the order were swapped.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PGROUP
    {
        public List<stHdrOO4Ocol> PGROUP_col { get; set; }
        public List<stHdrOO4Oindex> PGROUP_idx { get; set; }
        public stHdrOO4Otbl PGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PGROUP_tab;
        }

        public PGROUP()
        {
            PGROUP_col = new List<stHdrOO4Ocol> { 
															new stHdrOO4Ocol { 
																			    // Each column spans lBegPos to lBegPos plus lMaxLen,
																			    // and the next one starts two bytes later. PGroup
																			    // runs 0 to 7, so Description begins at 9. For the
																			    // siType 96 columns lMaxLen is lPrec plus 1 (6 to 7,
																			    // 30 to 31).
																			    siColId = 1,
																			    szName = "PGroup",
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
            PGROUP_idx = new List<stHdrOO4Oindex> 
															   { 	
																  new stHdrOO4Oindex { 
																			    // lKeyLen 9 is PGroup's lMaxLen 7 plus the two-byte
																			    // gap after it.
																			    szTableName = "PGROUP",
																			    siIdxId = 1,
																			    szName = "PGROUP_PRIMARY",
																			    siPrimary = 1,
																			    siUnique = 1,
																			    siFldsInKey = 1,
																			    lKeyLen = 9,
																		        siColIdxId = new short [] { 1 }
																		   }
															   };
            // lRecSize 52 is Inactive's lEndPos 50 plus 2, and siPrimaryIdx 0 is the list position
            // of PGROUP_PRIMARY.
            PGROUP_tab = new stHdrOO4Otbl { 
														    szTableName = "PGROUP",
														    siNumCol = 3,
														    lRecSize = 52,
														    lBufSize = 58,
														    pColumn  = PGROUP_col ,
														    siNumIdx = 1,
														    siPrimaryIdx = 0,
														    pIndex = PGROUP_idx
													    };
        }
    }
}
