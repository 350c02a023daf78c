/*
 * Builds, as fixed data, the expected layout of a table named DISCGRIT: six columns at ranges in
 * one record, a unique primary index over the first two columns, and a header that carries the
 * record size, the counts and both lists. The constructor builds the columns and the index before
 * the header that refers to them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

        namespace DbUpgradeUtils
        {
            namespace dbCheck712
            {
                /// <summary>
                /// The column, index and table properties are plain auto-properties that stay null
                /// until the constructor assigns them.
                /// </summary>
                public class DISCGRIT
                {
                // ------------------ table columns ---------------------------
                    public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
                    // ------------------ table indexes (0 - PRIMARY) -------------
                    public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; }
                    // ------------------ table definition -----------------------
                    public stHdrOO4Otbl DISCGRIT_tab { get; set; }

                /// <summary>
                /// Hands back DISCGRIT_tab as it stands; nothing is rebuilt or checked on the call.
                /// </summary>
                public stHdrOO4Otbl GetTableDefn()
                {
                    return DISCGRIT_tab;
                }

                /// <summary>
                /// For a key over several columns, lKeyLen adds lMaxLen plus 2 for each one:
                /// DiscGrp (7 + 2) plus Item (8 + 2) gives 19. siFldsInKey 2 equals the length of
                /// siColIdxId, whose entries are siColId numbers. In the columns with siType 96 or
                /// 1, lMaxLen is lPrec plus 1 (Description 30 to 31, FromProcedure 7 to 8), while
                /// Item, with siType 2, has lMaxLen 8 though its lPrec is 10. siNumCol 6 matches
                /// the six entries of DISCGRIT_col but is written by hand, not counted from the
                /// list.
                /// </summary>
                public DISCGRIT()
                    {
                        // ------------------ table columns ---------------------------
                        DISCGRIT_col = new List<stHdrOO4Ocol>
                        {
                            new stHdrOO4Ocol { siColId = 1, szName = "DiscGrp"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 0, lEndPos = 7, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 2, szName = "Item"
                                                           ,siType = 2, lPrec = 10
                                                           ,lBegPos = 9, lEndPos = 17, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 3, szName = "Description"
                                                           ,siType = 1, lPrec = 30
                                                           ,lBegPos = 19, lEndPos = 50, lMaxLen = 31
                                             },

                            new stHdrOO4Ocol { siColId = 4, szName = "FromProcedure"
                                                           ,siType = 96, lPrec = 7
                                                           ,lBegPos = 52, lEndPos = 60, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 5, szName = "ToProcedure"
                                                           ,siType = 96, lPrec = 7
                                                           ,lBegPos = 62, lEndPos = 70, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 6, szName = "Percent"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 72, lEndPos = 80, lMaxLen = 8
                                             }
                        };

                        // ------------------ table indexes (0 - PRIMARY) --------------
                        DISCGRIT_idx = new List<stHdrOO4Oindex>
                        {
                            new stHdrOO4Oindex { szTableName = "DISCGRIT", siIdxId = 1, szName = "DISCGRIT_PRIMARY", siPrimary = 1
                                             ,siUnique = 1, siFldsInKey = 2, lKeyLen = 19
                                             ,siColIdxId = new short[] { 1, 2 }
                                             }
                        };

                        // ------------------ table definition ------------------------
                        DISCGRIT_tab = new stHdrOO4Otbl 
                        {
                                 szTableName = "DISCGRIT", siNumCol = 6, lRecSize = 82,lBufSize = 98
                                ,pColumn = DISCGRIT_col
                                ,siNumIdx = 1, siPrimaryIdx = 0
                                ,pIndex = DISCGRIT_idx
                        };

                    }
                }
            }
        }
