/*
 * Describes the PINVIADJ table's record layout as fixed data: six column entries of 8 bytes each,
 * one unique primary index over three of them, and a table entry returned by GetTableDefn. The
 * constructor fills both lists before building the table entry that takes them from the
 * properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PINVIADJ
    {
        public List<stHdrOO4Ocol> PINVIADJ_col { get; set; }
        public List<stHdrOO4Oindex> PINVIADJ_idx { get; set; }
        public stHdrOO4Otbl PINVIADJ_tab { get; set; }

        /// <summary>
        /// Returns PINVIADJ_tab as last set through its public property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVIADJ_tab;
        }

        public PINVIADJ()
        {
            // Every column here has siType 2 and takes 8 bytes whatever its lPrec, including
            // Amount with lPrec 0, so the columns start at 0, 10, 20, 30, 40 and 50.
            PINVIADJ_col = new List<stHdrOO4Ocol> { 
															new stHdrOO4Ocol { 
																			    siColId = 1,
																			    szName = "TrtId",
																			    siType = 2,
																			    lPrec = 10,
																			    lBegPos = 0,
																			    lEndPos = 8,
																			    lMaxLen = 8
																		   },
                                                            new stHdrOO4Ocol { 
																			    siColId = 2,
																			    szName = "TrtTreatment",
																			    siType = 2,
																			    lPrec = 5,
																			    lBegPos = 10,
																			    lEndPos = 18,
																			    lMaxLen = 8
																		   },
                                                            new stHdrOO4Ocol { 
																			    siColId = 3,
																			    szName = "AdjId",
																			    siType = 2,
																			    lPrec = 10,
																			    lBegPos = 20,
																			    lEndPos = 28,
																			    lMaxLen = 8
																		   },
                                                            new stHdrOO4Ocol { 
																			    siColId = 4,
																			    szName = "AdjTreatment",
																			    siType = 2,
																			    lPrec = 5,
																			    lBegPos = 30,
																			    lEndPos = 38,
																			    lMaxLen = 8
																		   },
                                                            new stHdrOO4Ocol { 
																			    siColId = 5,
																			    szName = "Amount",
																			    siType = 2,
																			    lPrec = 0,
																			    lBegPos = 40,
																			    lEndPos = 48,
																			    lMaxLen = 8
																		   },
                                                            new stHdrOO4Ocol { 
																			    siColId = 6,
																			    szName = "IsInvoiced",
																			    siType = 2,
																			    lPrec = 5,
																			    lBegPos = 50,
																			    lEndPos = 58,
																			    lMaxLen = 8
																		   }
                                                         };
            // The primary key spans TrtId, TrtTreatment and AdjId, named by siColId 1, 2 and 3;
            // AdjTreatment, Amount and IsInvoiced are outside it.
            PINVIADJ_idx = new List<stHdrOO4Oindex> 
															   { 	
																  new stHdrOO4Oindex { 
																			    // siFldsInKey 3 matches the three entries in
																			    // siColIdxId. lKeyLen 30 is three columns of 8
																			    // bytes, each followed by a two-byte gap: 3 × (8 +
																			    // 2).
																			    szTableName = "PINVIADJ",
																			    siIdxId = 1,
																			    szName = "PINVIADJ_PRIMARY",
																			    siPrimary = 1,
																			    siUnique = 1,
																			    siFldsInKey = 3,
																			    lKeyLen = 30,
																		        siColIdxId = new short [] { 1, 2, 3 }
																		   }
															   };
            // lRecSize 60 is IsInvoiced's lEndPos 58 plus 2, and lBufSize 90 is a separate literal
            // 30 above it; siPrimaryIdx 0 selects the only index entry.
            PINVIADJ_tab = new stHdrOO4Otbl { 
														    szTableName = "PINVIADJ",
														    siNumCol = 6,
														    lRecSize = 60,
														    lBufSize = 90,
														    pColumn  = PINVIADJ_col ,
														    siNumIdx = 1,
														    siPrimaryIdx = 0,
														    pIndex = PINVIADJ_idx
													    };
        }
    }
}
