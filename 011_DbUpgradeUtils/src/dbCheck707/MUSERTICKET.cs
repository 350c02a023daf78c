/*
 * Defines fixed metadata for the MUSERTICKET table: three 8-byte columns at offsets 0, 10 and 20,
 * a primary key on the first, and a table descriptor that wraps both lists and is returned by
 * GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class MUSERTICKET
    {
        public List<stHdrOO4Ocol> MUSERTICKET_col { get; set; }
        public List<stHdrOO4Oindex> MUSERTICKET_idx { get; set; }
        public stHdrOO4Otbl MUSERTICKET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.MUSERTICKET_tab;
        }
        public MUSERTICKET()
        {
            // Date is type 12 yet takes the same 8-byte slot as the type-2 columns, so the
            // ten-byte spacing holds across all three columns.
            MUSERTICKET_col = new List<stHdrOO4Ocol>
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
szName= "User",
siType= 2,
lPrec= 10,
lBegPos= 10,
lEndPos= 18,
lMaxLen= 8},
new stHdrOO4Ocol{
siColId= 3,
szName= "Date",
siType= 12,
lPrec= 1,
lBegPos= 20,
lEndPos= 28,
lMaxLen= 8}
            };

            {
                // The key uses Id through its siColId 1; lKeyLen 10 is the 8-byte slot plus the
                // gap.
                var index_list = new List<stHdrOO4Oindex>();
                index_list.Add(new stHdrOO4Oindex
                {
                    szTableName = "MUSERTICKET",
                    siIdxId = 1,
                    szName = "MUSERTICKET_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId =  new short[] { 1 }
                });
                MUSERTICKET_idx = index_list;
            }

            // lRecSize 30 is Date's lEndPos 28 plus two; siNumCol 3 and siNumIdx 1 are written out
            // by hand and must match the lists.
            MUSERTICKET_tab = new stHdrOO4Otbl
            {
                szTableName = "MUSERTICKET",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = MUSERTICKET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUSERTICKET_idx
            };
        }
    }
}
