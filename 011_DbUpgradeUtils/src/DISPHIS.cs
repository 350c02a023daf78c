/*
 * Builds, as fixed data, the expected layout of a table named DISPHIS: eighteen columns laid end
 * to end in a record of size 226, five indexes of which only one is unique and primary, and a
 * header recording the counts, the primary's position and both lists. The constructor builds the
 * column list first, then the index list in name order, then the header that refers to them, and
 * GetTableDefn returns the header.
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
                /// Five indexes are declared: APPOINTMENT on column 13, KIT on column 5,
                /// OUTERBARCODE on column 17, PRIMARY on column 1, and PROVIDER on columns 2 and 6.
                /// The numbers are siColId values. Only the primary has siUnique 1. Because the
                /// list is in name order, DISPHIS_PRIMARY sits at zero-based position 3 with
                /// siIdxId 4, and the header's siPrimaryIdx must name that position. Moving an
                /// entry means updating siPrimaryIdx, and adding one means updating siNumIdx 5 as
                /// well.
                /// </summary>
                public class DISPHIS
                {
                // ------------------ table columns ---------------------------
                    public List<stHdrOO4Ocol> DISPHIS_col { get; set; }
                    // ------------------ table indexes (0 - PRIMARY) -------------
                    public List<stHdrOO4Oindex> DISPHIS_idx { get; set; }
                    // ------------------ table definition -----------------------
                    public stHdrOO4Otbl DISPHIS_tab { get; set; }

                /// <summary>
                /// Returns DISPHIS_tab as last assigned. Nothing is recomputed here, so the sizes
                /// it carries are exactly the literals written in the constructor.
                /// </summary>
                public stHdrOO4Otbl GetTableDefn()
                {
                    // Every construction creates fresh lists, so edits made through the returned
                    // header's lists stay within this instance.
                    return DISPHIS_tab;
                }

                /// <summary>
                /// Each lKeyLen adds lMaxLen plus 2 per key column. KIT and OUTERBARCODE key a
                /// column of lMaxLen 31 and get 33, and APPOINTMENT and PRIMARY key one of lMaxLen
                /// 8 and get 10. PROVIDER keys Provider (11) and Sundry (7), for (11 + 2) + (7 + 2)
                /// = 22. Columns chain by lBegPos = previous lEndPos + 2, so DateOut at 94 to 102
                /// puts TimeOut at 104. lRecSize 226 is Override's lEndPos 224 plus 2. DateOut and
                /// DateIn, siType 12 with lPrec 1, still have lMaxLen 8. Widening a column shifts
                /// every later position, lRecSize and any lKeyLen over it.
                /// </summary>
                public DISPHIS()
                    {
                        // ------------------ table columns ---------------------------
                        DISPHIS_col = new List<stHdrOO4Ocol>
                        {
                            new stHdrOO4Ocol { siColId = 1, szName = "DispHis"
                                                           ,siType = 2, lPrec = 10
                                                           ,lBegPos = 0, lEndPos = 8, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 2, szName = "Provider"
                                                           ,siType = 96, lPrec = 10
                                                           ,lBegPos = 10, lEndPos = 21, lMaxLen = 11
                                             },

                            new stHdrOO4Ocol { siColId = 3, szName = "DispCode"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 23, lEndPos = 30, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 4, szName = "Type"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 32, lEndPos = 40, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 5, szName = "Kit"
                                                           ,siType = 96, lPrec = 30
                                                           ,lBegPos = 42, lEndPos = 73, lMaxLen = 31
                                             },

                            new stHdrOO4Ocol { siColId = 6, szName = "Sundry"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 75, lEndPos = 82, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 7, szName = "IsIn"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 84, lEndPos = 92, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 8, szName = "DateOut"
                                                           ,siType = 12, lPrec = 1
                                                           ,lBegPos = 94, lEndPos = 102, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 9, szName = "TimeOut"
                                                           ,siType = 2, lPrec = 10
                                                           ,lBegPos = 104, lEndPos = 112, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 10, szName = "DateIn"
                                                           ,siType = 12, lPrec = 1
                                                           ,lBegPos = 114, lEndPos = 122, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 11, szName = "TimeIn"
                                                           ,siType = 2, lPrec = 10
                                                           ,lBegPos = 124, lEndPos = 132, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 12, szName = "ChargeStatus"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 134, lEndPos = 142, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 13, szName = "Appointment"
                                                           ,siType = 2, lPrec = 10
                                                           ,lBegPos = 144, lEndPos = 152, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 14, szName = "AuditOut"
                                                           ,siType = 2, lPrec = 10
                                                           ,lBegPos = 154, lEndPos = 162, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 15, szName = "AuditIn"
                                                           ,siType = 2, lPrec = 10
                                                           ,lBegPos = 164, lEndPos = 172, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 16, szName = "DispCodeIn"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 174, lEndPos = 181, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 17, szName = "OuterBarCode"
                                                           ,siType = 96, lPrec = 30
                                                           ,lBegPos = 183, lEndPos = 214, lMaxLen = 31
                                             },

                            new stHdrOO4Ocol { siColId = 18, szName = "Override"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 216, lEndPos = 224, lMaxLen = 8
                                             }
                        };

                        // ------------------ table indexes (0 - PRIMARY) --------------
                        DISPHIS_idx = new List<stHdrOO4Oindex>
                        {
                            new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 1, szName = "DISPHIS_APPOINTMENT", siPrimary = 0
                                             ,siUnique = 0, siFldsInKey = 1, lKeyLen = 10
                                             ,siColIdxId = new short[] { 13 }
                                             },

                            new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 2, szName = "DISPHIS_KIT", siPrimary = 0
                                             ,siUnique = 0, siFldsInKey = 1, lKeyLen = 33
                                             ,siColIdxId = new short[] { 5 }
                                             },

                            new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 3, szName = "DISPHIS_OUTERBARCODE", siPrimary = 0
                                             ,siUnique = 0, siFldsInKey = 1, lKeyLen = 33
                                             ,siColIdxId = new short[] { 17 }
                                             },

                            new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 4, szName = "DISPHIS_PRIMARY", siPrimary = 1
                                             ,siUnique = 1, siFldsInKey = 1, lKeyLen = 10
                                             ,siColIdxId = new short[] { 1 }
                                             },

                            new stHdrOO4Oindex { szTableName = "DISPHIS", siIdxId = 5, szName = "DISPHIS_PROVIDER", siPrimary = 0
                                             ,siUnique = 0, siFldsInKey = 2, lKeyLen = 22
                                             ,siColIdxId = new short[] { 2, 6 }
                                             }
                        };

                        // ------------------ table definition ------------------------
                        DISPHIS_tab = new stHdrOO4Otbl 
                        {
                                 szTableName = "DISPHIS", siNumCol = 18, lRecSize = 226,lBufSize = 306
                                ,pColumn = DISPHIS_col
                                ,siNumIdx = 5, siPrimaryIdx = 3
                                ,pIndex = DISPHIS_idx
                        };

                    }
                }
            }
        }
