/*
 * Defines fixed metadata for the MUAUDIT table: six columns that mix 8-byte type-2 slots, type-1
 * text slots and one type-0 slot, a single-column primary key, and a table descriptor built from
 * both lists. GetTableDefn returns that descriptor. The lists are filled before the table
 * descriptor that takes them.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class MUAUDIT
    {
        public List<stHdrOO4Ocol> MUAUDIT_col { get; set; }
        public List<stHdrOO4Oindex> MUAUDIT_idx { get; set; }
        public stHdrOO4Otbl MUAUDIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MUAUDIT_tab;
        }
        public MUAUDIT()
        {
            // Type-1 and type-0 columns have lMaxLen one more than lPrec, e.g. ApiParams has lPrec
            // 1000 and lMaxLen 1001 and runs from 176 to 1177; each column still begins two bytes
            // past the previous lEndPos.
            MUAUDIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
siColId= 1,
szName= "Id",
siType= 2,
lPrec= 10,
lBegPos= 0,
lEndPos= 8,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 2,
szName= "PatientId",
siType= 2,
lPrec= 10,
lBegPos= 10,
lEndPos= 18,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 3,
szName= "VendorName",
siType= 1,
lPrec= 100,
lBegPos= 20,
lEndPos= 121,
lMaxLen= 101},
new stHdrOO4Ocol{
siColId= 4,
szName= "MethodName",
siType= 1,
lPrec= 50,
lBegPos= 123,
lEndPos= 174,
lMaxLen= 51},
new stHdrOO4Ocol{
siColId= 5,
szName= "ApiParams",
siType= 1,
lPrec= 1000,
lBegPos= 176,
lEndPos= 1177,
lMaxLen= 1001},
new stHdrOO4Ocol{
siColId= 6,
szName= "AuditTimeStamp",
siType= 0,
lPrec= 11,
lBegPos= 1179,
lEndPos= 1191,
lMaxLen= 12}
            };

            {
                // Keys on Id alone; lKeyLen 10 is its 8-byte slot plus the two-byte gap.
                var index_list = new List<stHdrOO4Oindex>();
                index_list.Add(new stHdrOO4Oindex
                {
                    szTableName = "MUAUDIT",
                    siIdxId = 1,
                    szName = "MUAUDIT_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId =  new short[] { 1 }
                });
                MUAUDIT_idx = index_list;
            }

            // lRecSize 1193 is AuditTimeStamp's lEndPos 1191 plus two; siPrimaryIdx 0 selects the
            // list's one entry.
            MUAUDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "MUAUDIT",
                siNumCol = 6,
                lRecSize = 1193,
                lBufSize = 1206,
                pColumn = MUAUDIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUAUDIT_idx
            };
        }
    }
}
