/*
 * Builds in-memory schema descriptions for seven tables, one class per table, using the shared
 * column, index and table descriptor types. Each constructor first fills a list of column
 * descriptors with byte offsets and lengths. It then builds one or more index descriptors that
 * refer to those columns by siColId. Finally it wraps both lists in a table descriptor that also
 * holds column and index counts, record size and the position of the primary index. Callers only
 * construct a class and call GetTableDefn; every instance builds its own new lists, so nothing is
 * shared between instances.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Describes the PERSITE table: nine columns and one unique primary index over three of them.
    /// </summary>
    public class PERSITE
    {
        /// <summary>
        /// Column descriptors in record order; the constructor assigns the same local list here and
        /// as pColumn of PERSITE_tab.
        /// </summary>
        public List<stHdrOO4Ocol> PERSITE_col { get; set; }
        /// <summary>
        /// Index descriptors; the same list is passed as pIndex, so the table's siNumIdx must agree
        /// with its count.
        /// </summary>
        public List<stHdrOO4Oindex> PERSITE_idx { get; set; }
        public stHdrOO4Otbl PERSITE_tab { get; set; }
        /// <summary>
        /// Columns are built first because both the index key (by siColId) and the table descriptor
        /// are derived from their sizes.
        /// </summary>
        public PERSITE()
        {
            // Every column begins two bytes after the previous column's lEndPos, and lMaxLen
            // equals lEndPos minus lBegPos; e.g. PerCond spans 0 to 7 (length 7), so Site starts
            // at 9 and ends at 17 (length 8). Widening one column means shifting every later
            // lBegPos and lEndPos and the table's lRecSize.
            List<stHdrOO4Ocol> columns = new List<stHdrOO4Ocol>{
               new stHdrOO4Ocol(){siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 2, szName = "Site", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 3, szName = "Facial1", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 4, szName = "Facial2", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 5, szName = "Facial3", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 6, szName = "Lingual1", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 7, szName = "Lingual2", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 8, szName = "Lingual3", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 9, szName = "Arch", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8}
           };
            PERSITE_col = columns;

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex primaryIndex = new stHdrOO4Oindex();
            primaryIndex.szTableName = "PERSITE";
            primaryIndex.siIdxId = 1;
            primaryIndex.szName = "PERSITE_PRIMARY";
            primaryIndex.siPrimary = 1;
            primaryIndex.siUnique = 1;
            // siFldsInKey is the number of entries in siColIdxId below, here three.
            primaryIndex.siFldsInKey = 3;
            // lKeyLen is the sum of lMaxLen plus 2 over the key columns: PerCond (7+2) + Site
            // (8+2) + Arch (8+2) = 29.
            primaryIndex.lKeyLen = 29;
            // Entries are siColId values, which start at 1, not list positions; 9 is Arch, the
            // last column.
            primaryIndex.siColIdxId = new short[]{1, 2, 9};
            indexes.Add(primaryIndex);

            PERSITE_idx = indexes;

            // siNumCol and siNumIdx repeat the list counts (9 and 1). lRecSize 89 is the last
            // column's lEndPos 87 plus 2. siPrimaryIdx 0 is the primary index's position in
            // pIndex, counted from 0.
            PERSITE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERSITE", siNumCol = 9, lRecSize = 89, lBufSize = 138, pColumn = columns, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERSITE_idx
            };
        }
        /// <summary>
        /// Returns whatever PERSITE_tab holds, which is the constructor's descriptor unless the
        /// public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERSITE_tab;
        }
    }

    /// <summary>
    /// Describes the PERSUDIS table: seven columns, a primary index on PerSummDis and a second
    /// index over three other columns.
    /// </summary>
    public class PERSUDIS
    {
        public List<stHdrOO4Ocol> PERSUDIS_col { get; set; }
        public List<stHdrOO4Oindex> PERSUDIS_idx { get; set; }
        public stHdrOO4Otbl PERSUDIS_tab { get; set; }
        public PERSUDIS()
        {
            // lMaxLen follows siType here as in the other tables: siType 96 and 1 columns get
            // lPrec plus 1 (ProdType 1 gives 2, Provider 10 gives 11), while siType 2 columns get
            // 8 whether lPrec is 5 or 10.
            List<stHdrOO4Ocol> columns = new List<stHdrOO4Ocol>{
               new stHdrOO4Ocol(){siColId = 1, szName = "PerSummDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2},
               new stHdrOO4Ocol(){siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11},
               new stHdrOO4Ocol(){siColId = 4, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8}
           };
            PERSUDIS_col = columns;

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex primaryIndex = new stHdrOO4Oindex();
            primaryIndex.szTableName = "PERSUDIS";
            primaryIndex.siIdxId = 1;
            primaryIndex.szName = "PERSUDIS_PRIMARY";
            primaryIndex.siPrimary = 1;
            primaryIndex.siUnique = 1;
            primaryIndex.siFldsInKey = 1;
            // A single 8-byte key column plus 2 gives 10.
            primaryIndex.lKeyLen = 10;
            primaryIndex.siColIdxId = new short[]{1};
            indexes.Add(primaryIndex);

            // Second index: siPrimary and siUnique are both 0 here, unlike the primary entry,
            // which sets both to 1.
            stHdrOO4Oindex providerIndex = new stHdrOO4Oindex();
            providerIndex.szTableName = "PERSUDIS";
            providerIndex.siIdxId = 2;
            providerIndex.szName = "PERSUDIS_PROVIDER";
            providerIndex.siPrimary = 0;
            providerIndex.siUnique = 0;
            providerIndex.siFldsInKey = 3;
            // ProdType (2+2) + Provider (11+2) + PerSumm (7+2) = 26.
            providerIndex.lKeyLen = 26;
            // Key order follows column order here: ProdType, Provider, PerSumm.
            providerIndex.siColIdxId = new short[]{2, 3, 4};
            indexes.Add(providerIndex);

            PERSUDIS_idx = indexes;

            // lRecSize 66 is Audit's lEndPos 64 plus 2; siNumIdx 2 counts both entries added
            // above, and the primary is at position 0.
            PERSUDIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERSUDIS", siNumCol = 7, lRecSize = 66, lBufSize = 90, pColumn = columns, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PERSUDIS_idx
            };
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERSUDIS_tab;
        }
    }

    /// <summary>
    /// Describes the PERSUMM table: three columns keyed by PerSumm alone.
    /// </summary>
    public class PERSUMM
    {
        public List<stHdrOO4Ocol> PERSUMM_col { get; set; }
        public List<stHdrOO4Oindex> PERSUMM_idx { get; set; }
        public stHdrOO4Otbl PERSUMM_tab { get; set; }
        public PERSUMM()
        {
            // Description and FunctionName are siType 1 with lMaxLen one past lPrec (30 gives 31,
            // 50 gives 51); FunctionName ends at 93, which sets lRecSize to 95.
            List<stHdrOO4Ocol> columns = new List<stHdrOO4Ocol>{
               new stHdrOO4Ocol(){siColId = 1, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
               new stHdrOO4Ocol(){siColId = 3, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 42, lEndPos = 93, lMaxLen = 51}
           };
            PERSUMM_col = columns;

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex primaryIndex = new stHdrOO4Oindex();
            primaryIndex.szTableName = "PERSUMM";
            primaryIndex.siIdxId = 1;
            primaryIndex.szName = "PERSUMM_PRIMARY";
            primaryIndex.siPrimary = 1;
            primaryIndex.siUnique = 1;
            primaryIndex.siFldsInKey = 1;
            // PerSumm's lMaxLen 7 plus 2 gives 9.
            primaryIndex.lKeyLen = 9;
            primaryIndex.siColIdxId = new short[]{1};
            indexes.Add(primaryIndex);

            PERSUMM_idx = indexes;

            PERSUMM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERSUMM", siNumCol = 3, lRecSize = 95, lBufSize = 102, pColumn = columns, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERSUMM_idx
            };
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERSUMM_tab;
        }
    }

    /// <summary>
    /// Describes the PERTYPE table: three columns keyed by PerType alone.
    /// </summary>
    public class PERTYPE
    {
        public List<stHdrOO4Ocol> PERTYPE_col { get; set; }
        public List<stHdrOO4Oindex> PERTYPE_idx { get; set; }
        public stHdrOO4Otbl PERTYPE_tab { get; set; }
        public PERTYPE()
        {
            List<stHdrOO4Ocol> columns = new List<stHdrOO4Ocol>{
               new stHdrOO4Ocol(){siColId = 1, szName = "PerType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
               new stHdrOO4Ocol(){siColId = 3, szName = "Status", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8}
           };
            PERTYPE_col = columns;

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex primaryIndex = new stHdrOO4Oindex();
            primaryIndex.szTableName = "PERTYPE";
            primaryIndex.siIdxId = 1;
            primaryIndex.szName = "PERTYPE_PRIMARY";
            primaryIndex.siPrimary = 1;
            primaryIndex.siUnique = 1;
            primaryIndex.siFldsInKey = 1;
            // PerType's lMaxLen 7 plus 2 gives 9.
            primaryIndex.lKeyLen = 9;
            primaryIndex.siColIdxId = new short[]{1};
            indexes.Add(primaryIndex);

            PERTYPE_idx = indexes;

            // lRecSize 52 is Status's lEndPos 50 plus 2.
            PERTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERTYPE", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = columns, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERTYPE_idx
            };
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERTYPE_tab;
        }
    }

    /// <summary>
    /// Describes the PERVAL table: eight columns with a two-column primary key on PerCond and
    /// TextValue.
    /// </summary>
    public class PERVAL
    {
        public List<stHdrOO4Ocol> PERVAL_col { get; set; }
        public List<stHdrOO4Oindex> PERVAL_idx { get; set; }
        public stHdrOO4Otbl PERVAL_tab { get; set; }
        public PERVAL()
        {
            // The two-byte gap rule holds throughout: TextValue starts at 9 after PerCond ends at
            // 7, and JumpKey ends at 89.
            List<stHdrOO4Ocol> columns = new List<stHdrOO4Ocol>{
               new stHdrOO4Ocol(){siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 2, szName = "TextValue", siType = 96, lPrec = 2, lBegPos = 9, lEndPos = 12, lMaxLen = 3},
               new stHdrOO4Ocol(){siColId = 3, szName = "Value", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 24, lEndPos = 55, lMaxLen = 31},
               new stHdrOO4Ocol(){siColId = 5, szName = "Alert", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 6, szName = "KeyValue", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2},
               new stHdrOO4Ocol(){siColId = 7, szName = "ShiftKey", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 8, szName = "JumpKey", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8}
           };
            PERVAL_col = columns;

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex primaryIndex = new stHdrOO4Oindex();
            primaryIndex.szTableName = "PERVAL";
            primaryIndex.siIdxId = 1;
            primaryIndex.szName = "PERVAL_PRIMARY";
            primaryIndex.siPrimary = 1;
            primaryIndex.siUnique = 1;
            primaryIndex.siFldsInKey = 2;
            // PerCond (7+2) + TextValue (3+2) = 14.
            primaryIndex.lKeyLen = 14;
            primaryIndex.siColIdxId = new short[]{1, 2};
            indexes.Add(primaryIndex);

            PERVAL_idx = indexes;

            // lRecSize 91 is JumpKey's lEndPos 89 plus 2; one index, so siPrimaryIdx is 0.
            PERVAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PERVAL", siNumCol = 8, lRecSize = 91, lBufSize = 114, pColumn = columns, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PERVAL_idx
            };
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PERVAL_tab;
        }
    }

    /// <summary>
    /// Describes the PFORM table: twenty columns and four indexes, with the primary index added
    /// last.
    /// </summary>
    public class PFORM
    {
        public List<stHdrOO4Ocol> PFORM_col { get; set; }
        public List<stHdrOO4Oindex> PFORM_idx { get; set; }
        public stHdrOO4Otbl PFORM_tab { get; set; }
        public PFORM()
        {
            // The same layout runs through all twenty columns; LastStartDateTime ends at 261,
            // giving lRecSize 263. The siType 12 columns also have lMaxLen 8.
            List<stHdrOO4Ocol> columns = new List<stHdrOO4Ocol>{
               new stHdrOO4Ocol(){siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 5, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 6, szName = "Description", siType = 1, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31},
               new stHdrOO4Ocol(){siColId = 7, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 8, szName = "OwnerId", siType = 2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 9, szName = "CreatedDate", siType = 12, lPrec = 1, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 10, szName = "Approved", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 11, szName = "LastAppUser", siType = 2, lPrec = 10, lBegPos = 122, lEndPos = 130, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 12, szName = "LastAppDate", siType = 12, lPrec = 1, lBegPos = 132, lEndPos = 140, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 13, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 14, szName = "InactiveAppUser", siType = 2, lPrec = 10, lBegPos = 152, lEndPos = 160, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 15, szName = "InactiveAppDate", siType = 12, lPrec = 1, lBegPos = 162, lEndPos = 170, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 16, szName = "InactiveReason", siType = 1, lPrec = 50, lBegPos = 172, lEndPos = 223, lMaxLen = 51},
               new stHdrOO4Ocol(){siColId = 17, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 225, lEndPos = 232, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 18, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 234, lEndPos = 242, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 19, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 244, lEndPos = 251, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 20, szName = "LastStartDateTime", siType = 12, lPrec = 1, lBegPos = 253, lEndPos = 261, lMaxLen = 8}
           };
            PFORM_col = columns;

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            // Indexes are added in siIdxId order 1 to 4, so each entry's list position is siIdxId
            // minus 1; siPrimaryIdx relies on this.
            stHdrOO4Oindex assignedUserIndex = new stHdrOO4Oindex();
            assignedUserIndex.szTableName = "PFORM";
            assignedUserIndex.siIdxId = 1;
            assignedUserIndex.szName = "PFORM_ASSIGNEDUSER";
            assignedUserIndex.siPrimary = 0;
            assignedUserIndex.siUnique = 0;
            assignedUserIndex.siFldsInKey = 2;
            // AssignedUser (8+2) + AssignedUGroup (7+2) = 19.
            assignedUserIndex.lKeyLen = 19;
            assignedUserIndex.siColIdxId = new short[]{18, 19};
            indexes.Add(assignedUserIndex);

            stHdrOO4Oindex ownerIndex = new stHdrOO4Oindex();
            ownerIndex.szTableName = "PFORM";
            ownerIndex.siIdxId = 2;
            ownerIndex.szName = "PFORM_OWNER";
            ownerIndex.siPrimary = 0;
            ownerIndex.siUnique = 0;
            ownerIndex.siFldsInKey = 2;
            // OwnerType (8+2) + OwnerId (8+2) = 20.
            ownerIndex.lKeyLen = 20;
            ownerIndex.siColIdxId = new short[]{7, 8};
            indexes.Add(ownerIndex);

            stHdrOO4Oindex formKeyIndex = new stHdrOO4Oindex();
            formKeyIndex.szTableName = "PFORM";
            formKeyIndex.siIdxId = 3;
            formKeyIndex.szName = "PFORM_PFORMKEY";
            formKeyIndex.siPrimary = 0;
            formKeyIndex.siUnique = 0;
            formKeyIndex.siFldsInKey = 1;
            // PForm alone: 8 plus 2 gives 10.
            formKeyIndex.lKeyLen = 10;
            formKeyIndex.siColIdxId = new short[]{5};
            indexes.Add(formKeyIndex);

            stHdrOO4Oindex primaryIndex = new stHdrOO4Oindex();
            primaryIndex.szTableName = "PFORM";
            primaryIndex.siIdxId = 4;
            primaryIndex.szName = "PFORM_PRIMARY";
            primaryIndex.siPrimary = 1;
            primaryIndex.siUnique = 1;
            primaryIndex.siFldsInKey = 3;
            primaryIndex.lKeyLen = 29;
            // Key order is FormCode, Patient, PForm (siColId 2, 1, 5), not column order; lKeyLen
            // 29 = (7+2) + (8+2) + (8+2).
            primaryIndex.siColIdxId = new short[]{2, 1, 5};
            indexes.Add(primaryIndex);

            PFORM_idx = indexes;

            // siPrimaryIdx is 3 because the primary entry is the fourth added; reordering the Add
            // calls requires changing this value to match.
            PFORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "PFORM", siNumCol = 20, lRecSize = 263, lBufSize = 346, pColumn = columns, siNumIdx = 4, siPrimaryIdx = 3, pIndex = PFORM_idx
            };
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PFORM_tab;
        }
    }

    /// <summary>
    /// Describes the PFORMEVT table: seven columns ending in a large Comment column, with two
    /// indexes.
    /// </summary>
    public class PFORMEVT
    {
        public List<stHdrOO4Ocol> PFORMEVT_col { get; set; }
        public List<stHdrOO4Oindex> PFORMEVT_idx { get; set; }
        public stHdrOO4Otbl PFORMEVT_tab { get; set; }
        public PFORMEVT()
        {
            // Comment has lPrec 4000 and lMaxLen 4001, spanning 58 to 4059; it accounts for nearly
            // all of the 4061-byte record.
            List<stHdrOO4Ocol> columns = new List<stHdrOO4Ocol>{
               new stHdrOO4Ocol(){siColId = 1, szName = "PFormEvt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 2, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 4, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 5, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8},
               new stHdrOO4Ocol(){siColId = 6, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 49, lEndPos = 56, lMaxLen = 7},
               new stHdrOO4Ocol(){siColId = 7, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 58, lEndPos = 4059, lMaxLen = 4001}
           };
            PFORMEVT_col = columns;

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex assignedUserIndex = new stHdrOO4Oindex();
            assignedUserIndex.szTableName = "PFORMEVT";
            assignedUserIndex.siIdxId = 1;
            assignedUserIndex.szName = "PFORMEVT_ASSIGNEDUSER";
            assignedUserIndex.siPrimary = 0;
            assignedUserIndex.siUnique = 0;
            assignedUserIndex.siFldsInKey = 1;
            // AssignedUser's lMaxLen 8 plus 2 gives 10.
            assignedUserIndex.lKeyLen = 10;
            assignedUserIndex.siColIdxId = new short[]{5};
            indexes.Add(assignedUserIndex);

            // The primary index is added second, after the AssignedUser index.
            stHdrOO4Oindex primaryIndex = new stHdrOO4Oindex();
            primaryIndex.szTableName = "PFORMEVT";
            primaryIndex.siIdxId = 2;
            primaryIndex.szName = "PFORMEVT_PRIMARY";
            primaryIndex.siPrimary = 1;
            primaryIndex.siUnique = 1;
            primaryIndex.siFldsInKey = 1;
            // PFormEvt's lMaxLen 8 plus 2 gives 10.
            primaryIndex.lKeyLen = 10;
            primaryIndex.siColIdxId = new short[]{1};
            indexes.Add(primaryIndex);

            PFORMEVT_idx = indexes;

            // siPrimaryIdx 1 matches the primary entry's position, second in the list; lRecSize
            // 4061 is Comment's lEndPos 4059 plus 2.
            PFORMEVT_tab = new stHdrOO4Otbl()
            {
                szTableName = "PFORMEVT", siNumCol = 7, lRecSize = 4061, lBufSize = 4082, pColumn = columns, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PFORMEVT_idx
            };
        }
        /// <summary>
        /// Returns whatever PFORMEVT_tab holds, which is the constructor's descriptor unless the
        /// public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PFORMEVT_tab;
        }
    }
}
