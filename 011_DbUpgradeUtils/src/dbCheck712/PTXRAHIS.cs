/*
 * Describes the PTXRAHIS table as constant data: sixteen column slots, three indexes, and a table
 * record that references both lists and carries their counts and the record size. The constructor
 * must fill the lists before the record that points at them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTXRAHIS
    {
        public List<stHdrOO4Ocol> PTXRAHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTXRAHIS_idx { get; set; }
        public stHdrOO4Otbl PTXRAHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTXRAHIS_tab;
        }

        public PTXRAHIS()
        {
            // The fields before Description take 8-byte slots ten bytes apart (0, 10, and so on up
            // to 130). Description has lPrec 60 and needs 61 bytes from 140 to 201, so IsDigital
            // starts at 203.
            PTXRAHIS_col = new List<stHdrOO4Ocol>() {
              new   stHdrOO4Ocol {siColId=1,szName="PtXRayHis",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=2,szName="HistoryType",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=3,szName="PtXRay",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=4,szName="Patient",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=5,szName="DateTaken",siType=12,lPrec=1,lBegPos=40,lEndPos=48,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=6,szName="Procedure",siType=96,lPrec=7,lBegPos=50,lEndPos=58,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=7,szName="ExposureCount",siType=2,lPrec=5,lBegPos=60,lEndPos=68,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=8,szName="AddedByUser",siType=2,lPrec=5,lBegPos=70,lEndPos=78,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=9,szName="Date",siType=12,lPrec=1,lBegPos=80,lEndPos=88,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=10,szName="Time",siType=2,lPrec=10,lBegPos=90,lEndPos=98,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=11,szName="User",siType=2,lPrec=10,lBegPos=100,lEndPos=108,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=12,szName="StationId",siType=2,lPrec=10,lBegPos=110,lEndPos=118,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=13,szName="Deleted",siType=2,lPrec=5,lBegPos=120,lEndPos=128,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=14,szName="OrigRecNo",siType=2,lPrec=10,lBegPos=130,lEndPos=138,lMaxLen=8},
              new   stHdrOO4Ocol {siColId=15,szName="Description",siType=1,lPrec=60,lBegPos=140,lEndPos=201,lMaxLen=61},
              new   stHdrOO4Ocol {siColId=16,szName="IsDigital",siType=2,lPrec=5,lBegPos=203,lEndPos=211,lMaxLen=8}
            };


            // Each key array lists siColId values: PATIENTKEY uses Patient (4), PRIMARY uses
            // PtXRayHis (1), and PTXRAYKEY uses PtXRay (3). Only PRIMARY is marked unique, and
            // each key has one field of length 10.
            PTXRAHIS_idx = new List<stHdrOO4Oindex>()
            {
              new stHdrOO4Oindex{szTableName="PTXRAHIS",siIdxId=1,szName="PTXRAHIS_PATIENTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {4}},
              new stHdrOO4Oindex{szTableName="PTXRAHIS",siIdxId=2,szName="PTXRAHIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {1}},
              new stHdrOO4Oindex{szTableName="PTXRAHIS",siIdxId=3,szName="PTXRAHIS_PTXRAYKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {3}}
            };
            // lRecSize 213 is IsDigital's end of 211 plus 2. siPrimaryIdx 1 is the zero-based
            // place of PTXRAHIS_PRIMARY, which comes second in the list after PTXRAHIS_PATIENTKEY.
            // Adding or reordering indexes therefore means changing siPrimaryIdx along with
            // siNumIdx, and adding columns means changing siNumCol and lRecSize.
            PTXRAHIS_tab = new stHdrOO4Otbl() { szTableName = "PTXRAHIS", siNumCol = 16, lRecSize = 213, lBufSize = 290, pColumn = PTXRAHIS_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTXRAHIS_idx };

        }
    }
}
