/*
 * Describes the APCDMAX table as data: seven columns, a primary index on column 1, and a second
 * index over Provider and ApptCode. The constructor fills the column list, then the index list,
 * then a header referring to both. GetTableDefn returns that header. Offsets step by each column's
 * lMaxLen plus a two-byte gap.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck712
{
    public class APCDMAX
    {
        public List<stHdrOO4Ocol> APCDMAX_col { get; set; }

        public List<stHdrOO4Oindex> APCDMAX_idx { get; set; }

        public stHdrOO4Otbl APCDMAX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return APCDMAX_tab; }

        public APCDMAX()
        {
            // Provider and ApptCode are type 96 columns with lMaxLen one more than lPrec (11 and
            // 16). So ApptCode begins at 21 + 2 = 23 and StartTime at 39 + 2 = 41.
            APCDMAX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=(1),szName="ApCdMax",siType=(2),lPrec=(10),lBegPos=(0),lEndPos=(8),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(2),szName="Provider",siType=(96),lPrec=(10),lBegPos=(10),lEndPos=(21),lMaxLen=(11)},
                new stHdrOO4Ocol{siColId=(3),szName="ApptCode",siType=(96),lPrec=(15),lBegPos=(23),lEndPos=(39),lMaxLen=(16)},
                new stHdrOO4Ocol{siColId=(4),szName="StartTime",siType=(2),lPrec=(10),lBegPos=(41),lEndPos=(49),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(5),szName="EndTime",siType=(2),lPrec=(10),lBegPos=(51),lEndPos=(59),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(6),szName="Limit",siType=(2),lPrec=(5),lBegPos=(61),lEndPos=(69),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(7),szName="AllowBacktoBack",siType=(2),lPrec=(5),lBegPos=(71),lEndPos=(79),lMaxLen=(8)}
            };
            // Here the primary index is added first, unlike ANESMIX and ANSWER2, which is why the
            // header's siPrimaryIdx is 0.
            List<stHdrOO4Oindex> INT_ool_index = new List<stHdrOO4Oindex>();
            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "APCDMAX";
                obj.siIdxId = (1);
                obj.szName = ("APCDMAX_PRIMARY");
                obj.siPrimary = (1);
                obj.siUnique = (1);
                obj.siFldsInKey = (1);
                // lKeyLen 10 equals the lPrec of ApCdMax, the one key column.
                obj.lKeyLen = (10);
                obj.siColIdxId = new short[] { 1 };
                INT_ool_index.Add(obj);
            }

            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "APCDMAX";
                obj.siIdxId = (2);
                obj.szName = ("APCDMAX_PROVAPPTCODE");
                obj.siPrimary = (0);
                obj.siUnique = (0);
                // This key sets siPrimary and siUnique to 0 and covers two fields, given in order
                // by siColId: Provider (2), then ApptCode (3).
                obj.siFldsInKey = (2);
                obj.lKeyLen = (31);
                obj.siColIdxId = new short[] { 2, 3 };
                INT_ool_index.Add(obj);
            }

            APCDMAX_idx = INT_ool_index;
            // lRecSize 81 is AllowBacktoBack's lEndPos 79 plus two. siNumCol 7 and siNumIdx 2
            // match the list counts.
            APCDMAX_tab = new stHdrOO4Otbl
            {
                szTableName = "APCDMAX",
                siNumCol = 7,
                lRecSize = (81),
                lBufSize = (106),
                pColumn = APCDMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = APCDMAX_idx
            };
        }
    }
}
