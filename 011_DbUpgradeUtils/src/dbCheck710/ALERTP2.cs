/*
 * Constructs the ALERTP2 table's fixed description: thirteen columns, two of them siType 1 (Note
 * at 4001 bytes and Description at 128), and three indexes with the primary one listed last. A
 * table descriptor joins the lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ALERTP2
    { 
        public List<dbCheckShared.stHdrOO4Ocol> ALERTP2_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ALERTP2_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ALERTP2_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2_tab;
        }

        public ALERTP2()
        {
            // AddDateTime is the only siType 12 column and takes 8 bytes despite lPrec 1. Every
            // column begins two bytes after the previous lEndPos.
            ALERTP2_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0,  lEndPos = 8, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "PId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "AId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "Flag", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "PtAlert", siType = 2, lPrec = 10, lBegPos = 4073, lEndPos = 4081, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 10, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 4083, lEndPos = 4091, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 11, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 4093, lEndPos = 4101, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 12, szName = "Description", siType = 1, lPrec = 127, lBegPos = 4103, lEndPos = 4231, lMaxLen = 128 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 13, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4233, lEndPos = 4241, lMaxLen = 8 }

            };

            List<dbCheckShared.stHdrOO4Oindex> ALERTP2_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key columns are listed by siColId in key order, not table order: PId, Flag, then
            // AId. Each adds lMaxLen 8 plus 2, giving 30.
            ALERTP2_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALERTP2", siIdxId = 1, szName = "ALERTP2_AId", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30,
    siColIdxId = new short[] { 2, 6, 4 }
 });
            // This index gets the same 30-byte length from PId, AddDateTime and Flag; like the
            // previous one, it is marked non-unique with siUnique 0.
            ALERTP2_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALERTP2", siIdxId = 2, szName = "ALERTP2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30,
    siColIdxId = new short[] { 2, 3, 6 }
 });
            // ALERTP2_PRIMARY is third in the list, which is why siPrimaryIdx is 2 rather than 0.
            ALERTP2_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALERTP2", siIdxId = 3, szName = "ALERTP2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
    siColIdxId = new short[] { 1 }
 });
            ALERTP2_idx = ALERTP2_idxTmp;

            // lRecSize 4243 is Status's lEndPos 4241 plus 2; siNumCol 13 and siNumIdx 3 mirror the
            // list counts.
            ALERTP2_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "ALERTP2", siNumCol = 13, lRecSize = 4243, lBufSize = 4298, pColumn = ALERTP2_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = ALERTP2_idx };
        }

    }
}
