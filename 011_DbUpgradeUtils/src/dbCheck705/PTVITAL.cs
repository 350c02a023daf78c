using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Expected layout of PTVITAL, one row per vital-sign reading for an appointment.
    /// </summary>
    public class PTVITAL
    {
        /// <summary>
        /// Error and Artifact are seven-character type 96 columns with lMaxLen 8, so they fill a
        /// full ten-byte slot, while VitMon, at six characters, ends at 147 and moves Deleted to
        /// 149.
        /// </summary>
        public List<stHdrOO4Ocol> PTVITAL_col { get; set; }
        /// <summary>
        /// PTVITAL_APPTENTRYTIMEKEY keys on Appointment and then EntryTime (columns 2 and 4), key
        /// length 20; it allows duplicates, so two readings can share a time.
        /// </summary>
        public List<stHdrOO4Oindex> PTVITAL_idx { get; set; }
        public stHdrOO4Otbl PTVITAL_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built instance.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVITAL_tab;
        }

        public PTVITAL()
        {
            /*
Table "PTVITAL", Record Size=159, Buffer Size=234, File Size=0, Prealloc=0, Recovery Bit Map Size=1026, Record Based
Field "PTVITAL"."PtVital": INTEGER 10
Field "PTVITAL"."Appointment": INTEGER 10
Field "PTVITAL"."EntryMode": INTEGER 5
Field "PTVITAL"."EntryTime": NUMERIC 1
Field "PTVITAL"."Error": CHARACTER LEN=7
Field "PTVITAL"."Artifact": CHARACTER LEN=7
Field "PTVITAL"."HeartRate": INTEGER 5
Field "PTVITAL"."Temperature": INTEGER 5
Field "PTVITAL"."RespRate": INTEGER 5
Field "PTVITAL"."SystolicBP": INTEGER 5
Field "PTVITAL"."DiastolicBP": INTEGER 5
Field "PTVITAL"."SpO2": INTEGER 5
Field "PTVITAL"."ECO2": INTEGER 5
Field "PTVITAL"."Audit": INTEGER 10
Field "PTVITAL"."VitMon": CHARACTER LEN=6
Field "PTVITAL"."Deleted": INTEGER 5

Index "PTVITAL_APPTENTRYTIMEKEY" in "PTVITAL", Fields=2, Key Length=20, Num Words=3, Duplicates
  Key 0, Field 2: Ascending, Complete
  Key 1, Field 4: Ascending, Complete
Index "PTVITAL_PRIMARY" in "PTVITAL", Fields=1, Key Length=10, Num Words=2, Unique, Primary
  Key 0, Field 1: Ascending, Complete
            */

            PTVITAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 3, szName = "EntryMode", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 4, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 5, szName = "Error", siType = 96, lPrec = 7, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 6, szName = "Artifact", siType = 96, lPrec = 7, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 7, szName = "HeartRate", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 8, szName = "Temperature", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 9, szName = "RespRate", siType = 2, lPrec = 5, lBegPos = 80, lEndPos = 88, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 10, szName = "SystolicBP", siType = 2, lPrec = 5, lBegPos = 90, lEndPos = 98, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 11, szName = "DiastolicBP", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 12, szName = "SpO2", siType = 2, lPrec = 5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 13, szName = "ECO2", siType = 2, lPrec = 5, lBegPos = 120, lEndPos = 128, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 }
                , new stHdrOO4Ocol{ siColId = 15, szName = "VitMon", siType = 96, lPrec = 6, lBegPos = 140, lEndPos = 147, lMaxLen = 7 }
                , new stHdrOO4Ocol{ siColId = 16, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 }
            };
            // The order matters: the primary index is second, which is why siPrimaryIdx below is
            // 1.
            PTVITAL_idx = new List<stHdrOO4Oindex>(new List<stHdrOO4Oindex>
            {
                  new stHdrOO4Oindex{ szTableName = "PTVITAL", siIdxId = 1, szName = "PTVITAL_APPTENTRYTIMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 4 } }
                , new stHdrOO4Oindex{ szTableName = "PTVITAL", siIdxId = 2, szName = "PTVITAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            });
            // lRecSize 159 is the last lEndPos of 157 plus two; siNumCol 16 must match the column
            // list.
            PTVITAL_tab = new stHdrOO4Otbl
            {
                szTableName = "PTVITAL"
                , siNumCol = 16
                , lRecSize = 159
                , lBufSize = 234
                , pColumn = PTVITAL_col
                , siNumIdx = 2
                , siPrimaryIdx = 1
                , pIndex = PTVITAL_idx
            };
        }
    }
}
