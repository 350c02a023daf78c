/*
 * Builds the PFORM table description, which has the most columns here: twenty entries laid out
 * over 263 bytes. It has four indexes, of which only the fourth is primary and unique, plus a
 * header that carries both lists and is returned by GetTableDefn. The constructor must fill the
 * column and index lists before the header, which takes them as pColumn and pIndex. Indexes point
 * at columns by siColId values, and the header points at its primary index by zero-based list
 * position. Reordering either list therefore means updating those references.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PFORM
    {
        /// <summary>
        /// Twenty entries with siColId 1 to 20. The siColIdxId arrays below hold these ids, so the
        /// ids must stay fixed even if entries move.
        /// </summary>
        public List<stHdrOO4Ocol> PFORM_col { get; set; }
        /// <summary>
        /// Four indexes in siIdxId order 1 to 4. The primary index sits last, which is why the
        /// header's siPrimaryIdx is 3 rather than 0.
        /// </summary>
        public List<stHdrOO4Oindex> PFORM_idx { get; set; }
        public stHdrOO4Otbl PFORM_tab { get; set; }

        /// <summary>
        /// Returns PFORM_tab as it stands, which is the constructor's header unless reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PFORM_tab;
        }

        public PFORM()
        {
            PFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Every siType 12 column takes 8 bytes with lPrec 1. siType 2 columns take 8
                    // bytes whether lPrec is 5 or 10. siType 1 and 96 columns take lPrec plus one,
                    // so InactiveReason, with lPrec 50, spans 51 bytes from 172 to 223. Each
                    // column starts two past the prior end, so FStatus begins at 223 + 2 = 225.
                    siColId = 1,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                }, // Patient
                
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "FormCode",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7,
                }, // FormCode
                
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8,
                }, // Date
                
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8,
                }, // User
                
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "PForm",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8,
                }, // PForm
                
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 49,
                    lEndPos = 80,
                    lMaxLen = 31,
                }, // Description
                
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "OwnerType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8,
                }, // OwnerType
                
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "OwnerId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8,
                }, // OwnerId
                
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "CreatedDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 102,
                    lEndPos = 110,
                    lMaxLen = 8,
                }, // CreatedDate
                
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Approved",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 112,
                    lEndPos = 120,
                    lMaxLen = 8,
                }, // Approved
                
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "LastAppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 122,
                    lEndPos = 130,
                    lMaxLen = 8,
                }, // LastAppUser
                
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "LastAppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 132,
                    lEndPos = 140,
                    lMaxLen = 8,
                }, // LastAppDate
                
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 142,
                    lEndPos = 150,
                    lMaxLen = 8,
                }, // Inactive
                
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "InactiveAppUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 152,
                    lEndPos = 160,
                    lMaxLen = 8,
                }, // InactiveAppUser
                
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "InactiveAppDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 162,
                    lEndPos = 170,
                    lMaxLen = 8,
                }, // InactiveAppDate
                
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "InactiveReason",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 172,
                    lEndPos = 223,
                    lMaxLen = 51,
                }, // InactiveReason
                
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "FStatus",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 225,
                    lEndPos = 232,
                    lMaxLen = 7,
                }, // FStatus
                
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "AssignedUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 234,
                    lEndPos = 242,
                    lMaxLen = 8,
                }, // AssignedUser
                
                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "AssignedUGroup",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 244,
                    lEndPos = 251,
                    lMaxLen = 7,
                }, // AssignedUGroup
                
                new stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "LastStartDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 253,
                    lEndPos = 261,
                    lMaxLen = 8,
                }, // LastStartDateTime
            };

            // Each lKeyLen is the sum of lMaxLen plus 2 over the key columns. For example,
            // PFORM_OWNER over OwnerType and OwnerId gives 10 + 10 = 20.
            PFORM_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex()
                {
                    // PFORM_ASSIGNEDUSER keys on AssignedUser (8+2) and AssignedUGroup (7+2),
                    // giving 19, and PFORM_PFORMKEY on PForm alone gives 10. PFORM_PRIMARY lists
                    // ids 2, 1, 5, so FormCode comes before Patient in its key array even though
                    // Patient is column 1. Its length is 9 + 10 + 10 = 29.
                    szTableName = "PFORM",
                    siIdxId = 1,
                    szName = "PFORM_ASSIGNEDUSER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = new short[] {18, 19, }
                }, // PFORM_ASSIGNEDUSER
                
                new stHdrOO4Oindex()
                {
                    szTableName = "PFORM",
                    siIdxId = 2,
                    szName = "PFORM_OWNER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] {7, 8, }
                }, // PFORM_OWNER
                
                new stHdrOO4Oindex()
                {
                    szTableName = "PFORM",
                    siIdxId = 3,
                    szName = "PFORM_PFORMKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {5, }
                }, // PFORM_PFORMKEY
                
                new stHdrOO4Oindex()
                {
                    szTableName = "PFORM",
                    siIdxId = 4,
                    szName = "PFORM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 29,
                    siColIdxId = new short[] {2, 1, 5, }
                }, // PFORM_PRIMARY
            }; // PFORM Index

            // lRecSize 263 is LastStartDateTime's lEndPos of 261 plus 2. siNumCol 20 and siNumIdx
            // 4 are written out, not counted, so adding a column or index means updating them here
            // too. siPrimaryIdx 3 is PFORM_PRIMARY's position in PFORM_idx, one less than its
            // siIdxId of 4.
            PFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "PFORM",
                siNumCol = 20,
                lRecSize = 263,
                lBufSize = 346,
                pColumn = PFORM_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = PFORM_idx
            };
        } // constructor
    } // class PFORM
} // namespace DbUpgradeUtils.dbCheck707
