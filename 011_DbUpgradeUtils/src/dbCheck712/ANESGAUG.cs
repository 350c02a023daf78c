/*
 * Describes the four-column ANESGAUG table and its single primary index as data. The constructor
 * fills the column list, then the index list, then a header referring to both, and GetTableDefn
 * returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck712
{
    public class ANESGAUG
    {
        public List<stHdrOO4Ocol> ANESGAUG_col { get; set; }

        public List<stHdrOO4Oindex> ANESGAUG_idx { get; set; }

        public stHdrOO4Otbl ANESGAUG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ANESGAUG_tab; }

        public ANESGAUG()
        {
            // Name is a type 1 column whose lMaxLen of 31 is its lPrec of 30 plus one. Each type 2
            // column spans 8 bytes, and every column starts two bytes after the previous lEndPos,
            // so Order begins at 41 + 2 = 43.
            ANESGAUG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=(1),szName="AnesGaug",siType=(2),lPrec=(10),lBegPos=(0),lEndPos=(8),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(2),szName="Name",siType=(1),lPrec=(30),lBegPos=(10),lEndPos=(41),lMaxLen=(31)},
                new stHdrOO4Ocol{siColId=(3),szName="Order",siType=(2),lPrec=(5),lBegPos=(43),lEndPos=(51),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(4),szName="Inactive",siType=(2),lPrec=(5),lBegPos=(53),lEndPos=(61),lMaxLen=(8)}
            };
            List<stHdrOO4Oindex> INT_ool_index = new List<stHdrOO4Oindex>();
            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "ANESGAUG";
                obj.siIdxId = (1);
                obj.szName = ("ANESGAUG_PRIMARY");
                obj.siPrimary = (1);
                obj.siUnique = (1);
                obj.siFldsInKey = (1);
                // lKeyLen 10 matches the lPrec of AnesGaug, the one key column.
                obj.lKeyLen = (10);
                obj.siColIdxId = new short[] { 1 };
                INT_ool_index.Add(obj);
            }

            ANESGAUG_idx = INT_ool_index;
            // lRecSize 63 is Inactive's lEndPos 61 plus two, and siPrimaryIdx 0 points at the only
            // entry in pIndex.
            ANESGAUG_tab = new stHdrOO4Otbl
            {
                szTableName = "ANESGAUG",
                siNumCol = 4,
                lRecSize = (63),
                lBufSize = (74),
                pColumn = ANESGAUG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ANESGAUG_idx
            };
        }
    }
}
