/*
 * Builds, as fixed data, the expected layout of a table named DISPCODE: six columns in a record of
 * size 105, one unique primary index on the first column, and a header holding both lists. The
 * constructor creates the columns, the index and the header in that order, and GetTableDefn
 * returns the header.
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
                /// Each constructor call creates new lists, so edits to one instance's lists do not
                /// reach another instance.
                /// </summary>
                public class DISPCODE
                {
                // ------------------ table columns ---------------------------
                    public List<stHdrOO4Ocol> DISPCODE_col { get; set; }
                    // ------------------ table indexes (0 - PRIMARY) -------------
                    public List<stHdrOO4Oindex> DISPCODE_idx { get; set; }
                    // ------------------ table definition -----------------------
                    public stHdrOO4Otbl DISPCODE_tab { get; set; }

                /// <summary>
                /// Returns DISPCODE_tab as last assigned; the method does nothing beyond reading
                /// the property.
                /// </summary>
                public stHdrOO4Otbl GetTableDefn()
                {
                    return DISPCODE_tab;
                }

                /// <summary>
                /// BarCode is the only siType 1 column here. Like the siType 96 ones, its lMaxLen
                /// is lPrec plus 1 (30 to 31), so it spans 62 to 93. Inactive then starts at 93 + 2
                /// = 95 and ends at 95 + 8 = 103, and lRecSize 105 is 103 plus 2. The primary key
                /// covers only DispCode, lMaxLen 7, giving lKeyLen 9. The header has to follow both
                /// lists because its initializer reads their properties as it runs; built earlier,
                /// it would store null for pColumn and pIndex.
                /// </summary>
                public DISPCODE()
                    {
                        // ------------------ table columns ---------------------------
                        DISPCODE_col = new List<stHdrOO4Ocol>
                        {
                            new stHdrOO4Ocol { siColId = 1, szName = "DispCode"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 0, lEndPos = 7, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 2, szName = "Description"
                                                           ,siType = 96, lPrec = 30
                                                           ,lBegPos = 9, lEndPos = 40, lMaxLen = 31
                                             },

                            new stHdrOO4Ocol { siColId = 3, szName = "Type"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 42, lEndPos = 50, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 4, szName = "HasBarCode"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 52, lEndPos = 60, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 5, szName = "BarCode"
                                                           ,siType = 1, lPrec = 30
                                                           ,lBegPos = 62, lEndPos = 93, lMaxLen = 31
                                             },

                            new stHdrOO4Ocol { siColId = 6, szName = "Inactive"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 95, lEndPos = 103, lMaxLen = 8
                                             }
                        };

                        // ------------------ table indexes (0 - PRIMARY) --------------
                        DISPCODE_idx = new List<stHdrOO4Oindex>
                        {
                            new stHdrOO4Oindex { szTableName = "DISPCODE", siIdxId = 1, szName = "DISPCODE_PRIMARY", siPrimary = 1
                                             ,siUnique = 1, siFldsInKey = 1, lKeyLen = 9
                                             ,siColIdxId = new short[] { 1 }
                                             }
                        };

                        // ------------------ table definition ------------------------
                        DISPCODE_tab = new stHdrOO4Otbl 
                        {
                                 szTableName = "DISPCODE", siNumCol = 6, lRecSize = 105,lBufSize = 122
                                ,pColumn = DISPCODE_col
                                ,siNumIdx = 1, siPrimaryIdx = 0
                                ,pIndex = DISPCODE_idx
                        };

                    }
                }
            }
        }
