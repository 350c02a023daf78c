/*
 * Defines fixed metadata for the NEEDCODE table: two type-96 text columns and one type-2 column, a
 * primary key on the first, and a table descriptor over both lists that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class NEEDCODE
    {
        public List<stHdrOO4Ocol> NEEDCODE_col { get; set; }
        public List<stHdrOO4Oindex> NEEDCODE_idx { get; set; }
        public stHdrOO4Otbl NEEDCODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.NEEDCODE_tab;
        }
        public NEEDCODE()
        {
            // Type-96 slots are lPrec plus one, so NeedCode runs from 0 to 7 and Description from
            // 9 to 40; the next column starts two bytes after the previous lEndPos, even with
            // these odd widths.
            NEEDCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
siColId= 1,
szName= "NeedCode",
siType= 96,
lPrec= 6,
lBegPos= 0,
lEndPos= 7,
lMaxLen= 7},
new stHdrOO4Ocol{
siColId= 2,
szName= "Description",
siType= 96,
lPrec= 30,
lBegPos= 9,
lEndPos= 40,
lMaxLen= 31},
new stHdrOO4Ocol{
siColId= 3,
szName= "Inactive",
siType= 2,
lPrec= 5,
lBegPos= 42,
lEndPos= 50,
lMaxLen= 8}
            };

            {
                // lKeyLen 9 is NeedCode's 7-byte slot plus the two-byte gap, not its lPrec of 6.
                var index_list = new List<stHdrOO4Oindex>();
                index_list.Add(new stHdrOO4Oindex
                {
                    szTableName = "NEEDCODE",
                    siIdxId = 1,
                    szName = "NEEDCODE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId =  new short[] { 1 }
                });
                NEEDCODE_idx = index_list;
            }

            // lRecSize 52 is Inactive's lEndPos 50 plus two; siPrimaryIdx 0 picks NEEDCODE_PRIMARY
            // as the only list entry.
            NEEDCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "NEEDCODE",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = NEEDCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = NEEDCODE_idx
            };
        }
    }
}
