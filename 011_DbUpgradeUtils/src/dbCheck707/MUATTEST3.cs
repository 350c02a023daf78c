/*
 * Supplies fixed metadata for the MUATTEST3 table, laid out exactly as MUATTEST and MUATTEST2
 * apart from the names. The columns, then the index list, then the table descriptor are built in
 * that order, since the descriptor takes both lists. GetTableDefn returns that descriptor.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class MUATTEST3
    {
        public List<stHdrOO4Ocol> MUATTEST3_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST3_idx { get; set; }
        public stHdrOO4Otbl MUATTEST3_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MUATTEST3_tab;
        }
        public MUATTEST3()
        {
            // All seven columns are type 2 with lMaxLen 8, so every lBegPos is ten more than the
            // one before, from 0 to 60.
            MUATTEST3_col = new List<stHdrOO4Ocol>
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
                // The primary key spans siColId 1, 2, 3, 4 and 7, and siFldsInKey 5 counts those
                // entries; lKeyLen 50 is 5 × (8 + 2).
                var index_list = new List<stHdrOO4Oindex>();
                index_list.Add(new stHdrOO4Oindex
                {
                    szTableName = "MUATTEST3",
                    siIdxId = 1,
                    szName = "MUATTEST3_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 50,
                    siColIdxId =  new short[] { 1,2,3,4,7 }
                });
                MUATTEST3_idx = index_list;
            }

            // lRecSize 70 is 68 plus two; siPrimaryIdx 0 selects MUATTEST3_PK, the only entry in
            // pIndex.
            MUATTEST3_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST3",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = MUATTEST3_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUATTEST3_idx
            };
        }
    }
}
