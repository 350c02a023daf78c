/*
 * Defines the FORM table's record layout, its two indexes and its header in the constructor.
 * GetTableDefn returns that header. Eleven columns are laid out back to back with a two-byte gap
 * after each. One 4001-byte text column makes up most of the record. The header shares the column
 * and index lists by reference and names the primary index by its zero-based position.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class FORM
    {
        /// <summary>
        /// Eleven columns. The first two are text columns, so offsets here depend on lPrec as well
        /// as type.
        /// </summary>
        public List<stHdrOO4Ocol> FORM_col { get; set; }
        public List<stHdrOO4Oindex> FORM_idx { get; set; }
        /// <summary>
        /// Header built last in the constructor, after both lists exist, because it stores
        /// references to them.
        /// </summary>
        public stHdrOO4Otbl FORM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FORM_tab; ;
        }
        public FORM()
        {
            FORM_col = new List<stHdrOO4Ocol>() {
                   new stHdrOO4Ocol() {
                        // Code is a type 96 field of lPrec 6, taking 7 bytes at 0..7. Description,
                        // with lPrec 30, takes 31 bytes, so it spans 9..40. Type 2 fields such as
                        // Id take 8 bytes. Instructions, with lPrec 4000, spans 112..4113, so
                        // CanBeAssigned starts at 4115.
                        siColId = 1,
                        szName = "Code",
                        siType = 96,
                        lPrec = 6,
                        lBegPos = 0,
                        lEndPos = 7,
                        lMaxLen = 7 }
                   ,new stHdrOO4Ocol() {
                        siColId = 2,
                        szName = "Description",
                        siType = 96,
                        lPrec = 30,
                        lBegPos = 9,
                        lEndPos = 40,
                        lMaxLen = 31 }
                   ,new stHdrOO4Ocol() {
                        siColId = 3,
                        szName = "Id",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 42,
                        lEndPos = 50,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 4,
                        szName = "Type",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 52,
                        lEndPos = 60,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 5,
                        szName = "Multiple",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 62,
                        lEndPos = 70,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 6,
                        szName = "AtTab",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 72,
                        lEndPos = 80,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 7,
                        szName = "Inactive",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 82,
                        lEndPos = 90,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 8,
                        szName = "OwnerType",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 92,
                        lEndPos = 100,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 9,
                        szName = "iForm",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 102,
                        lEndPos = 110,
                        lMaxLen = 8 }
                   ,new stHdrOO4Ocol() {
                        siColId = 10,
                        szName = "Instructions",
                        siType = 1,
                        lPrec = 4000,
                        lBegPos = 112,
                        lEndPos = 4113,
                        lMaxLen = 4001 }
                   ,new stHdrOO4Ocol() {
                        siColId = 11,
                        szName = "CanBeAssigned",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 4115,
                        lEndPos = 4123,
                        lMaxLen = 8 }
             };
            // Shadows the FORM_idx property. The property is only set by the this-qualified
            // assignment after both Add calls.
            List<stHdrOO4Oindex> FORM_idx = new List<stHdrOO4Oindex>();
            // Non-unique index on Id (column id 3), separate from the primary key.
            FORM_idx.Add(new stHdrOO4Oindex { szTableName = "FORM", siIdxId = 1, szName = "FORM_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            // The primary key is the Code text column (id 1), not Id. Its lKeyLen is 9, while
            // FORM_ID's is 10.
            FORM_idx.Add(new stHdrOO4Oindex { szTableName = "FORM", siIdxId = 2, szName = "FORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            this.FORM_idx = FORM_idx;
            // lRecSize 4125 is CanBeAssigned's lEndPos 4123 plus 2. siPrimaryIdx 1 is
            // FORM_PRIMARY's zero-based place in the index list.
            FORM_tab = new stHdrOO4Otbl()
            {
                szTableName = "FORM",
                siNumCol = 11,
                lRecSize = 4125,
                lBufSize = 4170,
                pColumn = FORM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = FORM_idx
            };
        }
    }
}
