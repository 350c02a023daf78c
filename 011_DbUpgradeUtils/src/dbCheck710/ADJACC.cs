/*
 * Describes the ADJACC table in memory with five column descriptors and a two-column primary key
 * on Adjust and SLevel. A table descriptor holds both lists and is what GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ADJACC
    { 
        public List<dbCheckShared.stHdrOO4Ocol> ADJACC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ADJACC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ADJACC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ADJACC_tab;
        }

        public ADJACC()
        {
            // Adjust's lMaxLen is one above its lPrec (6 → 7), while every siType 2 column takes 8
            // bytes whatever its lPrec, even MaxAmount with lPrec 0.
            ADJACC_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Adjust", siType = 96, lPrec = 6, lBegPos = 0,  lEndPos = 7, lMaxLen = 7 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "MaxAmount", siType = 2, lPrec = 0, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "LimitedTo", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }

            };

            List<dbCheckShared.stHdrOO4Oindex> ADJACC_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key length 19 is Adjust's 7 + 2 plus SLevel's 8 + 2; siFldsInKey matches the two
            // entries in siColIdxId.
            ADJACC_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ADJACC", siIdxId = 1, szName = "ADJACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19,
    siColIdxId = new short[] { 1, 2 }
 });
            ADJACC_idx = ADJACC_idxTmp;

            // siPrimaryIdx 0 is the position of ADJACC_PRIMARY within ADJACC_idx; lRecSize 49 is
            // LimitedTo's lEndPos 47 plus 2.
            ADJACC_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "ADJACC", siNumCol = 5, lRecSize = 49, lBufSize = 74, pColumn = ADJACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ADJACC_idx };
        }

    }
}
