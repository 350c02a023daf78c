/*
 * Builds, in its constructor, a fixed description of the PTVITALH table from literal values only:
 * a list of 17 column descriptors, a list of 3 index descriptors, and a table descriptor that
 * receives both lists along with their counts and sizes. The column list is filled first, then the
 * index list, and the table descriptor last, because the table initializer reads both list
 * properties and would pick up null if it ran earlier. GetTableDefn returns that table descriptor,
 * so a caller gets the whole layout, including columns and indexes, through one object.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTVITALH
    {
        public List<stHdrOO4Ocol> PTVITALH_col { get; set; }
        public List<stHdrOO4Oindex> PTVITALH_idx { get; set; }
        public stHdrOO4Otbl PTVITALH_tab { get; set; }

        /// <summary>
        /// Returns whatever PTVITALH_tab holds at call time. The property has a public setter, so
        /// this may no longer be the descriptor built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVITALH_tab;
        }

        public PTVITALH()
        {
            // Each column starts two positions after the previous one ends. For example, PtVitalH
            // spans 0 to 8 and PtVital starts at 10. VitMon is one shorter (150 to 157, lMaxLen
            // 7), so Deleted starts at 159 rather than 160.
            PTVITALH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1,szName="PtVitalH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="PtVital",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="Appointment",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="EntryMode",siType=2,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,szName="EntryTime",siType=12,lPrec=1,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,szName="Error",siType=96,lPrec=7,lBegPos=50,lEndPos=58,lMaxLen=8},
                new stHdrOO4Ocol{siColId=7,szName="Artifact",siType=96,lPrec=7,lBegPos=60,lEndPos=68,lMaxLen=8},
                new stHdrOO4Ocol{siColId=8,szName="HeartRate",siType=2,lPrec=5,lBegPos=70,lEndPos=78,lMaxLen=8},
                new stHdrOO4Ocol{siColId=9,szName="Temperature",siType=2,lPrec=5,lBegPos=80,lEndPos=88,lMaxLen=8},
                new stHdrOO4Ocol{siColId=10,szName="RespRate",siType=2,lPrec=5,lBegPos=90,lEndPos=98,lMaxLen=8},
                new stHdrOO4Ocol{siColId=11,szName="SystolicBP",siType=2,lPrec=5,lBegPos=100,lEndPos=108,lMaxLen=8},
                new stHdrOO4Ocol{siColId=12,szName="DiastolicBP",siType=2,lPrec=5,lBegPos=110,lEndPos=118,lMaxLen=8},
                new stHdrOO4Ocol{siColId=13,szName="SpO2",siType=2,lPrec=5,lBegPos=120,lEndPos=128,lMaxLen=8},
                new stHdrOO4Ocol{siColId=14,szName="ECO2",siType=2,lPrec=5,lBegPos=130,lEndPos=138,lMaxLen=8},
                new stHdrOO4Ocol{siColId=15,szName="Audit",siType=2,lPrec=10,lBegPos=140,lEndPos=148,lMaxLen=8},
                new stHdrOO4Ocol{siColId=16,szName="VitMon",siType=96,lPrec=6,lBegPos=150,lEndPos=157,lMaxLen=7},
                new stHdrOO4Ocol{siColId=17,szName="Deleted",siType=2,lPrec=5,lBegPos=159,lEndPos=167,lMaxLen=8},
 
            };

            List<stHdrOO4Oindex> idxlist = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, not list positions. Here {3, 5} are Appointment and
            // EntryTime, in key order, and siFldsInKey must match the array length of 2.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVITALH",
                siIdxId = 1,
                szName = "PTVITALH_APPTENTRYTIMEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 3, 5, }
            }           );
            // The primary index is the second entry in the list, at zero-based position 1. That
            // position is the value given to siPrimaryIdx in the table descriptor below.
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVITALH",
                siIdxId = 2,
                szName = "PTVITALH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            }           );
            idxlist.Add(new stHdrOO4Oindex
            {
                szTableName = "PTVITALH",
                siIdxId = 3,
                szName = "PTVITALH_PTVITALKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, }
            }           );



            PTVITALH_idx = idxlist;


            // lRecSize 169 is the last column's lEndPos (167) plus the usual gap of 2. siNumCol 17
            // and siNumIdx 3 repeat the list counts and have to be changed whenever a column or
            // index is added or removed.
            PTVITALH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTVITALH",
                siNumCol = 17,
                lRecSize = 169,
                lBufSize = 250,
                pColumn = PTVITALH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTVITALH_idx

            }
            ;

        }



    }
}
