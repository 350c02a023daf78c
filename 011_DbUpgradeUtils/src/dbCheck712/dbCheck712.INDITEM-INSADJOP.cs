/*
 * Builds fixed schema descriptions for eight tables, one class per table. Each constructor fills a
 * column list, then an index list, then a table record that carries both lists together with
 * counts and byte sizes. GetTableDefn hands back that record. The classes share no state, so a
 * caller only has to construct one and call GetTableDefn. Across every table, each column takes
 * lMaxLen bytes plus a 2-byte gap, and the record sizes and key lengths follow from that rule.
 * Editing any one column therefore means re-deriving every later position and every size that
 * depends on it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Describes INDITEM: ten columns and one unique primary index on the column pair Indicat and
    /// Value.
    /// </summary>
    public class INDITEM
    {

        /// <summary>
        /// Column descriptors in siColId order. Each entry's lBegPos equals the previous entry's
        /// lEndPos plus 2, so changing one lMaxLen means shifting every later lBegPos and lEndPos
        /// and recomputing lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> INDITEM_col { get; set; }
        /// <summary>
        /// Index descriptors. The numbers in siColIdxId name columns by their 1-based siColId, not
        /// by their position in the column list.
        /// </summary>
        public List<stHdrOO4Oindex> INDITEM_idx { get; set; }
        /// <summary>
        /// Has a public setter, so a caller can replace it after construction, and GetTableDefn
        /// then returns the replacement.
        /// </summary>
        public stHdrOO4Otbl INDITEM_tab { get; set; }
        /// <summary>
        /// Returns INDITEM_tab as it stands when called. Nothing here checks the counts or sizes
        /// against the two lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDITEM_tab;
        }
        public INDITEM()
        {
            // Each column's slot is lMaxLen + 2 bytes: Indicat spans 0..8 and Value starts at 10.
            // Summing (lMaxLen + 2) over all ten columns gives 4568 + 20 = 4588, which is the
            // lRecSize set below.
            INDITEM_col = new List<stHdrOO4Ocol> {
  // INDITEM columns
  //  siColId Column Name                    siType lPrec   lBegPos    lEndPos    lMaxLen
  new stHdrOO4Ocol {
    // Every siType 2 column in this table has lMaxLen 8 whether lPrec is 10 or 5. The siType 1
    // columns use lPrec + 1 instead, for example Tooltip 30 -> 31 and InterventionText 4000 ->
    // 4001.
    siColId = 1,
    szName = "Indicat",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 2,
    szName = "Value",
    siType = 2,
    lPrec = 5,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 3,
    szName = "Tooltip",
    siType = 1,
    lPrec = 30,
    lBegPos = 20,
    lEndPos = 51,
    lMaxLen = 31
  },
  new stHdrOO4Ocol {
    siColId = 4,
    szName = "IMAGE",
    siType = 113,
    lPrec = 1,
    lBegPos = 53,
    lEndPos = 537,
    lMaxLen = 484
  },
  new stHdrOO4Ocol {
    siColId = 5,
    szName = "DisplayText",
    siType = 96,
    lPrec = 3,
    lBegPos = 539,
    lEndPos = 543,
    lMaxLen = 4
  },
  new stHdrOO4Ocol {
    siColId = 6,
    szName = "TextColor",
    siType = 2,
    lPrec = 10,
    lBegPos = 545,
    lEndPos = 553,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 7,
    szName = "BackgroundColor",
    siType = 2,
    lPrec = 10,
    lBegPos = 555,
    lEndPos = 563,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 8,
    szName = "InterventionText",
    siType = 1,
    lPrec = 4000,
    lBegPos = 565,
    lEndPos = 4566,
    lMaxLen = 4001
  },
  new stHdrOO4Ocol {
    siColId = 9,
    szName = "IntSeverity",
    siType = 2,
    lPrec = 5,
    lBegPos = 4568,
    lEndPos = 4576,
    lMaxLen = 8
  },
    new stHdrOO4Ocol {
  siColId = 10,
    szName = "IntDegree",
    siType = 2,
    lPrec = 5,
    lBegPos = 4578,
    lEndPos = 4586,
    lMaxLen = 8
}
}

; // END INDITEM_col 
            // lKeyLen is the sum of (lMaxLen + 2) over the key columns. Indicat and Value are both
            // 8 bytes, so (8+2)+(8+2) = 20. siFldsInKey must equal the length of siColIdxId.
            INDITEM_idx = new List<stHdrOO4Oindex> {  // INDITEM_idx
                  new stHdrOO4Oindex {
      szTableName = "INDITEM",
      siIdxId = 1,
      szName = "INDITEM_PRIMARY",
      siPrimary = 1,
      siUnique = 1,
      siFldsInKey = 2,
      lKeyLen = 20,
      siColIdxId = new short[] {  // INDITEM_idx
                        1,2
                     }
    }
                            };
            // Built after both lists, because pColumn and pIndex read INDITEM_col and INDITEM_idx,
            // which are still null until they are assigned above. siNumCol and siNumIdx repeat the
            // list counts, 10 and 1. lRecSize is the last lEndPos, 4586, plus 2. siPrimaryIdx 0
            // points at the first index entry.
            INDITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "INDITEM",
                siNumCol = 10,
                lRecSize = 4588,
                lBufSize = 4618,
                pColumn = INDITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INDITEM_idx
            }; // END INDITEM_tab
        }
    }
    /// <summary>
    /// Describes INDLOG with ten columns and three indexes. It is the only class here whose primary
    /// index is not the first entry of its index list.
    /// </summary>
    public class INDLOG
    {

        public List<stHdrOO4Ocol> INDLOG_col { get; set; }
        public List<stHdrOO4Oindex> INDLOG_idx { get; set; }
        public stHdrOO4Otbl INDLOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDLOG_tab;
        }
        /// <summary>
        /// Same three-step order as the other constructors: columns, then indexes, then the table
        /// record that refers to both.
        /// </summary>
        public INDLOG()
        {
            // The two lPrec 4000 columns, Text and Details, take 4001 bytes each. That pushes
            // Audit to 4063 and Degree to 8076, so the record ends at 8084 and lRecSize is 8084 +
            // 2 = 8086.
            INDLOG_col = new List<stHdrOO4Ocol> {
  // INDLOG columns
  //  siColId Column Name                    siType lPrec   lBegPos    lEndPos    lMaxLen
  new stHdrOO4Ocol {
    siColId = 1,
    szName = "IndLog",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 2,
    szName = "Indicat",
    siType = 2,
    lPrec = 10,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 3,
    szName = "Value",
    siType = 2,
    lPrec = 5,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 4,
    szName = "Patient",
    siType = 2,
    lPrec = 10,
    lBegPos = 30,
    lEndPos = 38,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 5,
    szName = "State",
    siType = 2,
    lPrec = 5,
    lBegPos = 40,
    lEndPos = 48,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 6,
    szName = "Severity",
    siType = 2,
    lPrec = 5,
    lBegPos = 50,
    lEndPos = 58,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 7,
    szName = "Text",
    siType = 1,
    lPrec = 4000,
    lBegPos = 60,
    lEndPos = 4061,
    lMaxLen = 4001
  },
  new stHdrOO4Ocol {
    siColId = 8,
    szName = "Audit",
    siType = 2,
    lPrec = 10,
    lBegPos = 4063,
    lEndPos = 4071,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 9,
    szName = "Details",
    siType = 1,
    lPrec = 4000,
    lBegPos = 4073,
    lEndPos = 8074,
    lMaxLen = 4001
  },
    new stHdrOO4Ocol {
  siColId = 10,
    szName = "Degree",
    siType = 2,
    lPrec = 5,
    lBegPos = 8076,
    lEndPos = 8084,
    lMaxLen = 8
}
}

; // END INDLOG_col 
            // Two single-column, non-unique secondary indexes come first: Audit (column 8) and
            // Patient (column 4). Each key is 8 + 2 = 10 bytes. siIdxId runs 1..3 in list order.
            INDLOG_idx = new List<stHdrOO4Oindex> {  // INDLOG_idx
                  new stHdrOO4Oindex {
      szTableName = "INDLOG",
      siIdxId = 1,
      szName = "INDLOG_AUDIT",
      siPrimary = 0,
      siUnique = 0,
      siFldsInKey = 1,
      lKeyLen = 10,
      siColIdxId = new short[] {  // INDLOG_idx
                        8
                     }
    },
        new stHdrOO4Oindex {
      szTableName = "INDLOG",
      siIdxId = 2,
      szName = "INDLOG_PATIENT",
      siPrimary = 0,
      siUnique = 0,
      siFldsInKey = 1,
      lKeyLen = 10,
      siColIdxId = new short[] {  // INDLOG_idx
                        4
                     }
    },
        new stHdrOO4Oindex {
      szTableName = "INDLOG",
      siIdxId = 3,
      szName = "INDLOG_PRIMARY",
      siPrimary = 1,
      siUnique = 1,
      siFldsInKey = 2,
      lKeyLen = 20,
      siColIdxId = new short[] {  // INDLOG_idx
                        1,2
                     }
    }
    

                            };
            // siPrimaryIdx = 2 selects the third list entry, INDLOG_PRIMARY, whose siIdxId is 3.
            // So siPrimaryIdx is a zero-based list position, not an siIdxId, and reordering the
            // index list means updating it.
            INDLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "INDLOG",
                siNumCol = 10,
                lRecSize = 8086,
                lBufSize = 8122,
                pColumn = INDLOG_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = INDLOG_idx
            }; // END INDLOG_tab
        }
    }
    /// <summary>
    /// Describes INFOPACC: three columns, keyed uniquely on the first two.
    /// </summary>
    public class INFOPACC
    {

        public List<stHdrOO4Ocol> INFOPACC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPACC_idx { get; set; }
        public stHdrOO4Otbl INFOPACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INFOPACC_tab;
        }
        public INFOPACC()
        {
            // Three 8-byte slots, each followed by a 2-byte gap, give 3 × (8 + 2) = 30, which
            // matches lRecSize below.
            INFOPACC_col = new List<stHdrOO4Ocol> {
  // INFOPACC columns
  //  siColId Column Name                    siType lPrec   lBegPos    lEndPos    lMaxLen
  new stHdrOO4Ocol {
    siColId = 1,
    szName = "InfoProc",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 2,
    szName = "SLevel",
    siType = 2,
    lPrec = 10,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
  },
    new stHdrOO4Ocol {
  siColId = 3,
    szName = "Access",
    siType = 2,
    lPrec = 5,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8
}
}

; // END INFOPACC_col 
            // Two-column key on InfoProc and SLevel: (8 + 2) × 2 = 20 bytes.
            INFOPACC_idx = new List<stHdrOO4Oindex> {  // INFOPACC_idx
                  new stHdrOO4Oindex {
      szTableName = "INFOPACC",
      siIdxId = 1,
      szName = "INFOPACC_PRIMARY",
      siPrimary = 1,
      siUnique = 1,
      siFldsInKey = 2,
      lKeyLen = 20,
      siColIdxId = new short[] {  // INFOPACC_idx
                        1,2
                     }
    }
                            };
            // lBufSize is set per table and is not recomputed from the columns. Its excess over
            // lRecSize varies between tables: 12 here, 30 for INDITEM and 21 for INFOPROC.
            INFOPACC_tab = new stHdrOO4Otbl
            {
                szTableName = "INFOPACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = INFOPACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INFOPACC_idx
            }; // END INFOPACC_tab
        }
    }
    /// <summary>
    /// Describes INFOPROC with seven columns and a single-column primary key on InfoProc.
    /// </summary>
    public class INFOPROC
    {

        public List<stHdrOO4Ocol> INFOPROC_col { get; set; }
        public List<stHdrOO4Oindex> INFOPROC_idx { get; set; }
        public stHdrOO4Otbl INFOPROC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INFOPROC_tab;
        }
        public INFOPROC()
        {
            // CreateDate has siType 12 and lPrec 1 yet still occupies an 8-byte slot at 609..617.
            // The column widths sum to 8+31+51+501+8+8+8 = 615, and adding 7 × 2 gives the
            // lRecSize of 629.
            INFOPROC_col = new List<stHdrOO4Ocol> {
  // INFOPROC columns
  //  siColId Column Name                    siType lPrec   lBegPos    lEndPos    lMaxLen
  new stHdrOO4Ocol {
    siColId = 1,
    szName = "InfoProc",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 2,
    szName = "Description",
    siType = 1,
    lPrec = 30,
    lBegPos = 10,
    lEndPos = 41,
    lMaxLen = 31
  },
  new stHdrOO4Ocol {
    siColId = 3,
    szName = "Procedure",
    siType = 1,
    lPrec = 50,
    lBegPos = 43,
    lEndPos = 94,
    lMaxLen = 51
  },
  new stHdrOO4Ocol {
    siColId = 4,
    szName = "Warning",
    siType = 1,
    lPrec = 500,
    lBegPos = 96,
    lEndPos = 597,
    lMaxLen = 501
  },
  new stHdrOO4Ocol {
    siColId = 5,
    szName = "CreateUser",
    siType = 2,
    lPrec = 10,
    lBegPos = 599,
    lEndPos = 607,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 6,
    szName = "CreateDate",
    siType = 12,
    lPrec = 1,
    lBegPos = 609,
    lEndPos = 617,
    lMaxLen = 8
  },
    new stHdrOO4Ocol {
  siColId = 7,
    szName = "SendFirstColAsParam",
    siType = 2,
    lPrec = 5,
    lBegPos = 619,
    lEndPos = 627,
    lMaxLen = 8
}
}

; // END INFOPROC_col 
            // A key length of 10 is one 8-byte column plus its 2-byte gap.
            INFOPROC_idx = new List<stHdrOO4Oindex> {  // INFOPROC_idx
                  new stHdrOO4Oindex {
      szTableName = "INFOPROC",
      siIdxId = 1,
      szName = "INFOPROC_PRIMARY",
      siPrimary = 1,
      siUnique = 1,
      siFldsInKey = 1,
      lKeyLen = 10,
      siColIdxId = new short[] {  // INFOPROC_idx
                        1
                     }
    }
                            };
            // siNumCol 7 must stay equal to the number of entries in INFOPROC_col whenever a
            // column is added or removed.
            INFOPROC_tab = new stHdrOO4Otbl
            {
                szTableName = "INFOPROC",
                siNumCol = 7,
                lRecSize = 629,
                lBufSize = 650,
                pColumn = INFOPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INFOPROC_idx
            }; // END INFOPROC_tab
        }
    }
    /// <summary>
    /// Describes INIDEF with twelve columns and a unique primary key on Inidef alone.
    /// </summary>
    public class INIDEF
    {

        public List<stHdrOO4Ocol> INIDEF_col { get; set; }
        public List<stHdrOO4Oindex> INIDEF_idx { get; set; }
        public stHdrOO4Otbl INIDEF_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INIDEF_tab;
        }
        public INIDEF()
        {
            // Four lPrec 4000 columns (Description, Values, Default and Comment) take 4001 bytes
            // each. This makes INIDEF the widest record in this file, at 16425 bytes.
            INIDEF_col = new List<stHdrOO4Ocol> {
  // INIDEF columns
  //  siColId Column Name                    siType lPrec   lBegPos    lEndPos    lMaxLen
  new stHdrOO4Ocol {
    siColId = 1,
    szName = "Inidef",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 2,
    szName = "Module",
    siType = 1,
    lPrec = 25,
    lBegPos = 10,
    lEndPos = 36,
    lMaxLen = 26
  },
  new stHdrOO4Ocol {
    siColId = 3,
    szName = "Section",
    siType = 1,
    lPrec = 20,
    lBegPos = 38,
    lEndPos = 59,
    lMaxLen = 21
  },
  new stHdrOO4Ocol {
    siColId = 4,
    szName = "Key",
    siType = 1,
    lPrec = 30,
    lBegPos = 61,
    lEndPos = 92,
    lMaxLen = 31
  },
  new stHdrOO4Ocol {
    siColId = 5,
    szName = "Type",
    siType = 2,
    lPrec = 5,
    lBegPos = 94,
    lEndPos = 102,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 6,
    szName = "Description",
    siType = 1,
    lPrec = 4000,
    lBegPos = 104,
    lEndPos = 4105,
    lMaxLen = 4001
  },
  new stHdrOO4Ocol {
    siColId = 7,
    szName = "Values",
    siType = 1,
    lPrec = 4000,
    lBegPos = 4107,
    lEndPos = 8108,
    lMaxLen = 4001
  },
  new stHdrOO4Ocol {
    siColId = 8,
    szName = "Default",
    siType = 1,
    lPrec = 4000,
    lBegPos = 8110,
    lEndPos = 12111,
    lMaxLen = 4001
  },
  new stHdrOO4Ocol {
    siColId = 9,
    szName = "SetBy",
    siType = 1,
    lPrec = 100,
    lBegPos = 12113,
    lEndPos = 12214,
    lMaxLen = 101
  },
  new stHdrOO4Ocol {
    siColId = 10,
    szName = "FieldName",
    siType = 1,
    lPrec = 100,
    lBegPos = 12216,
    lEndPos = 12317,
    lMaxLen = 101
  },
  new stHdrOO4Ocol {
    siColId = 11,
    szName = "Comment",
    siType = 1,
    lPrec = 4000,
    lBegPos = 12319,
    lEndPos = 16320,
    lMaxLen = 4001
  },
    new stHdrOO4Ocol {
  siColId = 12,
    szName = "DefaultDesc",
    siType = 1,
    lPrec = 100,
    lBegPos = 16322,
    lEndPos = 16423,
    lMaxLen = 101
}
}

; // END INIDEF_col 
            // Single-column key on Inidef: 8 + 2 = 10 bytes.
            INIDEF_idx = new List<stHdrOO4Oindex> {  // INIDEF_idx
                  new stHdrOO4Oindex {
      szTableName = "INIDEF",
      siIdxId = 1,
      szName = "INIDEF_PRIMARY",
      siPrimary = 1,
      siUnique = 1,
      siFldsInKey = 1,
      lKeyLen = 10,
      siColIdxId = new short[] {  // INIDEF_idx
                        1
                     }
    }
                            };
            // lRecSize 16425 is the last lEndPos, 16423, plus 2.
            INIDEF_tab = new stHdrOO4Otbl
            {
                szTableName = "INIDEF",
                siNumCol = 12,
                lRecSize = 16425,
                lBufSize = 16442,
                pColumn = INIDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INIDEF_idx
            }; // END INIDEF_tab
        }
    }
    /// <summary>
    /// Describes INIITEM. It is keyed on the pair Iniset and Inidef, the same column names that
    /// serve as single-column keys of INISET and INIDEF.
    /// </summary>
    public class INIITEM
    {

        public List<stHdrOO4Ocol> INIITEM_col { get; set; }
        public List<stHdrOO4Oindex> INIITEM_idx { get; set; }
        public stHdrOO4Otbl INIITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INIITEM_tab;
        }
        public INIITEM()
        {
            // ValueNum and ValueStr are separate columns. ValueStr runs from 30 to 4031, which
            // gives lRecSize 4033.
            INIITEM_col = new List<stHdrOO4Ocol> {
  // INIITEM columns
  //  siColId Column Name                    siType lPrec   lBegPos    lEndPos    lMaxLen
  new stHdrOO4Ocol {
    siColId = 1,
    szName = "Iniset",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 2,
    szName = "Inidef",
    siType = 2,
    lPrec = 10,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 3,
    szName = "ValueNum",
    siType = 2,
    lPrec = 10,
    lBegPos = 20,
    lEndPos = 28,
    lMaxLen = 8
  },
    new stHdrOO4Ocol {
  siColId = 4,
    szName = "ValueStr",
    siType = 1,
    lPrec = 4000,
    lBegPos = 30,
    lEndPos = 4031,
    lMaxLen = 4001
}
}

; // END INIITEM_col 
            // (8 + 2) + (8 + 2) = 20 bytes for the Iniset and Inidef pair.
            INIITEM_idx = new List<stHdrOO4Oindex> {  // INIITEM_idx
                  new stHdrOO4Oindex {
      szTableName = "INIITEM",
      siIdxId = 1,
      szName = "INIITEM_PRIMARY",
      siPrimary = 1,
      siUnique = 1,
      siFldsInKey = 2,
      lKeyLen = 20,
      siColIdxId = new short[] {  // INIITEM_idx
                        1,2
                     }
    }
                            };
            INIITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "INIITEM",
                siNumCol = 4,
                lRecSize = 4033,
                lBufSize = 4046,
                pColumn = INIITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INIITEM_idx
            }; // END INIITEM_tab
        }
    }
    /// <summary>
    /// Describes INISET: four columns with a unique primary key on Iniset.
    /// </summary>
    public class INISET
    {

        public List<stHdrOO4Ocol> INISET_col { get; set; }
        public List<stHdrOO4Oindex> INISET_idx { get; set; }
        public stHdrOO4Otbl INISET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INISET_tab;
        }
        public INISET()
        {
            // IsTemplate has lPrec 5 but gets the same 8-byte slot as the lPrec 10 columns.
            // Description uses lPrec + 1 = 51 bytes.
            INISET_col = new List<stHdrOO4Ocol> {
  // INISET columns
  //  siColId Column Name                    siType lPrec   lBegPos    lEndPos    lMaxLen
  new stHdrOO4Ocol {
    siColId = 1,
    szName = "Iniset",
    siType = 2,
    lPrec = 10,
    lBegPos = 0,
    lEndPos = 8,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 2,
    szName = "IsTemplate",
    siType = 2,
    lPrec = 5,
    lBegPos = 10,
    lEndPos = 18,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 3,
    szName = "Description",
    siType = 1,
    lPrec = 50,
    lBegPos = 20,
    lEndPos = 71,
    lMaxLen = 51
  },
    new stHdrOO4Ocol {
  siColId = 4,
    szName = "Station",
    siType = 2,
    lPrec = 10,
    lBegPos = 73,
    lEndPos = 81,
    lMaxLen = 8
}
}

; // END INISET_col 
            // Key length 10 covers only the Iniset column.
            INISET_idx = new List<stHdrOO4Oindex> {  // INISET_idx
                  new stHdrOO4Oindex {
      szTableName = "INISET",
      siIdxId = 1,
      szName = "INISET_PRIMARY",
      siPrimary = 1,
      siUnique = 1,
      siFldsInKey = 1,
      lKeyLen = 10,
      siColIdxId = new short[] {  // INISET_idx
                        1
                     }
    }
                            };
            // lRecSize 83 is the end of Station, 81, plus 2.
            INISET_tab = new stHdrOO4Otbl
            {
                szTableName = "INISET",
                siNumCol = 4,
                lRecSize = 83,
                lBufSize = 98,
                pColumn = INISET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INISET_idx
            }; // END INISET_tab
        }
    }
    /// <summary>
    /// Describes INSADJOP. It is the only table here whose key columns are siType 96, so its key
    /// length is not a multiple of 10.
    /// </summary>
    public class INSADJOP
    {

        public List<stHdrOO4Ocol> INSADJOP_col { get; set; }
        public List<stHdrOO4Oindex> INSADJOP_idx { get; set; }
        public stHdrOO4Otbl INSADJOP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSADJOP_tab;
        }
        public INSADJOP()
        {
            // siType 96 columns use lMaxLen = lPrec + 1. For example, Company has lPrec 6 and
            // lMaxLen 7 at 0..7, so the next column starts at 9. MinAutoTransferAmt has lPrec 0
            // but still takes an 8-byte slot.
            INSADJOP_col = new List<stHdrOO4Ocol> {
  // INSADJOP columns
  //  siColId Column Name                    siType lPrec   lBegPos    lEndPos    lMaxLen
  new stHdrOO4Ocol {
    siColId = 1,
    szName = "Company",
    siType = 96,
    lPrec = 6,
    lBegPos = 0,
    lEndPos = 7,
    lMaxLen = 7
  },
  new stHdrOO4Ocol {
    siColId = 2,
    szName = "PayeeIdCode",
    siType = 96,
    lPrec = 15,
    lBegPos = 9,
    lEndPos = 25,
    lMaxLen = 16
  },
  new stHdrOO4Ocol {
    siColId = 3,
    szName = "PmtAutoProcess",
    siType = 2,
    lPrec = 5,
    lBegPos = 27,
    lEndPos = 35,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 4,
    szName = "PmtAutoAdjust",
    siType = 96,
    lPrec = 6,
    lBegPos = 37,
    lEndPos = 44,
    lMaxLen = 7
  },
  new stHdrOO4Ocol {
    siColId = 5,
    szName = "MinAutoTransferAmt",
    siType = 2,
    lPrec = 0,
    lBegPos = 46,
    lEndPos = 54,
    lMaxLen = 8
  },
  new stHdrOO4Ocol {
    siColId = 6,
    szName = "WOffAutoAdjust",
    siType = 96,
    lPrec = 6,
    lBegPos = 56,
    lEndPos = 63,
    lMaxLen = 7
  },
  new stHdrOO4Ocol {
    siColId = 7,
    szName = "OverpayAutoProcess",
    siType = 2,
    lPrec = 5,
    lBegPos = 65,
    lEndPos = 73,
    lMaxLen = 8
  },
    new stHdrOO4Ocol {
  siColId = 8,
    szName = "OverpayAutoAdjust",
    siType = 96,
    lPrec = 6,
    lBegPos = 75,
    lEndPos = 82,
    lMaxLen = 7
}
}

; // END INSADJOP_col 
            // lKeyLen 27 = (Company 7 + 2) + (PayeeIdCode 16 + 2). Changing either column's
            // lMaxLen must be reflected here.
            INSADJOP_idx = new List<stHdrOO4Oindex> {  // INSADJOP_idx
                  new stHdrOO4Oindex {
      szTableName = "INSADJOP",
      siIdxId = 1,
      szName = "INSADJOP_PK",
      siPrimary = 1,
      siUnique = 1,
      siFldsInKey = 2,
      lKeyLen = 27,
      siColIdxId = new short[] {  // INSADJOP_idx
                        1,2
                     }
    }
                            };
            // lRecSize 84 is the last lEndPos, 82, plus 2. It is also the sum of (lMaxLen + 2)
            // over the eight columns: 7+16+8+7+8+7+8+7 = 68, plus 16.
            INSADJOP_tab = new stHdrOO4Otbl
            {
                szTableName = "INSADJOP",
                siNumCol = 8,
                lRecSize = 84,
                lBufSize = 102,
                pColumn = INSADJOP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INSADJOP_idx
            }; // END INSADJOP_tab
        }
    }
}
