/*
 * Lays out the ALERTD2 table in memory with nine columns, including a 4001-byte siType 1 Note. It
 * also defines three indexes, of which only the second is marked primary and unique. A table
 * descriptor links the column and index lists, and GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ALERTD2
    { 
        public List<dbCheckShared.stHdrOO4Ocol> ALERTD2_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ALERTD2_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ALERTD2_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ALERTD2_tab;
        }

        public ALERTD2()
        {
            // The large Note column pushes every later offset past 4000: it spans 170 to 4171, so
            // Color starts at 4173 after the usual two-byte gap.
            ALERTD2_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0,  lEndPos = 8, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Code", siType = 96, lPrec = 7, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 96, lPrec = 127, lBegPos = 30, lEndPos = 158, lMaxLen = 128 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 170, lEndPos = 4171, lMaxLen = 4001 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 4173, lEndPos = 4181, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "IsAllergy", siType = 2, lPrec = 5, lBegPos = 4183, lEndPos = 4191, lMaxLen = 8 },
        new dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 4193, lEndPos = 4201, lMaxLen = 8 }

            };

            List<dbCheckShared.stHdrOO4Oindex> ALERTD2_idxTmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // This index on Code is marked non-unique; its lKeyLen 10 is Code's lMaxLen 8 plus 2.
            ALERTD2_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALERTD2", siIdxId = 1, szName = "ALERTD2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
    siColIdxId = new short[] { 3 }
 });
            ALERTD2_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALERTD2", siIdxId = 2, szName = "ALERTD2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
    siColIdxId = new short[] { 1 }
 });
            // This composite key puts Type before Code: (8 + 2) + (8 + 2) = 20.
            ALERTD2_idxTmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "ALERTD2", siIdxId = 3, szName = "ALERTD2_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
    siColIdxId = new short[] { 2, 3 }
 });
            ALERTD2_idx = ALERTD2_idxTmp;

            // siPrimaryIdx 1 is the zero-based list position of ALERTD2_PRIMARY, whose siIdxId is
            // 2, so reordering the Add calls means changing this value too. lRecSize 4203 is
            // MedAlert's lEndPos 4201 plus 2.
            ALERTD2_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "ALERTD2", siNumCol = 9, lRecSize = 4203, lBufSize = 4234, pColumn = ALERTD2_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = ALERTD2_idx };
        }

    }
}
