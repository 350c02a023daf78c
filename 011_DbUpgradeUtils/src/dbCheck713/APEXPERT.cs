/*
 * Builds a fixed in-memory description of the APEXPERT table: a list of 24 column records, one
 * index record, and a table record that combines them with counts and sizes. The constructor sets
 * all of it up once, and GetTableDefn hands back the table record built from the two lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class APEXPERT
    {
        public List<dbCheckShared.stHdrOO4Ocol> APEXPERT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> APEXPERT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl APEXPERT_tab { get; set; }

        /// <summary>
        /// Returns the record made by the constructor. Its counts and sizes are literals, so
        /// assigning new lists to APEXPERT_col or APEXPERT_idx later does not change what it
        /// reports.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return APEXPERT_tab;
        }
        public APEXPERT()
        {
            // Columns sit back to back with a two-byte gap. Each lEndPos is lBegPos plus lMaxLen,
            // and the next column starts two past it; for example, Provider spans 30 to 41
            // (lMaxLen 11) and ApptCode begins at 43. Inserting or widening a column shifts every
            // later lBegPos and lEndPos and the table's lRecSize.
            APEXPERT_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
            new dbCheckShared.stHdrOO4Ocol{siColId=1,szName="ExpertId",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=2,szName="ApptNum",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=3,szName="Patient",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=4,szName="Provider",siType=96,lPrec=10,lBegPos=30,lEndPos=41,lMaxLen=11},
            new dbCheckShared.stHdrOO4Ocol{siColId=5,szName="ApptCode",siType=96,lPrec=15,lBegPos=43,lEndPos=59,lMaxLen=16},
            new dbCheckShared.stHdrOO4Ocol{siColId=6,szName="Length",siType=2,lPrec=10,lBegPos=61,lEndPos=69,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=7,szName="Discipline",siType=96,lPrec=6,lBegPos=71,lEndPos=78,lMaxLen=7},
            new dbCheckShared.stHdrOO4Ocol{siColId=8,szName="Clinic",siType=2,lPrec=10,lBegPos=80,lEndPos=88,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=9,szName="Chair",siType=2,lPrec=10,lBegPos=90,lEndPos=98,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=10,szName="Book",siType=2,lPrec=10,lBegPos=100,lEndPos=108,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=11,szName="Instructor",siType=2,lPrec=10,lBegPos=110,lEndPos=118,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=12,szName="Specialist",siType=2,lPrec=5,lBegPos=120,lEndPos=128,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=13,szName="PGroup",siType=96,lPrec=6,lBegPos=130,lEndPos=137,lMaxLen=7},
            new dbCheckShared.stHdrOO4Ocol{siColId=14,szName="Time0",siType=2,lPrec=10,lBegPos=139,lEndPos=147,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=15,szName="Time1",siType=2,lPrec=10,lBegPos=149,lEndPos=157,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=16,szName="Time2",siType=2,lPrec=10,lBegPos=159,lEndPos=167,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=17,szName="Time3",siType=2,lPrec=10,lBegPos=169,lEndPos=177,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=18,szName="Time4",siType=2,lPrec=10,lBegPos=179,lEndPos=187,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=19,szName="Time5",siType=2,lPrec=10,lBegPos=189,lEndPos=197,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=20,szName="ClinGrp",siType=2,lPrec=10,lBegPos=199,lEndPos=207,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=21,szName="Appointment",siType=2,lPrec=10,lBegPos=209,lEndPos=217,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=22,szName="Assistant",siType=96,lPrec=10,lBegPos=219,lEndPos=230,lMaxLen=11},
            new dbCheckShared.stHdrOO4Ocol{siColId=23,szName="SecondaryMCBFlag",siType=2,lPrec=5,lBegPos=232,lEndPos=240,lMaxLen=8},
            new dbCheckShared.stHdrOO4Ocol{siColId=24,szName="PrimaryExclusive",siType=2,lPrec=5,lBegPos=242,lEndPos=250,lMaxLen=8}
			};

            var idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // siColIdxId names the key columns by siColId, so {1,2} is ExpertId then ApptNum, and
            // siFldsInKey (2) equals the array length.
            idx.Add(new dbCheckShared.stHdrOO4Oindex  { szTableName="APEXPERT", siIdxId=1, szName="APEXPERT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{1,2} });

            APEXPERT_idx = idx;

            // siNumCol 24 and siNumIdx 1 are written by hand to match the list counts. lRecSize
            // 252 is the last column's lEndPos (250) plus the two-byte gap. siPrimaryIdx 0 is the
            // list position of APEXPERT_PRIMARY, the only index.
            APEXPERT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName="APEXPERT", siNumCol=24, lRecSize=252, lBufSize=362,
                pColumn=APEXPERT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=APEXPERT_idx
            };
        }
    }
}
