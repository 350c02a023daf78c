/*
 * Describes the FITEMADD table layout: thirteen columns, a non-unique index on FItem and a unique
 * primary index on FItemAdd, gathered into a header that GetTableDefn returns unchanged. Unlike
 * the other tables here, the first column is an 8-byte siType 2 field, so it spans 0 to 8 and the
 * next column begins at 10.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class FITEMADD
    {
        public List<dbCheckShared.stHdrOO4Ocol> FITEMADD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FITEMADD_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FITEMADD_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FITEMADD_tab;
        }
        public FITEMADD()
        {
            // Alert is a siType 96 column with lPrec 7, so its lMaxLen is 8 rather than the 7 of
            // the lPrec 6 columns, and it ends at 93 + 8 = 101.
            FITEMADD_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "FItemAdd", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Answer", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "AddAlert", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Alert", siType = 96, lPrec = 7, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "AddPtNeed", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "NeedCode", siType = 96, lPrec = 6, lBegPos = 113, lEndPos = 120, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "NumFlag", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "NumValue1", siType = 2, lPrec = 0, lBegPos = 132, lEndPos = 140, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "NumValue2", siType = 2, lPrec = 0, lBegPos = 142, lEndPos = 150, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "AlertType", siType = 2, lPrec = 5, lBegPos = 152, lEndPos = 160, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "MedAlert", siType = 2, lPrec = 10, lBegPos = 162, lEndPos = 170, lMaxLen = 8 }
            };
            // Filled before the header is created at the end of the constructor, because the
            // header takes this list as pIndex.
            FITEMADD_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Each key here is one 8-byte column, giving lKeyLen 8 + 2 = 10.
            FITEMADD_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FITEMADD", siIdxId = 1, szName = "FITEMADD_FITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            FITEMADD_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FITEMADD", siIdxId = 2, szName = "FITEMADD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // The header values tie back to the lists: siNumCol 13 and siNumIdx 2 are their
            // counts, siPrimaryIdx 1 is the zero-based position of FITEMADD_PRIMARY, and lRecSize
            // 172 is MedAlert's lEndPos 170 + 2.
            FITEMADD_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "FITEMADD", siNumCol = 13, lRecSize = 172, lBufSize = 226, pColumn = FITEMADD_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FITEMADD_idx };
        }
    }
}
