/*
 * Supplies fixed metadata for the MUATTEST table: seven 8-byte column slots, one composite primary
 * key, and a table descriptor that GetTableDefn returns. The constructor fills both lists before
 * creating the table descriptor, because that descriptor takes the lists as it is built.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class MUATTEST
    {
        public List<stHdrOO4Ocol> MUATTEST_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST_idx { get; set; }
        public stHdrOO4Otbl MUATTEST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MUATTEST_tab;
        }
        public MUATTEST()
        {
            // Every column is type 2 with an 8-byte slot and a two-byte gap, so the columns start
            // ten bytes apart: 0, 10, 20 and so on up to 60.
            MUATTEST_col = new List<stHdrOO4Ocol>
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
                // The only index keys on five columns by siColId, leaving out Attest (5) and
                // Exclusion (6); lKeyLen 50 is five 10-byte slots, each being lMaxLen 8 plus the
                // gap.
                var index_list = new List<stHdrOO4Oindex>();
                index_list.Add(new stHdrOO4Oindex
                {
                    szTableName = "MUATTEST",
                    siIdxId = 1,
                    szName = "MUATTEST_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 5,
                    lKeyLen = 50,
                    siColIdxId =  new short[] { 1,2,3,4,7 }
                });
                MUATTEST_idx = index_list;
            }

            // siPrimaryIdx 0 is the position of MUATTEST_PK in the one-entry list; lRecSize 70 is
            // SubMeasure's lEndPos 68 plus two.
            MUATTEST_tab = new stHdrOO4Otbl
            {
                szTableName = "MUATTEST",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = MUATTEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUATTEST_idx
            };
        }
    }
}
