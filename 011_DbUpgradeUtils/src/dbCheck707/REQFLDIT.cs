/*
 * Describes REQFLDIT: four columns, one unique primary index built from the first three, and a
 * table entry over both lists that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class REQFLDIT
    {
        public List<stHdrOO4Ocol> REQFLDIT_col { get; set; }
        public List<stHdrOO4Oindex> REQFLDIT_idx { get; set; }

        public stHdrOO4Otbl REQFLDIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQFLDIT_tab;
        }

        public REQFLDIT()
        {
            // The three type 2 columns take 8 bytes each, at offsets 0, 10 and 20. Description is
            // type 1 with lPrec 60, so it takes 61 bytes from 30 to 91.
            REQFLDIT_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "DialogId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "FieldId", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 60, lBegPos = 30, lEndPos = 91, lMaxLen = 61 }
			};
            List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
            // The key is ParentId, DialogId and FieldId, in that order. Each adds its 8 bytes plus
            // two, so lKeyLen is 3 × 10 = 30 and siFldsInKey is 3.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"REQFLDIT",
                siIdxId = 1,
                szName = @"REQFLDIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            REQFLDIT_idx = tIndex;
            // lRecSize is the last lEndPos plus two: 91 + 2 = 93. siNumCol 4 matches the column
            // list.
            REQFLDIT_tab = new stHdrOO4Otbl
            {
                szTableName = "REQFLDIT",
                siNumCol = 4,
                lRecSize = 93,
                lBufSize = 106,
                pColumn = REQFLDIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REQFLDIT_idx
            };
        }
    }
}
