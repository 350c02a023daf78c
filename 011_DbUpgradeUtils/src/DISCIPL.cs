/*
 * Builds, as fixed data, the expected layout of a table named DISCIPL: seven columns in one
 * record, a non-unique index on two columns and a unique primary index on column 1, with a header
 * naming which of the two is primary. The constructor builds the column list, then the index list,
 * then the header that points at both, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

        namespace DbUpgradeUtils
        {
            namespace dbCheck712
            {
                /// <summary>
                /// Here the primary index sits second in DISCIPL_idx, not at position 0. The
                /// header's siPrimaryIdx is what marks it.
                /// </summary>
                public class DISCIPL
                {
                // ------------------ table columns ---------------------------
                    public List<stHdrOO4Ocol> DISCIPL_col { get; set; }
                    // ------------------ table indexes (0 - PRIMARY) -------------
                    public List<stHdrOO4Oindex> DISCIPL_idx { get; set; }
                    // ------------------ table definition -----------------------
                    public stHdrOO4Otbl DISCIPL_tab { get; set; }

                /// <summary>
                /// Returns DISCIPL_tab, whose pIndex lists both indexes in the order the
                /// constructor builds them.
                /// </summary>
                public stHdrOO4Otbl GetTableDefn()
                {
                    return DISCIPL_tab;
                }

                /// <summary>
                /// siPrimaryIdx 1 is the zero-based position of DISCIPL_PRIMARY in DISCIPL_idx.
                /// siIdxId counts from 1, and siColIdxId holds siColId values, so reordering the
                /// index list means updating siPrimaryIdx too. DISCIPL_CLASSGRADING keys Class
                /// (column 4, lMaxLen 16) and GradingType (column 7, lMaxLen 8): (16 + 2) + (8 + 2)
                /// gives lKeyLen 28. Color has lPrec 10 yet lMaxLen 8, like the other siType 2
                /// columns. lRecSize 102 is GradingType's lEndPos 100 plus 2.
                /// </summary>
                public DISCIPL()
                    {
                        // ------------------ table columns ---------------------------
                        DISCIPL_col = new List<stHdrOO4Ocol>
                        {
                            new stHdrOO4Ocol { siColId = 1, szName = "Discipline"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 0, lEndPos = 7, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 2, szName = "Description"
                                                           ,siType = 96, lPrec = 30
                                                           ,lBegPos = 9, lEndPos = 40, lMaxLen = 31
                                             },

                            new stHdrOO4Ocol { siColId = 3, szName = "Import"
                                                           ,siType = 96, lPrec = 10
                                                           ,lBegPos = 42, lEndPos = 53, lMaxLen = 11
                                             },

                            new stHdrOO4Ocol { siColId = 4, szName = "Class"
                                                           ,siType = 96, lPrec = 15
                                                           ,lBegPos = 55, lEndPos = 71, lMaxLen = 16
                                             },

                            new stHdrOO4Ocol { siColId = 5, szName = "Color"
                                                           ,siType = 2, lPrec = 10
                                                           ,lBegPos = 73, lEndPos = 81, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 6, szName = "SwipeCode"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 83, lEndPos = 90, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 7, szName = "GradingType"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 92, lEndPos = 100, lMaxLen = 8
                                             }
                        };

                        // ------------------ table indexes (0 - PRIMARY) --------------
                        DISCIPL_idx = new List<stHdrOO4Oindex>
                        {
                            new stHdrOO4Oindex { szTableName = "DISCIPL", siIdxId = 1, szName = "DISCIPL_CLASSGRADING", siPrimary = 0
                                             ,siUnique = 0, siFldsInKey = 2, lKeyLen = 28
                                             ,siColIdxId = new short[] { 4, 7 }
                                             },

                            new stHdrOO4Oindex { szTableName = "DISCIPL", siIdxId = 2, szName = "DISCIPL_PRIMARY", siPrimary = 1
                                             ,siUnique = 1, siFldsInKey = 1, lKeyLen = 9
                                             ,siColIdxId = new short[] { 1 }
                                             }
                        };

                        // ------------------ table definition ------------------------
                        DISCIPL_tab = new stHdrOO4Otbl 
                        {
                                 szTableName = "DISCIPL", siNumCol = 7, lRecSize = 102,lBufSize = 122
                                ,pColumn = DISCIPL_col
                                ,siNumIdx = 2, siPrimaryIdx = 1
                                ,pIndex = DISCIPL_idx
                        };

                    }
                }
            }
        }
