/*
 * Builds a fixed, in-memory description of the PTVITALH table: a list of column layouts, a list of
 * index definitions, and a table record that links both lists with their counts and sizes. The
 * constructor fills the two lists before the table record, which takes them by reference, and
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTVITALH
    {
        public List<stHdrOO4Ocol> PTVITALH_col { get; set; }
        public List<stHdrOO4Oindex> PTVITALH_idx { get; set; }
        public stHdrOO4Otbl PTVITALH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVITALH_tab;
        }

        public PTVITALH()
        {
            // Slots sit end to end with a two-byte gap. Each lBegPos is the previous lEndPos plus
            // 2, and lEndPos is lBegPos plus lMaxLen, so HeartRate spans 70 to 78. The 7-byte
            // VitMon ends at 157, which puts Deleted at 159.
            PTVITALH_col = new List<stHdrOO4Ocol>() {
              new   stHdrOO4Ocol {siColId=1,szName="PtVitalH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=2,szName="PtVital",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=3,szName="Appointment",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=4,szName="EntryMode",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=5,szName="EntryTime",siType=12,lPrec=1,lBegPos=40,lEndPos=48,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=6,szName="Error",siType=96,lPrec=7,lBegPos=50,lEndPos=58,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=7,szName="Artifact",siType=96,lPrec=7,lBegPos=60,lEndPos=68,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=8,szName="HeartRate",siType=2,lPrec=5,lBegPos=70,lEndPos=78,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=9,szName="Temperature",siType=2,lPrec=5,lBegPos=80,lEndPos=88,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=10,szName="RespRate",siType=2,lPrec=5,lBegPos=90,lEndPos=98,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=11,szName="SystolicBP",siType=2,lPrec=5,lBegPos=100,lEndPos=108,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=12,szName="DiastolicBP",siType=2,lPrec=5,lBegPos=110,lEndPos=118,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=13,szName="SpO2",siType=2,lPrec=5,lBegPos=120,lEndPos=128,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=14,szName="ECO2",siType=2,lPrec=5,lBegPos=130,lEndPos=138,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=15,szName="Audit",siType=2,lPrec=10,lBegPos=140,lEndPos=148,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=16,szName="VitMon",siType=96,lPrec=6,lBegPos=150,lEndPos=157,lMaxLen=7},
              new   stHdrOO4Ocol {siColId=17,szName="Deleted",siType=2,lPrec=5,lBegPos=159,lEndPos=167,lMaxLen=8}
            };


            // siColIdxId holds siColId values rather than list positions, so the first key covers
            // Appointment (3) then EntryTime (5). siFldsInKey equals the length of that array.
            PTVITALH_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{szTableName="PTVITALH",siIdxId=1,szName="PTVITALH_APPTENTRYTIMEKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[] {3,5}},
              new stHdrOO4Oindex{szTableName="PTVITALH",siIdxId=2,szName="PTVITALH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {1}},
              new stHdrOO4Oindex{szTableName="PTVITALH",siIdxId=3,szName="PTVITALH_PTVITALKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {2}}
            };
            // siNumCol and siNumIdx repeat the list counts, and lRecSize is the last lEndPos plus
            // 2 (167 + 2 = 169). siPrimaryIdx 1 is the zero-based place of PTVITALH_PRIMARY in the
            // index list, so reordering the indexes means updating it.
            PTVITALH_tab = new stHdrOO4Otbl() { szTableName = "PTVITALH", siNumCol = 17, lRecSize = 169, lBufSize = 250, pColumn = PTVITALH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTVITALH_idx };

        }
    }
}
