/*
 * Builds, as fixed data, the expected layout of a small table named DISPDISC: two columns and a
 * unique primary index over both, held by a header with record size 28. The constructor fills the
 * lists before the header that refers to them, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

        namespace DbUpgradeUtils
        {
            namespace dbCheck712
            {
                /// <summary>
                /// Holds one column list, one index list and the header that refers to both. Each
                /// instance gets its own lists from its constructor.
                /// </summary>
                public class DISPDISC
                {
                // ------------------ table columns ---------------------------
                    public List<stHdrOO4Ocol> DISPDISC_col { get; set; }
                    // ------------------ table indexes (0 - PRIMARY) -------------
                    public List<stHdrOO4Oindex> DISPDISC_idx { get; set; }
                    // ------------------ table definition -----------------------
                    public stHdrOO4Otbl DISPDISC_tab { get; set; }

                /// <summary>
                /// Returns the header built by the constructor unless DISPDISC_tab has been
                /// reassigned.
                /// </summary>
                public stHdrOO4Otbl GetTableDefn()
                {
                    return DISPDISC_tab;
                }

                /// <summary>
                /// Module, a siType 2 column with lMaxLen 8, opens the record, which places
                /// Discipline at 10 to 26. The primary key spans both columns: (8 + 2) + (16 + 2) =
                /// 28, the same as lRecSize, since the key covers the whole record. siNumCol 2 and
                /// siFldsInKey 2 are literals that must be kept equal to the list lengths by hand.
                /// </summary>
                public DISPDISC()
                    {
                        // ------------------ table columns ---------------------------
                        DISPDISC_col = new List<stHdrOO4Ocol>
                        {
                            new stHdrOO4Ocol { siColId = 1, szName = "Module"
                                                           ,siType = 2, lPrec = 5
                                                           ,lBegPos = 0, lEndPos = 8, lMaxLen = 8
                                             },

                            new stHdrOO4Ocol { siColId = 2, szName = "Discipline"
                                                           ,siType = 96, lPrec = 15
                                                           ,lBegPos = 10, lEndPos = 26, lMaxLen = 16
                                             }
                        };

                        // ------------------ table indexes (0 - PRIMARY) --------------
                        DISPDISC_idx = new List<stHdrOO4Oindex>
                        {
                            new stHdrOO4Oindex { szTableName = "DISPDISC", siIdxId = 1, szName = "DISPDISC_PRIMARY", siPrimary = 1
                                             ,siUnique = 1, siFldsInKey = 2, lKeyLen = 28
                                             ,siColIdxId = new short[] { 1, 2 }
                                             }
                        };

                        // ------------------ table definition ------------------------
                        DISPDISC_tab = new stHdrOO4Otbl 
                        {
                                 szTableName = "DISPDISC", siNumCol = 2, lRecSize = 28,lBufSize = 30
                                ,pColumn = DISPDISC_col
                                ,siNumIdx = 1, siPrimaryIdx = 0
                                ,pIndex = DISPDISC_idx
                        };

                    }
                }
            }
        }
