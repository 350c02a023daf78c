/*
 * Describes the AP_NOTE table: sixteen columns, two non-unique indexes, and a unique primary index
 * on AP_NOTE_AutoDec. The constructor builds the column and index lists before the header that
 * uses them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class AP_NOTE
    {
        public List<stHdrOO4Ocol> AP_NOTE_col { get; set; }
        public List<stHdrOO4Oindex> AP_NOTE_idx { get; set; }
        public stHdrOO4Otbl AP_NOTE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return AP_NOTE_tab;
        }

        public AP_NOTE()
        {
            // Every column except AP_NOTE_Text is 8 bytes, so those slots advance by 10.
            // AP_NOTE_Text's 256 bytes run from 110 to 366, which moves AP_NOTE_Treatment to 368
            // and the later columns after it. AP_NOTE_PAmount and AP_NOTE_IAmount are the only
            // columns with lPrec 0.
            AP_NOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "AP_NOTE_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "AP_NOTE_AppId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "AP_NOTE_Type", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "AP_NOTE_PatientId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 5, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 6, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 7, szName = "AP_NOTE_Flag", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 8, szName = "AP_NOTE_Date1", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 9, szName = "AP_NOTE_Date2", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 10, szName = "AP_NOTE_PAmount", siType = 2, lPrec = 0, lBegPos = 90, lEndPos = 98, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 11, szName = "AP_NOTE_IAmount", siType = 2, lPrec = 0, lBegPos = 100, lEndPos = 108, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 12, szName = "AP_NOTE_Text", siType = 96, lPrec = 255, lBegPos = 110, lEndPos = 366, lMaxLen = 256},
                new stHdrOO4Ocol {siColId = 13, szName = "AP_NOTE_Treatment", siType = 2, lPrec = 10, lBegPos = 368, lEndPos = 376, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 14, szName = "CreationUser", siType = 2, lPrec = 10, lBegPos = 378, lEndPos = 386, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 15, szName = "ModifiedUser", siType = 2, lPrec = 10, lBegPos = 388, lEndPos = 396, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 16, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 398, lEndPos = 406, lMaxLen = 8}
            };
            // AP_NOTE_AppId_Type keys on columns 2, 3 and 13 in that order; three 8-byte columns
            // give lKeyLen 30. The patient index uses column 4 alone, and the primary index uses
            // column 1 alone.
            AP_NOTE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "AP_NOTE", siIdxId = 1, szName = "AP_NOTE_AppId_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30,  siColIdxId =  new short[]{2, 3, 13 }, },
                new stHdrOO4Oindex { szTableName = "AP_NOTE", siIdxId = 2, szName = "AP_NOTE_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,  siColIdxId =  new short[]{4 }, },
                new stHdrOO4Oindex { szTableName = "AP_NOTE", siIdxId = 3, szName = "AP_NOTE_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,  siColIdxId =  new short[]{1 }, },
                                                };
            // siPrimaryIdx 2 points at AP_NOTE_PrimaryIndex, the third entry in the index list.
            // lRecSize 408 is StationId's end of 406 plus two, and siNumCol 16 must match the
            // column list count.
            AP_NOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "AP_NOTE",
                siNumCol = 16,
                lRecSize = 408,
                lBufSize = 490,
                pColumn = AP_NOTE_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = AP_NOTE_idx
            };

        }
    }
}
