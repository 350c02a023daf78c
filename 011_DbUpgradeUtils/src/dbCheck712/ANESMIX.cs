/*
 * Describes the ANESMIX table as data: three type 2 columns, each 8 bytes wide with two-byte gaps
 * between them, and three indexes. The constructor fills the column list, then the index list,
 * then the header that refers to both. GetTableDefn returns that header. Unlike most tables here,
 * the primary index is added last.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck712
{
    public class ANESMIX
    {
        public List<stHdrOO4Ocol> ANESMIX_col { get; set; }

        public List<stHdrOO4Oindex> ANESMIX_idx { get; set; }

        public stHdrOO4Otbl ANESMIX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ANESMIX_tab; }

        public ANESMIX()
        {
            ANESMIX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=(1),szName="AnesMix",siType=(2),lPrec=(10),lBegPos=(0),lEndPos=(8),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(2),szName="MainDrug",siType=(2),lPrec=(10),lBegPos=(10),lEndPos=(18),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(3),szName="OtherDrug",siType=(2),lPrec=(10),lBegPos=(20),lEndPos=(28),lMaxLen=(8)}
            };
            // Indexes are appended in siIdxId order 1, 2, 3. The header's siPrimaryIdx depends on
            // that order, so inserting or reordering entries means changing it too.
            List<stHdrOO4Oindex> INT_ool_index = new List<stHdrOO4Oindex>();
            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "ANESMIX";
                obj.siIdxId = (1);
                obj.szName = ("ANESMIX_MAINDRUGKEY");
                // Both drug indexes set siPrimary and siUnique to 0, unlike ANESMIX_PRIMARY. Each
                // keys one column by siColId: 2 for MainDrug here, 3 for OtherDrug below.
                obj.siPrimary = (0);
                obj.siUnique = (0);
                obj.siFldsInKey = (1);
                obj.lKeyLen = (10);
                obj.siColIdxId = new short[] { 2 };
                INT_ool_index.Add(obj);
            }

            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "ANESMIX";
                obj.siIdxId = (2);
                obj.szName = ("ANESMIX_OTHERDRUGKEY");
                obj.siPrimary = (0);
                obj.siUnique = (0);
                obj.siFldsInKey = (1);
                obj.lKeyLen = (10);
                obj.siColIdxId = new short[] { 3 };
                INT_ool_index.Add(obj);
            }

            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "ANESMIX";
                obj.siIdxId = (3);
                obj.szName = ("ANESMIX_PRIMARY");
                // The primary key is column 1, AnesMix, and its lKeyLen of 10 equals that column's
                // lPrec.
                obj.siPrimary = (1);
                obj.siUnique = (1);
                obj.siFldsInKey = (1);
                obj.lKeyLen = (10);
                obj.siColIdxId = new short[] { 1 };
                INT_ool_index.Add(obj);
            }

            ANESMIX_idx = INT_ool_index;
            // siPrimaryIdx 2 is the zero-based position of ANESMIX_PRIMARY, the third entry added,
            // even though its siIdxId is 3. lRecSize 30 is OtherDrug's lEndPos 28 plus two.
            ANESMIX_tab = new stHdrOO4Otbl
            {
                szTableName = "ANESMIX",
                siNumCol = 3,
                lRecSize = (30),
                lBufSize = (42),
                pColumn = ANESMIX_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = ANESMIX_idx
            };
        }
    }
}
