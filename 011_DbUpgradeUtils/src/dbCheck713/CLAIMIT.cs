/*
 * Describes the CLAIMIT record as eight column descriptors, two index descriptors and a header
 * referencing both. The constructor builds them in that order, and GetTableDefn returns the
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIMIT
    {
        public List<stHdrOO4Ocol> CLAIMIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (CLAIMIT_tab); }

        public CLAIMIT()
        {
            // Buffer and Buffer2 each reserve 256 bytes (lPrec 255 plus 1) under different siType
            // values, so together they fill 512 of the 576-byte record.
            CLAIMIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 7, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 60L, lEndPos = 316L, lMaxLen = 256L},
                new stHdrOO4Ocol() {siColId = 8, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 318L, lEndPos = 574L, lMaxLen = 256L},
            };

            // CLAIMIT_PRIMARY is a unique four-part key over siColId 1 to 4 (Type, Id, InsNumber,
            // Treatment); its lKeyLen 40 is ten per field.
            CLAIMIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "CLAIMIT", siIdxId = 1, szName = "CLAIMIT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 5 }},
                new stHdrOO4Oindex() {szTableName = "CLAIMIT", siIdxId = 2, szName = "CLAIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40L, siColIdxId = new short[] { 1, 2, 3, 4 }},
            };

            // siPrimaryIdx 1 selects CLAIMIT_PRIMARY, the second entry after CLAIMIT_PATIENTKEY;
            // lRecSize 576 is Buffer2's lEndPos 574 plus 2.
            CLAIMIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMIT",
                siNumCol = 8,
                lRecSize = 576L,
                lBufSize = 610L,
                pColumn = CLAIMIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLAIMIT_idx
            };
        }
    }
}
