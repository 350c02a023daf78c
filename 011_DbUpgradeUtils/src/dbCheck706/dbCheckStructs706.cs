/*
 * Describes the expected layout of eight database tables as in-memory header records, one class
 * per table. Each constructor fills three public properties in a fixed order. First comes the
 * column list, with id, name, type code, precision and byte span in the record. Next comes the
 * index list, with key columns by column id, key length and the primary and unique flags. Last
 * comes the table header, which points at both lists and records counts and sizes. GetTableDefn
 * only returns that header, and every value is a literal, so nothing here reads from a database.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    #region ********Generated Sections********

    /// <summary>
    /// Table definition for OFFICE: four columns, with a single-column unique primary key on the
    /// first. As in the other classes here, the whole definition exists as soon as the constructor
    /// returns.
    /// </summary>
    public class OFFICE
    {
        /// <summary>
        /// The three properties have public setters, but the header in OFFICE_tab holds the list
        /// objects assigned during construction. Assigning a new list to OFFICE_col or OFFICE_idx
        /// later does not change pColumn or pIndex. Adding to the existing lists shows through
        /// both, though siNumCol or siNumIdx would then be out of step.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> OFFICE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> OFFICE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl OFFICE_tab { get; set; }

        /// <summary>
        /// Returns the stored header as it stands, without rebuilding or checking it; every other
        /// class in this file exposes its header the same way.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OFFICE_tab;
        }

        /// <summary>
        /// Builds columns, then indexes, then the header. The header's initializer reads OFFICE_col
        /// and OFFICE_idx, so moving it earlier would leave pColumn and pIndex null.
        /// </summary>
        public OFFICE()
        {
            // Column spans are packed in id order: each lMaxLen equals lEndPos minus lBegPos, and
            // the next column begins two bytes after the previous one ends. Office spans 0 to 7, a
            // length of 7, one more than its precision of 6. Description starts at 7 + 2 = 9 and
            // ends at 40, length 31 for precision 30. Inactive (42 to 50) and Color (52 to 60) are
            // both length 8 whatever their precision.
            OFFICE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                     { siColId = 1, szName = "Office", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol
                     { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol
                     { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
            };

            // The key length counts each key column's lMaxLen plus the same two-byte gap used
            // between columns. The key is Office alone, so lKeyLen is 7 + 2 = 9.
            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex index = new dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "OFFICE";
            index.siIdxId = 1;
            index.szName = "OFFICE_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            index.lKeyLen = 9;
            // siColIdxId lists key columns by their 1-based siColId, so {1} means the Office
            // column; the array length must equal siFldsInKey.
            index.siColIdxId = new short[1]{1};
            indexes.Add(index);
            OFFICE_idx = indexes;

            // lRecSize is the last column's lEndPos plus two: 60 + 2 = 62. siNumCol and siNumIdx
            // are written by hand and must match the list sizes. siPrimaryIdx is 0, the position
            // of OFFICE_PRIMARY in pIndex, even though that index's siIdxId is 1. lBufSize is a
            // separate literal, not derived from the column spans.
            OFFICE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "OFFICE",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = OFFICE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OFFICE_idx
            };
        }
    }

    /// <summary>
    /// Table definition for ORAPARAM. Its second column is far wider than any other in this file
    /// and pushes the record past four thousand bytes.
    /// </summary>
    public class ORAPARAM
    {
        public List<dbCheckShared.stHdrOO4Ocol> ORAPARAM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ORAPARAM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ORAPARAM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ORAPARAM_tab;
        }

        public ORAPARAM()
        {
            // Same packing as the other tables. Name takes 0 to 81, its precision 80 plus one.
            // Value begins at 81 + 2 = 83, and its precision of 4000 gives lMaxLen 4001 and
            // lEndPos 83 + 4001 = 4084. The two numeric columns then land at 4086 and 4096.
            ORAPARAM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                     { siColId = 1, szName = "Name", siType = 1, lPrec = 80, lBegPos = 0, lEndPos = 81, lMaxLen = 81 },
                new stHdrOO4Ocol
                     { siColId = 2, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 83, lEndPos = 4084, lMaxLen = 4001 },
                new stHdrOO4Ocol
                     { siColId = 3, szName = "Degree", siType = 2, lPrec = 5, lBegPos = 4086, lEndPos = 4094, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4096, lEndPos = 4104, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex index = new dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "ORAPARAM";
            index.siIdxId = 1;
            index.szName = "ORAPARAM_PK";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // The key is Name only, so 81 + 2 = 83. The index name ends in _PK rather than
            // _PRIMARY; names are literal strings, not built from the table name.
            index.lKeyLen = 83;
            index.siColIdxId = new short[1]{1};
            indexes.Add(index);
            ORAPARAM_idx = indexes;

            // The last column ends at 4104, so lRecSize is 4104 + 2 = 4106.
            ORAPARAM_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ORAPARAM",
                siNumCol = 4,
                lRecSize = 4106,
                lBufSize = 4122,
                pColumn = ORAPARAM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ORAPARAM_idx
            };
        }
    }

    /// <summary>
    /// Table definition for ORTHOSET, the smallest here: two text columns, with the first as unique
    /// primary key.
    /// </summary>
    public class ORTHOSET
    {
        public List<dbCheckShared.stHdrOO4Ocol> ORTHOSET_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ORTHOSET_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ORTHOSET_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ORTHOSET_tab;
        }

        public ORTHOSET()
        {
            ORTHOSET_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                     { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol
                     { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
            };

            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex index = new dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "ORTHOSET";
            index.siIdxId = 1;
            index.szName = "ORTHOSET_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // Code occupies 7 bytes, so the key length is 7 + 2 = 9, the same as the OFFICE key
            // built from a column of equal precision.
            index.lKeyLen = 9;
            index.siColIdxId = new short[1]{1};
            indexes.Add(index);
            ORTHOSET_idx = indexes;

            // Description ends at 40, giving lRecSize 42; siNumCol is 2 to match the two column
            // entries.
            ORTHOSET_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ORTHOSET",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = ORTHOSET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ORTHOSET_idx
            };
        }
    }

    /// <summary>
    /// Table definition for OSSTAGE, the first table here whose primary key spans two columns.
    /// </summary>
    public class OSSTAGE
    {
        public List<dbCheckShared.stHdrOO4Ocol> OSSTAGE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> OSSTAGE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl OSSTAGE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSSTAGE_tab;
        }

        public OSSTAGE()
        {
            // Set is 8 bytes at 0 to 8, and Code has precision 1, so its span is only 2 bytes (10
            // to 12). ShortDesc and Description use type code 1 rather than Code's 96, yet follow
            // the same precision-plus-one length rule.
            OSSTAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                     { siColId = 1, szName = "Set", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol
                     { siColId = 3, szName = "ShortDesc", siType = 1, lPrec = 8, lBegPos = 14, lEndPos = 23, lMaxLen = 9 },
                new stHdrOO4Ocol
                     { siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 25, lEndPos = 56, lMaxLen = 31 },
                new stHdrOO4Ocol
                     { siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex index = new dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "OSSTAGE";
            index.siIdxId = 1;
            index.szName = "OSSTAGE_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            // With two key fields, the two-byte gap is counted twice: (8 + 2) for Set plus (2 + 2)
            // for Code gives 14. siFldsInKey, this length and the size of siColIdxId all have to
            // agree.
            index.lKeyLen = 14;
            // Column ids are listed in key order, Set before Code, which is also their order in
            // the record.
            index.siColIdxId = new short[2]{1, 2};
            indexes.Add(index);
            OSSTAGE_idx = indexes;

            OSSTAGE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "OSSTAGE",
                siNumCol = 6,
                lRecSize = 78,
                lBufSize = 90,
                pColumn = OSSTAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSSTAGE_idx
            };
        }
    }

    /// <summary>
    /// Table definition for OSTEMACC: three columns sharing one type code, with the first two
    /// forming the primary key.
    /// </summary>
    public class OSTEMACC
    {
        public List<dbCheckShared.stHdrOO4Ocol> OSTEMACC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> OSTEMACC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl OSTEMACC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMACC_tab;
        }

        public OSTEMACC()
        {
            OSTEMACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                     { siColId = 1, szName = "OSTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex index = new dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "OSTEMACC";
            index.siIdxId = 1;
            index.szName = "OSTEMACC_PK";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            // Two 8-byte key columns, each plus the two-byte gap: (8 + 2) + (8 + 2) = 20.
            index.lKeyLen = 20;
            index.siColIdxId = new short[2]{1, 2};
            indexes.Add(index);
            OSTEMACC_idx = indexes;

            // Access ends at 28, so lRecSize is 30.
            OSTEMACC_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "OSTEMACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = OSTEMACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSTEMACC_idx
            };
        }
    }

    /// <summary>
    /// Table definition for OSTEMPL, the only table here with two indexes and the only one with a
    /// column of type code 113.
    /// </summary>
    public class OSTEMPL
    {
        public List<dbCheckShared.stHdrOO4Ocol> OSTEMPL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> OSTEMPL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl OSTEMPL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMPL_tab;
        }

        public OSTEMPL()
        {
            // TEMPLATE breaks the precision-plus-one pattern: its lPrec is 1, but it spans 361 to
            // 845 with lMaxLen 484. That still equals end minus begin, and it still starts two
            // bytes after Order ends at 359. Later columns continue from 845 + 2 = 847.
            OSTEMPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                     { siColId = 1, szName = "OSTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 2, szName = "Description", siType = 1, lPrec = 60, lBegPos = 10, lEndPos = 71, lMaxLen = 61 },
                new stHdrOO4Ocol
                     { siColId = 3, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 73, lEndPos = 329, lMaxLen = 256 },
                new stHdrOO4Ocol
                     { siColId = 4, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 331, lEndPos = 339, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 341, lEndPos = 349, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 351, lEndPos = 359, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 7, szName = "TEMPLATE", siType = 113, lPrec = 1, lBegPos = 361, lEndPos = 845, lMaxLen = 484 },
                new stHdrOO4Ocol
                     { siColId = 8, szName = "Note", siType = 2, lPrec = 5, lBegPos = 847, lEndPos = 855, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 9, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 857, lEndPos = 865, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 10, szName = "CreateFlag", siType = 2, lPrec = 5, lBegPos = 867, lEndPos = 875, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex index = new dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "OSTEMPL";
            index.siIdxId = 1;
            index.szName = "OSTEMPL_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // The key is the 8-byte first column, so 8 + 2 = 10.
            index.lKeyLen = 10;
            index.siColIdxId = new short[1]{1};
            indexes.Add(index);
            // The second index has no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is
            // an empty array, so any loop over siColIdxId must cope with zero entries. It is
            // unique but not primary, and its name is kept exactly as written.
            dbCheckShared.stHdrOO4Oindex lobIndex = new dbCheckShared.stHdrOO4Oindex();
            lobIndex.szTableName = "OSTEMPL";
            lobIndex.siIdxId = 2;
            lobIndex.szName = "SYS_IL0000035217C00007$$";
            lobIndex.siPrimary = 0;
            lobIndex.siUnique = 1;
            lobIndex.siFldsInKey = 0;
            lobIndex.lKeyLen = 0;
            lobIndex.siColIdxId = new short[0];
            indexes.Add(lobIndex);
            OSTEMPL_idx = indexes;

            // siNumIdx is 2 for the two list entries, and siPrimaryIdx stays 0 because the primary
            // index was added first. lRecSize is 875 + 2 = 877.
            OSTEMPL_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "OSTEMPL",
                siNumCol = 10,
                lRecSize = 877,
                lBufSize = 914,
                pColumn = OSTEMPL_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = OSTEMPL_idx
            };
        }
    }

    /// <summary>
    /// Table definition for OSVBOUND: eight columns sharing one type code, keyed on the first.
    /// </summary>
    public class OSVBOUND
    {
        public List<dbCheckShared.stHdrOO4Ocol> OSVBOUND_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> OSVBOUND_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl OSVBOUND_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSVBOUND_tab;
        }

        public OSVBOUND()
        {
            // All eight columns are 8 bytes wide and start 10 bytes apart, so column n begins at
            // 10 × (n − 1). PedVarianceValue, the last, runs from 70 to 78.
            OSVBOUND_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                     { siColId = 1, szName = "VitalBounds", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 2, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 3, szName = "MinValue", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 4, szName = "MaxValue", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 5, szName = "VarianceValue", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 6, szName = "PedMinValue", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 7, szName = "PedMaxValue", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 8, szName = "PedVarianceValue", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex index = new dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "OSVBOUND";
            index.siIdxId = 1;
            index.szName = "OSVBOUND_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // VitalBounds is 8 bytes, so the key length is 8 + 2 = 10.
            index.lKeyLen = 10;
            index.siColIdxId = new short[1]{1};
            indexes.Add(index);
            OSVBOUND_idx = indexes;

            // lRecSize is 78 + 2 = 80. lBufSize is 122, 42 more than the record size, and that
            // difference does not come from the column list.
            OSVBOUND_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "OSVBOUND",
                siNumCol = 8,
                lRecSize = 80,
                lBufSize = 122,
                pColumn = OSVBOUND_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSVBOUND_idx
            };
        }
    }

    /// <summary>
    /// Table definition for OSVITMON, which has the most columns in this file at thirteen.
    /// </summary>
    public class OSVITMON
    {
        public List<dbCheckShared.stHdrOO4Ocol> OSVITMON_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> OSVITMON_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl OSVITMON_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return OSVITMON_tab;
        }

        public OSVITMON()
        {
            // VitMon takes 0 to 7 and Description 9 to 40. The remaining eleven columns are all 8
            // bytes and start 10 apart from 42. So the thirteenth, Inactive, starts at 42 + 10 ×
            // 10 = 142 and ends at 150.
            OSVITMON_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                     { siColId = 1, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol
                     { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol
                     { siColId = 3, szName = "IsMobile", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 4, szName = "Interface", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 5, szName = "SupportHeartRate", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 6, szName = "SupportTemperature", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 7, szName = "SupportRespRate", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 8, szName = "SupportBloodPressure", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 9, szName = "SupportSpO2", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 10, szName = "SupportECO2", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 11, szName = "SupportEKG", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 12, szName = "SupportPanic", siType = 2, lPrec = 5, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new stHdrOO4Ocol
                     { siColId = 13, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> indexes = new List<dbCheckShared.stHdrOO4Oindex>();
            dbCheckShared.stHdrOO4Oindex index = new dbCheckShared.stHdrOO4Oindex();
            index.szTableName = "OSVITMON";
            index.siIdxId = 1;
            index.szName = "OSVITMON_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // The key is VitMon alone: 7 + 2 = 9.
            index.lKeyLen = 9;
            index.siColIdxId = new short[1]{1};
            indexes.Add(index);
            OSVITMON_idx = indexes;

            // siNumCol 13 matches the thirteen column entries, and lRecSize is 150 + 2 = 152.
            OSVITMON_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "OSVITMON",
                siNumCol = 13,
                lRecSize = 152,
                lBufSize = 218,
                pColumn = OSVITMON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSVITMON_idx
            };  
        }
    }

    #endregion ********Generated Sections********
}
