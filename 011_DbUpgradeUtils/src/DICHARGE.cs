/*
 * Builds, as fixed data, the expected layout of a table named DICHARGE: four columns placed at
 * ranges inside one record, one unique primary index on the first column, and a header that links
 * both lists with the record sizes and counts. The constructor fills the column list, then the
 * index list, then the header, and GetTableDefn hands the header to callers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

        namespace DbUpgradeUtils
        {
            namespace dbCheck712
            {
                /// <summary>
                /// The three properties have public setters, but the header takes the two lists
                /// once, in the constructor. Assigning a new list to DICHARGE_col or DICHARGE_idx
                /// later does not change what the header's pColumn or pIndex hold.
                /// </summary>
                public class DICHARGE
                {
                // ------------------ table columns ---------------------------
                    public List<stHdrOO4Ocol> DICHARGE_col { get; set; }
                    // ------------------ table indexes (0 - PRIMARY) -------------
                    public List<stHdrOO4Oindex> DICHARGE_idx { get; set; }
                    // ------------------ table definition -----------------------
                    public stHdrOO4Otbl DICHARGE_tab { get; set; }

                /// <summary>
                /// Returns the header as the property holds it at call time. That is the one built
                /// in the constructor unless a caller has assigned DICHARGE_tab since.
                /// </summary>
                public stHdrOO4Otbl GetTableDefn()
                {
                    return DICHARGE_tab;
                }

                /// <summary>
                /// The header must be built last, since its initializer reads DICHARGE_col and
                /// DICHARGE_idx as it runs and would get null from either one not yet assigned.
                /// Each lBegPos is the previous lEndPos plus 2, and lEndPos is lBegPos plus
                /// lMaxLen, so Description runs 19 to 50. lRecSize 62 is the last lEndPos 60 plus
                /// 2, and the primary lKeyLen 9 is column 1's lMaxLen 7 plus 2.
                /// </summary>
                public DICHARGE()
                    {
                        // ------------------ table columns ---------------------------
                        DICHARGE_col = new List<stHdrOO4Ocol>
                        {
                            new stHdrOO4Ocol { siColId = 1, szName = "DICharge"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 0, lEndPos = 7, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 2, szName = "Type"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 9, lEndPos = 17, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 3, szName = "Description"
                                                           ,siType = 96, lPrec = 30
                                                           ,lBegPos = 19, lEndPos = 50, lMaxLen = 31
                                             },

                            new stHdrOO4Ocol { siColId = 4, szName = "AffectReceipts"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 52, lEndPos = 60, lMaxLen = 8
                                             }
                        };

                        // ------------------ table indexes (0 - PRIMARY) --------------
                        DICHARGE_idx = new List<stHdrOO4Oindex>
                        {
                            new stHdrOO4Oindex { szTableName = "DICHARGE", siIdxId = 1, szName = "DICHARGE_PRIMARY", siPrimary = 1
                                             ,siUnique = 1, siFldsInKey = 1, lKeyLen = 9
                                             ,siColIdxId = new short[] { 1 }
                                             }
                        };

                        // ------------------ table definition ------------------------
                        DICHARGE_tab = new stHdrOO4Otbl 
                        {
                                 szTableName = "DICHARGE", siNumCol = 4, lRecSize = 62,lBufSize = 74
                                ,pColumn = DICHARGE_col
                                ,siNumIdx = 1, siPrimaryIdx = 0
                                ,pIndex = DICHARGE_idx
                        };

                    }
                }
            }
        }
