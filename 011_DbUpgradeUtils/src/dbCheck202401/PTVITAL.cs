/*
 * Defines the PTVITAL table layout: sixteen column descriptors, a non-unique index on Appointment
 * and EntryTime, and a unique primary index on PtVital. All are gathered in a table descriptor
 * that GetTableDefn returns. The constructor builds the columns and indexes before the descriptor
 * that refers to them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTVITAL
    {
        public List<stHdrOO4Ocol> PTVITAL_col { get; set; }
        public List<stHdrOO4Oindex> PTVITAL_idx { get; set; }
        public stHdrOO4Otbl PTVITAL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVITAL_tab;
        }

        public PTVITAL()
        {
            // Most columns use lMaxLen 8 in a ten-byte slot. VitMon has lMaxLen 7 (lPrec 6 plus
            // one), so it ends at 140+7=147 and Deleted starts at 149 rather than 150. Error and
            // Artifact share siType 96 with VitMon, but their lPrec of 7 gives them lMaxLen 8.
            PTVITAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName="PtVital", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 2, szName="Appointment", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 3, szName="EntryMode", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 4, szName="EntryTime", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 5, szName="Error", siType=96, lPrec=7, lBegPos=40, lEndPos=48, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 6, szName="Artifact", siType=96, lPrec=7, lBegPos=50, lEndPos=58, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 7, szName="HeartRate", siType=2, lPrec=5, lBegPos=60, lEndPos=68, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 8, szName="Temperature", siType=2, lPrec=5, lBegPos=70, lEndPos=78, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 9, szName="RespRate", siType=2, lPrec=5, lBegPos=80, lEndPos=88, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 10, szName="SystolicBP", siType=2, lPrec=5, lBegPos=90, lEndPos=98, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 11, szName="DiastolicBP", siType=2, lPrec=5, lBegPos=100, lEndPos=108, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 12, szName="SpO2", siType=2, lPrec=5, lBegPos=110, lEndPos=118, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 13, szName="ECO2", siType=2, lPrec=5, lBegPos=120, lEndPos=128, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 14, szName="Audit", siType=2, lPrec=10, lBegPos=130, lEndPos=138, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 15, szName="VitMon", siType=96, lPrec=6, lBegPos=140, lEndPos=147, lMaxLen=7},
                new stHdrOO4Ocol {siColId = 16, szName="Deleted", siType=2, lPrec=5, lBegPos=149, lEndPos=157, lMaxLen=8}
            };

            // indexes
            List<stHdrOO4Oindex> arIndex = new List<stHdrOO4Oindex>();
            // This non-unique key lists Appointment (siColId 2) before EntryTime (siColId 4).
            // siFldsInKey 2 matches the length of that array.
            arIndex.Add(new stHdrOO4Oindex { szTableName = "PTVITAL", siIdxId = 1, szName = "PTVITAL_APPTENTRYTIMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 4 } });
            // PtVital alone forms the unique key, and it sits second in the list.
            arIndex.Add(new stHdrOO4Oindex { szTableName = "PTVITAL", siIdxId = 2, szName = "PTVITAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PTVITAL_idx = arIndex;

            // lRecSize 159 is Deleted's lEndPos 157 plus two. That is one less than sixteen
            // ten-byte slots, because VitMon is a byte shorter. siPrimaryIdx 1 matches
            // PTVITAL_PRIMARY's zero-based position in arIndex.
            PTVITAL_tab = new stHdrOO4Otbl()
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
