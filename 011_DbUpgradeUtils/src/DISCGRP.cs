/*
 * Builds, as fixed data, the expected layout of a table named DISCGRP: five columns in one record,
 * a unique primary index on column 1, and a header tying them to a record size of 92. The
 * constructor creates both lists before the header that holds them, and GetTableDefn returns the
 * header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

        namespace DbUpgradeUtils
        {
            namespace dbCheck712
            {
                /// <summary>
                /// The constructor sets all three properties. A caller may still replace any of
                /// them through the public setters.
                /// </summary>
                public class DISCGRP
                {
                // ------------------ table columns ---------------------------
                    public List<stHdrOO4Ocol> DISCGRP_col { get; set; }
                    // ------------------ table indexes (0 - PRIMARY) -------------
                    public List<stHdrOO4Oindex> DISCGRP_idx { get; set; }
                    // ------------------ table definition -----------------------
                    public stHdrOO4Otbl DISCGRP_tab { get; set; }

                /// <summary>
                /// Returns DISCGRP_tab. Repeated calls give the value last assigned to it, normally
                /// the one from the constructor.
                /// </summary>
                public stHdrOO4Otbl GetTableDefn()
                {
                    return DISCGRP_tab;
                }

                /// <summary>
                /// Description is the widest column: lPrec 50 gives lMaxLen 51, so it spans 9 to 60
                /// and pushes RoundOff to 62. The last column, Suspend, ends at 90, and lRecSize 92
                /// is that end plus 2. lBufSize 114 is a separate literal and is not worked out
                /// from the columns here. The primary key on DiscGrp has lKeyLen 9, its lMaxLen 7
                /// plus 2. Widening any column means shifting every later lBegPos and lEndPos and
                /// raising lRecSize by the same amount.
                /// </summary>
                public DISCGRP()
                    {
                        // ------------------ table columns ---------------------------
                        DISCGRP_col = new List<stHdrOO4Ocol>
                        {
                            new stHdrOO4Ocol { siColId = 1, szName = "DiscGrp"
                                                           ,siType = 96, lPrec = 6
                                                           ,lBegPos = 0, lEndPos = 7, lMaxLen = 7
                                             },

                            new stHdrOO4Ocol { siColId = 2, szName = "Description"
                                                           ,siType = 1, lPrec = 50
                                                           ,lBegPos = 9, lEndPos = 60, lMaxLen = 51
                                             },

                            new stHdrOO4Ocol { siColId = 3, szName = "RoundOff"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 62, lEndPos = 70, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 4, szName = "Inactive"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 72, lEndPos = 80, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 5, szName = "Suspend"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 82, lEndPos = 90, lMaxLen = 8
                                             }
                        };

                        // ------------------ table indexes (0 - PRIMARY) --------------
                        DISCGRP_idx = new List<stHdrOO4Oindex>
                        {
                            new stHdrOO4Oindex { szTableName = "DISCGRP", siIdxId = 1, szName = "DISCGRP_PRIMARY", siPrimary = 1
                                             ,siUnique = 1, siFldsInKey = 1, lKeyLen = 9
                                             ,siColIdxId = new short[] { 1 }
                                             }
                        };

                        // ------------------ table definition ------------------------
                        DISCGRP_tab = new stHdrOO4Otbl 
                        {
                                 szTableName = "DISCGRP", siNumCol = 5, lRecSize = 92,lBufSize = 114
                                ,pColumn = DISCGRP_col
                                ,siNumIdx = 1, siPrimaryIdx = 0
                                ,pIndex = DISCGRP_idx
                        };

                    }
                }
            }
        }
