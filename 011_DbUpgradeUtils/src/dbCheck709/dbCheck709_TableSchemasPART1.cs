/*
 * Each class holds a fixed, in-code description of one table. The description has three parts: the
 * columns with their type codes, precisions and byte offsets, the indexes with the columns they
 * cover, and a table header that ties the two together. Each constructor builds the column list
 * first, then the index list, then the header from those two lists, so the header is complete only
 * once construction ends. GetTableDefn hands back that header, and the column and index lists stay
 * reachable through their own public properties. Every value is a literal, and nothing is read
 * from a database here.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Describes a nine-column table whose only index is a three-column primary key.
    /// </summary>
    public class PERSITE
    {
        /// <summary>
        /// These setters are public, but reassigning one of these properties after construction
        /// does not change the header. The header still holds whatever lists it was given in the
        /// constructor.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> PERSITE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PERSITE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PERSITE_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor. It is null only if PERSITE_tab has since
        /// been set to null through its public setter.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERSITE_tab;
        }

        public PERSITE()
        {
            // Columns sit end to end in one record. Each lEndPos equals lBegPos plus lMaxLen, and
            // the next column starts two bytes after the previous end: PerCond runs 0 to 7, so
            // Site starts at 9. Inserting or resizing a column shifts every later offset and
            // lRecSize.
            this.PERSITE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Site", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Facial1", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Facial2", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Facial3", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Lingual1", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Lingual2", siType = 2, lPrec = 5, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "Lingual3", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "Arch", siType = 2, lPrec = 5, lBegPos = 79, lEndPos = 87, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> idx_PERSITE = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions, so 9 means Arch. lKeyLen is the
            // sum of each key column's lMaxLen plus two: (7+2)+(8+2)+(8+2) gives 29.
            idx_PERSITE.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERSITE", siIdxId = 1, szName = "PERSITE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 1, 2, 9 } });
            this.PERSITE_idx = idx_PERSITE;

            // siNumCol and siNumIdx are literal counts that match the lists above (9 and 1), so
            // they must be edited by hand with them. lRecSize is the last column's lEndPos plus
            // two: 87+2=89. siPrimaryIdx is the zero-based position of the primary index in
            // pIndex, here 0 for the only entry.
            this.PERSITE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERSITE",
                siNumCol = 9,
                lRecSize = 89,
                lBufSize = 138,
                pColumn = this.PERSITE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PERSITE_idx
            };
        }
    }

    /// <summary>
    /// Describes a seven-column table with a one-column primary key and a second, non-unique index
    /// over three other columns.
    /// </summary>
    public class PERSUDIS
    {
        public List<dbCheckShared.stHdrOO4Ocol> PERSUDIS_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PERSUDIS_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PERSUDIS_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERSUDIS_tab;
        }

        public PERSUDIS()
        {
            // Type 96 columns take lMaxLen of lPrec plus one, as ProdType (1→2) and Provider
            // (10→11) show. Type 2 columns take 8 whatever their lPrec, as Order at 5 and Audit at
            // 10 show.
            this.PERSUDIS_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PerSummDis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 36, lEndPos = 44, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> idx_PERSUDIS = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key is PerSummDis alone, so lKeyLen is 8+2=10.
            idx_PERSUDIS.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERSUDIS", siIdxId = 1, szName = "PERSUDIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This entry is flagged neither primary nor unique. Its key length follows the same
            // rule: (2+2)+(11+2)+(7+2)=26.
            idx_PERSUDIS.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERSUDIS", siIdxId = 2, szName = "PERSUDIS_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 26, siColIdxId = new short[] { 2, 3, 4 } });
            this.PERSUDIS_idx = idx_PERSUDIS;

            // siNumIdx 2 counts both entries, the primary still sits at position 0, and lRecSize
            // is 64+2=66.
            this.PERSUDIS_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERSUDIS",
                siNumCol = 7,
                lRecSize = 66,
                lBufSize = 90,
                pColumn = this.PERSUDIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PERSUDIS_idx
            };
        }
    }

    /// <summary>
    /// Describes a three-column table keyed on its first column.
    /// </summary>
    public class PERSUMM
    {
        public List<dbCheckShared.stHdrOO4Ocol> PERSUMM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PERSUMM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PERSUMM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERSUMM_tab;
        }

        public PERSUMM()
        {
            // Type 1 columns also size as lPrec plus one: Description goes 30→31 and FunctionName
            // 50→51. That pushes FunctionName's end to 42+51=93.
            this.PERSUMM_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 42, lEndPos = 93, lMaxLen = 51 }
            };

            List<dbCheckShared.stHdrOO4Oindex> idx_PERSUMM = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key is PerSumm alone: 7+2=9.
            idx_PERSUMM.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERSUMM", siIdxId = 1, szName = "PERSUMM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            this.PERSUMM_idx = idx_PERSUMM;

            // lRecSize follows the same rule as elsewhere: 93+2=95.
            this.PERSUMM_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERSUMM",
                siNumCol = 3,
                lRecSize = 95,
                lBufSize = 102,
                pColumn = this.PERSUMM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PERSUMM_idx
            };
        }
    }

    /// <summary>
    /// Describes a three-column table keyed on its first column.
    /// </summary>
    public class PERTYPE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PERTYPE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PERTYPE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PERTYPE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERTYPE_tab;
        }

        public PERTYPE()
        {
            // Status begins at 42, two bytes past Description's end at 40, and keeps the type 2
            // width of 8.
            this.PERTYPE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PerType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Status", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> idx_PERTYPE = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key is PerType alone: 7+2=9.
            idx_PERTYPE.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERTYPE", siIdxId = 1, szName = "PERTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            this.PERTYPE_idx = idx_PERTYPE;

            // lRecSize is 50+2=52, and siNumCol matches the three entries in the column list.
            this.PERTYPE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERTYPE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = this.PERTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PERTYPE_idx
            };
        }
    }

    /// <summary>
    /// Describes an eight-column table keyed on its first two columns.
    /// </summary>
    public class PERVAL
    {
        public List<dbCheckShared.stHdrOO4Ocol> PERVAL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PERVAL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PERVAL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PERVAL_tab;
        }

        public PERVAL()
        {
            // Value keeps lMaxLen 8 with lPrec 0, so a type 2 column's width does not follow its
            // precision.
            this.PERVAL_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PerCond", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "TextValue", siType = 96, lPrec = 2, lBegPos = 9, lEndPos = 12, lMaxLen = 3 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Value", siType = 2, lPrec = 0, lBegPos = 14, lEndPos = 22, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 24, lEndPos = 55, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Alert", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "KeyValue", siType = 96, lPrec = 1, lBegPos = 67, lEndPos = 69, lMaxLen = 2 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "ShiftKey", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "JumpKey", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 }
            };

            List<dbCheckShared.stHdrOO4Oindex> idx_PERVAL = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary key runs PerCond then TextValue: (7+2)+(3+2)=14.
            idx_PERVAL.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PERVAL", siIdxId = 1, szName = "PERVAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } });
            this.PERVAL_idx = idx_PERVAL;

            // lRecSize is 89+2=91. The eight columns and one index match siNumCol and siNumIdx.
            this.PERVAL_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PERVAL",
                siNumCol = 8,
                lRecSize = 91,
                lBufSize = 114,
                pColumn = this.PERVAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.PERVAL_idx
            };
        }
    }

    /// <summary>
    /// Describes a twenty-column table with four indexes, the primary one listed last.
    /// </summary>
    public class PFORM
    {
        public List<dbCheckShared.stHdrOO4Ocol> PFORM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PFORM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PFORM_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PFORM_tab;
        }

        public PFORM()
        {
            // Every type 12 column here (Date, CreatedDate, LastAppDate, InactiveAppDate,
            // LastStartDateTime) has lPrec 1 and lMaxLen 8. The two-byte gap rule carries the
            // twentieth column to an end of 261.
            this.PFORM_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Description", siType = 1, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 8, szName = "OwnerId", siType = 2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 9, szName = "CreatedDate", siType = 12, lPrec = 1, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 10, szName = "Approved", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 11, szName = "LastAppUser", siType = 2, lPrec = 10, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 12, szName = "LastAppDate", siType = 12, lPrec = 1, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 13, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 14, szName = "InactiveAppUser", siType = 2, lPrec = 10, lBegPos = 152, lEndPos = 160, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 15, szName = "InactiveAppDate", siType = 12, lPrec = 1, lBegPos = 162, lEndPos = 170, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 16, szName = "InactiveReason", siType = 1, lPrec = 50, lBegPos = 172, lEndPos = 223, lMaxLen = 51 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 17, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 225, lEndPos = 232, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 18, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 234, lEndPos = 242, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 19, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 244, lEndPos = 251, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 20, szName = "LastStartDateTime", siType = 12, lPrec = 1, lBegPos = 253, lEndPos = 261, lMaxLen = 8 }
            };

            // siIdxId numbers the entries from 1 in list order. The non-unique indexes come first
            // and the primary last.
            List<dbCheckShared.stHdrOO4Oindex> idx_PFORM = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key is AssignedUser then AssignedUGroup: (8+2)+(7+2)=19.
            idx_PFORM.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PFORM", siIdxId = 1, szName = "PFORM_ASSIGNEDUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 18, 19 } });
            // The key is OwnerType then OwnerId: (8+2)+(8+2)=20.
            idx_PFORM.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PFORM", siIdxId = 2, szName = "PFORM_OWNER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 7, 8 } });
            idx_PFORM.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PFORM", siIdxId = 3, szName = "PFORM_PFORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // Key columns run FormCode, Patient, PForm, which is not siColId order. The length is
            // (7+2)+(8+2)+(8+2)=29.
            idx_PFORM.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PFORM", siIdxId = 4, szName = "PFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 2, 1, 5 } });
            this.PFORM_idx = idx_PFORM;

            // siPrimaryIdx 3 is the zero-based position of PFORM_PRIMARY, whose siIdxId is 4.
            // Adding or reordering indexes means updating both this value and siNumIdx. lRecSize
            // is 261+2=263.
            this.PFORM_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PFORM",
                siNumCol = 20,
                lRecSize = 263,
                lBufSize = 346,
                pColumn = this.PFORM_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = this.PFORM_idx
            };
        }
    }

    /// <summary>
    /// Describes a seven-column table with one wide text column and two single-column indexes.
    /// </summary>
    public class PFORMEVT
    {
        public List<dbCheckShared.stHdrOO4Ocol> PFORMEVT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PFORMEVT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PFORMEVT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PFORMEVT_tab;
        }

        public PFORMEVT()
        {
            // Comment is the widest column, at lMaxLen 4001 (lPrec 4000 plus one). It alone
            // accounts for most of lRecSize.
            this.PFORMEVT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "PFormEvt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 49, lEndPos = 56, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 58, lEndPos = 4059, lMaxLen = 4001 }
            };

            List<dbCheckShared.stHdrOO4Oindex> idx_PFORMEVT = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key is AssignedUser alone: 8+2=10.
            idx_PFORMEVT.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PFORMEVT", siIdxId = 1, szName = "PFORMEVT_ASSIGNEDUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // The key is PFormEvt alone, also 8+2=10, and this entry is the second in the list.
            idx_PFORMEVT.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PFORMEVT", siIdxId = 2, szName = "PFORMEVT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.PFORMEVT_idx = idx_PFORMEVT;

            // siPrimaryIdx 1 points to the second entry, PFORMEVT_PRIMARY, and lRecSize is
            // 4059+2=4061.
            this.PFORMEVT_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "PFORMEVT",
                siNumCol = 7,
                lRecSize = 4061,
                lBufSize = 4082,
                pColumn = this.PFORMEVT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PFORMEVT_idx
            };
        }
    }
}
