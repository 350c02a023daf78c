/*
 * Holds hard-coded metadata for the MTESTSPM table. The constructor builds nine column
 * descriptors, then two index descriptors, then a table descriptor tied to both lists, and
 * GetTableDefn returns that descriptor. Counts and sizes are literals rather than computed from
 * the lists, so they must be changed together.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class MTESTSPM
    {
        public List<stHdrOO4Ocol> MTESTSPM_col { get; set; }
        public List<stHdrOO4Oindex> MTESTSPM_idx { get; set; }
        public stHdrOO4Otbl MTESTSPM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MTESTSPM_tab;
        }
        public MTESTSPM()
        {
            // Offsets follow the same pattern as MTESTRES: type-2 and type-12 slots are 8 bytes,
            // type-1 slots are lPrec plus one, and each column starts two bytes past the previous
            // lEndPos, e.g. SpecimenType runs 40 to 56 with lMaxLen 16.
            MTESTSPM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
siColId= 1,
szName= "MTestSpm",
siType= 2,
lPrec= 10,
lBegPos= 0,
lEndPos= 8,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 2,
szName= "MTestReq",
siType= 2,
lPrec= 10,
lBegPos= 10,
lEndPos= 18,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 3,
szName= "SpecimenNumber",
siType= 2,
lPrec= 5,
lBegPos= 20,
lEndPos= 28,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 4,
szName= "CollectionDateTime",
siType= 12,
lPrec= 1,
lBegPos= 30,
lEndPos= 38,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 5,
szName= "SpecimenType",
siType= 1,
lPrec= 15,
lBegPos= 40,
lEndPos= 56,
lMaxLen= 16},
new stHdrOO4Ocol{
siColId= 6,
szName= "Condition",
siType= 1,
lPrec= 255,
lBegPos= 58,
lEndPos= 314,
lMaxLen= 256},
new stHdrOO4Ocol{
siColId= 7,
szName= "RejectReason",
siType= 1,
lPrec= 255,
lBegPos= 316,
lEndPos= 572,
lMaxLen= 256},
new stHdrOO4Ocol{
siColId= 8,
szName= "Audit",
siType= 2,
lPrec= 10,
lBegPos= 574,
lEndPos= 582,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 9,
szName= "Deleted",
siType= 2,
lPrec= 5,
lBegPos= 584,
lEndPos= 592,
lMaxLen= 8}
            };

            {
                // This non-unique index on siColId 2 (MTestReq) is entry 0 in the list; lKeyLen 10
                // is that column's 8-byte slot plus the two-byte gap.
                var index_list = new List<stHdrOO4Oindex>();
                index_list.Add(new stHdrOO4Oindex
                {
                    szTableName = "MTESTSPM",
                    siIdxId = 1,
                    szName = "MTESTSPM_MTESTORDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId =  new short[] { 2 }
                });
                index_list.Add(new stHdrOO4Oindex
                {
                    szTableName = "MTESTSPM",
                    siIdxId = 2,
                    szName = "MTESTSPM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId =  new short[] { 1 }
                });
                MTESTSPM_idx = index_list;
            }

            // lRecSize 594 is Deleted's lEndPos 592 plus two, and siPrimaryIdx 1 points at
            // MTESTSPM_PRIMARY by its zero-based list position. siNumCol 9 and siNumIdx 2 repeat
            // the list counts and are not derived from them.
            MTESTSPM_tab = new stHdrOO4Otbl
            {
                szTableName = "MTESTSPM",
                siNumCol = 9,
                lRecSize = 594,
                lBufSize = 626,
                pColumn = MTESTSPM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = MTESTSPM_idx
            };
        }
    }
}
