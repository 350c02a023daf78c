/*
 * Builds, as fixed data, the expected layout of a table named DISPLEVL: three columns in a record
 * of size 28, a unique primary index over the first two, and a header holding both lists. The
 * constructor builds the lists before the header, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

        namespace DbUpgradeUtils
        {
            namespace dbCheck712
            {
                /// <summary>
                /// DISPLEVL_col, DISPLEVL_idx and DISPLEVL_tab are assigned only in the constructor
                /// here. The public setters let a caller replace them afterwards.
                /// </summary>
                public class DISPLEVL
                {
                // ------------------ table columns ---------------------------
                    public List<stHdrOO4Ocol> DISPLEVL_col { get; set; }
                    // ------------------ table indexes (0 - PRIMARY) -------------
                    public List<stHdrOO4Oindex> DISPLEVL_idx { get; set; }
                    // ------------------ table definition -----------------------
                    public stHdrOO4Otbl DISPLEVL_tab { get; set; }

                /// <summary>
                /// Returns DISPLEVL_tab as it stands, with no rebuild on the call.
                /// </summary>
                public stHdrOO4Otbl GetTableDefn()
                {
                    return DISPLEVL_tab;
                }

                /// <summary>
                /// The key pairs two columns of lMaxLen 7, DispCode and KitType, so lKeyLen is (7 +
                /// 2) + (7 + 2) = 18, which is also where MinLevel starts. MinLevel ends at 18 + 8
                /// = 26, and lRecSize 28 is that end plus 2. siNumCol 3, siNumIdx 1 and siFldsInKey
                /// 2 are literals that must be kept equal to the list lengths by hand.
                /// </summary>
                public DISPLEVL()
                    {
                        // ------------------ table columns ---------------------------
                        DISPLEVL_col = new List<stHdrOO4Ocol>
                        {
                            new stHdrOO4Ocol { siColId = 1, szName = "DispCode"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 0, lEndPos = 7, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 2, szName = "KitType"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 9, lEndPos = 16, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 3, szName = "MinLevel"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 18, lEndPos = 26, lMaxLen = 8
                                             }
                        };

                        // ------------------ table indexes (0 - PRIMARY) --------------
                        DISPLEVL_idx = new List<stHdrOO4Oindex>
                        {
                            new stHdrOO4Oindex { szTableName = "DISPLEVL", siIdxId = 1, szName = "DISPLEVL_PRIMARY", siPrimary = 1
                                             ,siUnique = 1, siFldsInKey = 2, lKeyLen = 18
                                             ,siColIdxId = new short[] { 1, 2 }
                                             }
                        };

                        // ------------------ table definition ------------------------
                        DISPLEVL_tab = new stHdrOO4Otbl 
                        {
                                 szTableName = "DISPLEVL", siNumCol = 3, lRecSize = 28,lBufSize = 34
                                ,pColumn = DISPLEVL_col
                                ,siNumIdx = 1, siPrimaryIdx = 0
                                ,pIndex = DISPLEVL_idx
                        };

                    }
                }
            }
        }
