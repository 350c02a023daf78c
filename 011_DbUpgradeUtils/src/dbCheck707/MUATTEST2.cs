/*
 * Supplies fixed metadata for the MUATTEST2 table, with the same seven columns, offsets and
 * five-column key as MUATTEST; only the table and index names differ. The constructor builds the
 * column list, then the index list, then the table descriptor that refers to both. GetTableDefn
 * returns that descriptor.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class MUATTEST2
    {
        public List<stHdrOO4Ocol> MUATTEST2_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST2_idx { get; set; }
        public stHdrOO4Otbl MUATTEST2_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MUATTEST2_tab;
        }
        public MUATTEST2()
        {
            // Each type-2 column takes an 8-byte slot followed by a two-byte gap, which places
            // User at 0 and SubMeasure at 60.
            MUATTEST2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
siColId= 1,
szName= "User",
siType= 2,
lPrec= 10,
lBegPos= 0,
lEndPos= 8,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 2,
szName= "Year",
siType= 2,
lPrec= 5,
lBegPos= 10,
lEndPos= 18,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 3,
szName= "Measure",
siType= 2,
lPrec= 5,
lBegPos= 20,
lEndPos= 28,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 4,
szName= "Core",
siType= 2,
lPrec= 5,
lBegPos= 30,
lEndPos= 38,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 5,
szName= "Attest",
siType= 2,
lPrec= 5,
lBegPos= 40,
lEndPos= 48,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 6,
szName= "Exclusion",
siType= 2,
lPrec= 5,
lBegPos= 50,
lEndPos= 58,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 7,
szName= "SubMeasure",
siType= 2,
lPrec= 5,
lBegPos= 60,
lEndPos= 68,
lMaxLen= 8}
            };

            {
                // Key columns 1, 2, 3, 4 and 7 skip Attest and Exclusion; lKeyLen 50 is five
                // 10-byte slots.
                var index_list = new List<stHdrOO4Oindex>();
                index_list.Add(new stHdrOO4Oindex
                {
                    szTableName = "MUATTEST2",
                    siIdxId = 1,
                    szName = "MUATTEST2_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 50,
                    siColIdxId =  new short[] { 1,2,3,4,7 }
                });
                MUATTEST2_idx = index_list;
            }

            // These sizes are literals: lRecSize 70 is the last lEndPos, 68, plus two, and
            // siPrimaryIdx 0 is the zero-based position of MUATTEST3_PK's counterpart here,
            // MUATTEST2_PK.
            MUATTEST2_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST2",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = MUATTEST2_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUATTEST2_idx
            };
        }
    }
}
