/*
 * Describes the seven-column ANESUNIT table and its one primary index as data. The constructor
 * fills the column list, then the index list, then a header referring to both, and GetTableDefn
 * returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck712
{
    public class ANESUNIT
    {
        public List<stHdrOO4Ocol> ANESUNIT_col { get; set; }

        public List<stHdrOO4Oindex> ANESUNIT_idx { get; set; }

        public stHdrOO4Otbl ANESUNIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ANESUNIT_tab; }

        public ANESUNIT()
        {
            // Columns sit two bytes apart: AnesUnit ends at 8 and Name begins at 10. Name's
            // lMaxLen of 31 is its lPrec of 30 plus one, so Order begins at 41 + 2 = 43. The four
            // trailing type 2 columns follow at steps of 10.
            ANESUNIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=(1),szName="AnesUnit",siType=(2),lPrec=(10),lBegPos=(0),lEndPos=(8),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(2),szName="Name",siType=(1),lPrec=(30),lBegPos=(10),lEndPos=(41),lMaxLen=(31)},
                new stHdrOO4Ocol{siColId=(3),szName="Order",siType=(2),lPrec=(5),lBegPos=(43),lEndPos=(51),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(4),szName="Inactive",siType=(2),lPrec=(5),lBegPos=(53),lEndPos=(61),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(5),szName="IsPercentage",siType=(2),lPrec=(5),lBegPos=(63),lEndPos=(71),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(6),szName="IsPerKg",siType=(2),lPrec=(5),lBegPos=(73),lEndPos=(81),lMaxLen=(8)},
                new stHdrOO4Ocol{siColId=(7),szName="IsContinued",siType=(2),lPrec=(5),lBegPos=(83),lEndPos=(91),lMaxLen=(8)}
            };
            List<stHdrOO4Oindex> INT_ool_index = new List<stHdrOO4Oindex>();
            {
                var obj = new stHdrOO4Oindex();
                obj.szTableName = "ANESUNIT";
                obj.siIdxId = (1);
                obj.szName = ("ANESUNIT_PRIMARY");
                obj.siPrimary = (1);
                obj.siUnique = (1);
                // With one key field, lKeyLen 10 equals the lPrec of AnesUnit, column 1.
                obj.siFldsInKey = (1);
                obj.lKeyLen = (10);
                obj.siColIdxId = new short[] { 1 };
                INT_ool_index.Add(obj);
            }

            ANESUNIT_idx = INT_ool_index;
            // siNumCol 7 and siNumIdx 1 match the list counts. lRecSize 93 is IsContinued's
            // lEndPos 91 plus two.
            ANESUNIT_tab = new stHdrOO4Otbl
            {
                szTableName = "ANESUNIT",
                siNumCol = 7,
                lRecSize = (93),
                lBufSize = (122),
                pColumn = ANESUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ANESUNIT_idx
            };
        }
    }
}
