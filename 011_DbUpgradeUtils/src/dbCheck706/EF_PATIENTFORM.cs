/*
 * Builds the fixed definition of the EF_PATIENTFORM table: eighteen columns with byte offsets,
 * nine indexes, and the table record tying them together. The constructor builds the column list
 * first, then the index list, whose siColIdxId entries point back into the columns by siColId.
 * Last it builds the record, which takes both lists by reference along with their counts and the
 * primary index position. GetTableDefn hands that record out. Every value is a literal, so counts,
 * offsets and index positions have to be kept consistent by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_PATIENTFORM
    {
        /// <summary>
        /// Allow column info access.
        /// </summary>
        public List<stHdrOO4Ocol> EF_PATIENTFORM_col { get; set; }

        /// <summary>
        /// Allow index information access.
        /// </summary>
        public List<stHdrOO4Oindex> EF_PATIENTFORM_idx { get; set; }

        /// <summary>
        /// Allow table structure access.
        /// </summary>
        public stHdrOO4Otbl EF_PATIENTFORM_tab { get; set; }

        /// <summary>
        /// Return a reference to the table definition.
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the record assembled at the end of the constructor; its column and index
            // lists are the objects that existed when it was built.
            return EF_PATIENTFORM_tab;
        }

        /// <summary>
        /// Offsets chain as lBegPos plus lMaxLen gives lEndPos, and the next column starts two
        /// bytes after that. For example, AssignedUGroup with lMaxLen 7 runs 135 to 142, so
        /// StatusId starts at 144. The last column ends at 227, giving lRecSize 229.
        /// </summary>
        public EF_PATIENTFORM() {

            // Intialize the column definition
            EF_PATIENTFORM_col = new List<stHdrOO4Ocol>(){
                new stHdrOO4Ocol() { siColId =  1, szName = "Id", siType =    2, lPrec =     10, lBegPos =      0, lEndPos =      8, lMaxLen =      8},  // [Id] integer not null
                new stHdrOO4Ocol() { siColId =  2, szName = "FormId", siType =   96, lPrec =     32, lBegPos =     10, lEndPos =     43, lMaxLen =     33},  // [FormId] uniqueidentifier not null
                new stHdrOO4Ocol() { siColId =  3, szName = "PatientId", siType =    2, lPrec =     10, lBegPos =     45, lEndPos =     53, lMaxLen =      8},  // [PatientId] integer not null
                new stHdrOO4Ocol() { siColId =  4, szName = "AssignedUser", siType =    2, lPrec =     10, lBegPos =     55, lEndPos =     63, lMaxLen =      8},  // [AssignedUser] integer not null
                new stHdrOO4Ocol() { siColId =  5, szName = "Deleted", siType =    2, lPrec =      5, lBegPos =     65, lEndPos =     73, lMaxLen =      8},  // [Deleted] smallint default ((0)) not null
                new stHdrOO4Ocol() { siColId =  6, szName = "CreateAudit", siType =    2, lPrec =     10, lBegPos =     75, lEndPos =     83, lMaxLen =      8},  // [CreateAudit] integer default (NULL)
                new stHdrOO4Ocol() { siColId =  7, szName = "ModifyAudit", siType =    2, lPrec =     10, lBegPos =     85, lEndPos =     93, lMaxLen =      8},  // [ModifyAudit] integer default (NULL)
                new stHdrOO4Ocol() { siColId =  8, szName = "ReviewAudit", siType =    2, lPrec =     10, lBegPos =     95, lEndPos =    103, lMaxLen =      8},  // [ReviewAudit] integer default (NULL)
                new stHdrOO4Ocol() { siColId =  9, szName = "ApprovalAudit", siType =    2, lPrec =     10, lBegPos =    105, lEndPos =    113, lMaxLen =      8},  // [ApprovalAudit] integer default (NULL)
                new stHdrOO4Ocol() { siColId = 10, szName = "DeleteAudit", siType =    2, lPrec =     10, lBegPos =    115, lEndPos =    123, lMaxLen =      8},  // [DeleteAudit] integer default (NULL)
                new stHdrOO4Ocol() { siColId = 11, szName = "PatientAccess", siType =    2, lPrec =      5, lBegPos =    125, lEndPos =    133, lMaxLen =      8},  // [PatientAccess] smallint default ((2)) not null
                new stHdrOO4Ocol() { siColId = 12, szName = "AssignedUGroup", siType =   96, lPrec =      6, lBegPos =    135, lEndPos =    142, lMaxLen =      7},  // [AssignedUGroup] uniqueidentifier default (NULL) not null
                new stHdrOO4Ocol() { siColId = 13, szName = "StatusId", siType =   96, lPrec =     32, lBegPos =    144, lEndPos =    177, lMaxLen =     33},  // [StatusId] uniqueidentifier not null
                new stHdrOO4Ocol() { siColId = 14, szName = "SuspendAudit", siType =    2, lPrec =     10, lBegPos =    179, lEndPos =    187, lMaxLen =      8},  // [SuspendAudit] integer default (NULL)
                new stHdrOO4Ocol() { siColId = 15, szName = "SubjectType", siType =    2, lPrec =      5, lBegPos =    189, lEndPos =    197, lMaxLen =      8},  // [SubjectType] smallint default ((1)) not null
                new stHdrOO4Ocol() { siColId = 16, szName = "SubjectId", siType =    2, lPrec =     10, lBegPos =    199, lEndPos =    207, lMaxLen =      8},  // [SubjectId] integer default (NULL)
                new stHdrOO4Ocol() { siColId = 17, szName = "Index", siType =    2, lPrec =      5, lBegPos =    209, lEndPos =    217, lMaxLen =      8},  // [Index] smallint default ((0)) not null
                new stHdrOO4Ocol() { siColId = 18, szName = "RequiresAttention", siType =    2, lPrec =      5, lBegPos =    219, lEndPos =    227, lMaxLen =      8}  // [RequiresAttention] smallint default ((0)) not null
            };

            // Initialize index informations
            List<stHdrOO4Oindex> indexArray = new List<stHdrOO4Oindex>();
            // Each index here keys one column, named by its 1-based siColId: { 9 } is
            // ApprovalAudit. lKeyLen is 10 for integer-typed columns and 35 for type-96 columns.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORM", siIdxId =   1, szName = "EF_PATIENTFORM_APPRKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     10, siColIdxId = new short[] { 9 }});
            // Keys column 6, CreateAudit, an integer column, hence lKeyLen 10.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORM", siIdxId =   2, szName = "EF_PATIENTFORM_CRKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     10, siColIdxId = new short[] { 6 }});
            // Keys column 10, DeleteAudit.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORM", siIdxId =   3, szName = "EF_PATIENTFORM_DELKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     10, siColIdxId = new short[] { 10 }});
            // Keys column 2, FormId, which is type 96, so its key length is 35 rather than 10.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORM", siIdxId =   4, szName = "EF_PATIENTFORM_FORMKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     35, siColIdxId = new short[] { 2 }});
            // Keys column 7, ModifyAudit.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORM", siIdxId =   5, szName = "EF_PATIENTFORM_MODKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     10, siColIdxId = new short[] { 7 }});
            // This is the only primary, unique entry. Its zero-based list position 5, not its
            // siIdxId of 6, is the value stored as siPrimaryIdx below, so inserting an entry ahead
            // of it changes that number.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORM", siIdxId =   6, szName = "EF_PATIENTFORM_PK",  siPrimary =   1, siUnique =   1, siFldsInKey =   1, lKeyLen =     10, siColIdxId = new short[] { 1 }});
            // Keys column 14, SuspendAudit.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORM", siIdxId =   7, szName = "EF_PATIENTFORM_PUBKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     10, siColIdxId = new short[] { 14 }});
            // Keys column 8, ReviewAudit.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORM", siIdxId =   8, szName = "EF_PATIENTFORM_REVKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     10, siColIdxId = new short[] { 8 }});
            // Keys column 13, StatusId, a type-96 column with key length 35.
            indexArray.Add(new stHdrOO4Oindex() { szTableName = "EF_PATIENTFORM", siIdxId =   9, szName = "EF_PATIENTFORM_SKEY",  siPrimary =   0, siUnique =   0, siFldsInKey =   1, lKeyLen =     35, siColIdxId = new short[] { 13 }});
            // The nine entries were added in alphabetical order of name, with siIdxId numbered 1
            // to 9 in that same order. The record takes this list as pIndex with siNumIdx 9, so
            // the count must follow any addition or removal.
            EF_PATIENTFORM_idx = indexArray;

            // 2 - Create table structure 
            EF_PATIENTFORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "EF_PATIENTFORM",
                siNumCol = 18,
                lRecSize = 229,
                lBufSize = 314,
                pColumn = EF_PATIENTFORM_col,
                siNumIdx = 9,
                siPrimaryIdx = 5,
                pIndex = EF_PATIENTFORM_idx
            };
        }
    }
}
