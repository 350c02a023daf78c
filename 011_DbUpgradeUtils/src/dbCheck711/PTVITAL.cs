/*
 * Builds the description of table PTVITAL: sixteen column descriptors, an index on Appointment and
 * EntryTime, a primary index on PtVital, and a header referencing both lists. The lists are filled
 * before the header, since the header takes whichever list objects the properties hold at that
 * point. GetTableDefn returns the header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTVITAL
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTVITAL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTVITAL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTVITAL_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTVITAL_tab;
        }

        public PTVITAL()
        {
            // Columns 1 to 14 each take 8 plus 2 positions, so Audit, column 14, runs from 130 to
            // 138. VitMon breaks the 10-position step: its lMaxLen 7 ends it at 147, so Deleted
            // starts at 149 and ends at 157, giving lRecSize 159. Error and Artifact share
            // VitMon's siType but get lMaxLen 8 from lPrec 7.
            PTVITAL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "EntryMode", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5, szName = "Error", siType = 96, lPrec = 7, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6, szName = "Artifact", siType = 96, lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7, szName = "HeartRate", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 8, szName = "Temperature", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 9, szName = "RespRate", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 10, szName = "SystolicBP", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 11, szName = "DiastolicBP", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 12, szName = "SpO2", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 13, szName = "ECO2", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 15, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 140, lEndPos = 147, lMaxLen = 7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 16, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 }

            };



            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LOCAL_PTVITAL_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();


            // Appointment (8 + 2) and EntryTime (8 + 2) give lKeyLen 20. The key uses columns 2
            // and 4, so the ids in siColIdxId need not be next to each other or start at 1.
            LOCAL_PTVITAL_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTVITAL", siIdxId = 1, szName = "PTVITAL_APPTENTRYTIMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new Int16[] { 2, 4 } });

            // Second in the list, so the header's siPrimaryIdx is 1. The key is PtVital alone,
            // which gives lKeyLen 10.
            LOCAL_PTVITAL_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PTVITAL", siIdxId = 2, szName = "PTVITAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });

            PTVITAL_idx = LOCAL_PTVITAL_idx;

            // siNumCol 16 and siNumIdx 2 match the two lists. lBufSize 234 is given outright and
            // is larger than lRecSize 159.
            PTVITAL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTVITAL",
                siNumCol = 16,
                lRecSize = 159,
                lBufSize = 234,
                pColumn = PTVITAL_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTVITAL_idx
            };
        }
    }
}
