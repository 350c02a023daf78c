/*
 * Describes the CLAIMITH record: ten column descriptors, three index descriptors and a header
 * referencing both, all fixed in the constructor and exposed through GetTableDefn. Its columns
 * repeat the CLAIMIT layout shifted by 20 bytes, with ClaimItH and ClaimH placed in front.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIMITH
    {
        public List<stHdrOO4Ocol> CLAIMITH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMITH_idx { get; set; }
        public stHdrOO4Otbl CLAIMITH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (CLAIMITH_tab); }

        public CLAIMITH()
        {
            // Two 8-byte columns with their 2-byte gaps come first, so every following offset is
            // 20 higher than in CLAIMIT; Buffer, for example, starts at 80 instead of 60.
            CLAIMITH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "ClaimItH", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 2, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40L, lEndPos = 48L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 6, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 50L, lEndPos = 58L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 7, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 60L, lEndPos = 68L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 70L, lEndPos = 78L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 9, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 80L, lEndPos = 336L, lMaxLen = 256L},
                new stHdrOO4Ocol() {siColId = 10, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 338L, lEndPos = 594L, lMaxLen = 256L},
            };

            // Index column ids follow this table's own numbering. The patient key is therefore { 7
            // } here, not { 5 } as in CLAIMIT, and the four-field key is { 3, 4, 5, 6 }.
            CLAIMITH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "CLAIMITH", siIdxId = 1, szName = "CLAIMITH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 7 }},
                new stHdrOO4Oindex() {szTableName = "CLAIMITH", siIdxId = 2, szName = "CLAIMITH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 }},
                new stHdrOO4Oindex() {szTableName = "CLAIMITH", siIdxId = 3, szName = "CLAIMITH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40L, siColIdxId = new short[] { 3, 4, 5, 6 }},
            };

            // siPrimaryIdx 1 is the position of CLAIMITH_PRIMARY between the patient key and
            // CLAIMITH_TYPEIDINSNUMBER; lRecSize 596 is CLAIMIT's 576 plus the 20 leading bytes.
            CLAIMITH_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMITH",
                siNumCol = 10,
                lRecSize = 596L,
                lBufSize = 642L,
                pColumn = CLAIMITH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CLAIMITH_idx
            };
        }
    }
}
