/*
 * Describes the PTVITAL table as literal descriptors: sixteen columns, two indexes, and a table
 * descriptor that bundles them. The column list and index list are assigned before the table
 * descriptor, which reads both properties, and GetTableDefn returns that descriptor. Column
 * positions use a stride of 10 up to Audit. After that the stride shortens, because VitMon is one
 * byte narrower.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTVITAL
    {
        public List<stHdrOO4Ocol> PTVITAL_col { get; set; }
        public List<stHdrOO4Oindex> PTVITAL_idx { get; set; }
        public stHdrOO4Otbl PTVITAL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTVITAL_tab;
        }

        public PTVITAL()
        {
            // lMaxLen follows lPrec only for siType 96. Error and Artifact (lPrec 7) take 8
            // positions, and VitMon (lPrec 6) takes 7. VitMon therefore runs from 140 to 147, and
            // Deleted starts at 147 + 2 = 149 rather than 150. If you change a width here, every
            // later lBegPos, lEndPos and lRecSize must shift with it.
            this.PTVITAL_col = new List<stHdrOO4Ocol>() 
            { 
                new stHdrOO4Ocol() { siColId = 1, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "EntryMode", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Error", siType = 96, lPrec = 7, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Artifact", siType = 96, lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "HeartRate", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Temperature", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "RespRate", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "SystolicBP", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "DiastolicBP", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "SpO2", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "ECO2", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 140, lEndPos = 147, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 16, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 }
            };

            // PTVITAL_APPTENTRYTIMEKEY is a composite of Appointment and EntryTime (siColId 2 and
            // 4) with siUnique 0. The primary references PtVital alone.
            this.PTVITAL_idx = new List<stHdrOO4Oindex>(){
                 new stHdrOO4Oindex() { szTableName = "PTVITAL", siIdxId = 1, szName = "PTVITAL_APPTENTRYTIMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 4 } },
                 new stHdrOO4Oindex() { szTableName = "PTVITAL", siIdxId = 2, szName = "PTVITAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                };

            // lRecSize is the last lEndPos plus 2 (157 + 2 = 159), and siNumCol 16 matches the
            // column list. siPrimaryIdx 1 is PTVITAL_PRIMARY's zero-based position in pIndex.
            this.PTVITAL_tab = new stHdrOO4Otbl() { szTableName = "PTVITAL", siNumCol = 16, lRecSize = 159, lBufSize = 234, pColumn = this.PTVITAL_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.PTVITAL_idx };

        }
    }
}
