/*
 * Builds the PTEKG table description from literals: seven columns, two indexes and a header
 * returned by GetTableDefn. The header refers to the lists built here.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTEKG
    {
        public List<stHdrOO4Ocol> PTEKG_col { get; set; }
        public List<stHdrOO4Oindex> PTEKG_idx { get; set; }
        public stHdrOO4Otbl PTEKG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return PTEKG_tab; }
        public PTEKG()
        {
            // Every column but VitMon is 8 wide with a 2-position gap. VitMon has siType 96, lPrec
            // 6 and lMaxLen 7, spanning 60–67, which makes lRecSize 69.
            PTEKG_col = new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol {siColId=1, szName="PtEKG", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=2, szName="Appointment", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=3, szName="StartTime", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=4, szName="Length", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=5, szName="Type", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=6, szName="Audit", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8 },
                    new stHdrOO4Ocol {siColId=7, szName="VitMon", siType=96, lPrec=6, lBegPos=60, lEndPos=67, lMaxLen=7 }
            };
            // APPTSTARTTIMEKEY orders on Appointment then StartTime. Its lKeyLen is 20 even though
            // StartTime has lPrec 1, so lKeyLen follows 10 per key field, not the columns' lPrec.
            PTEKG_idx = new List<stHdrOO4Oindex> {
              new stHdrOO4Oindex {
                    szTableName="PTEKG", siIdxId=1, szName="PTEKG_APPTSTARTTIMEKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20,
                      siColIdxId = new short[] { 2, 3 }
                      }
                    ,new stHdrOO4Oindex {
                    szTableName="PTEKG", siIdxId=2, szName="PTEKG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                      siColIdxId = new short[] { 1 }
                      }
            };
            // siPrimaryIdx is 1 because PTEKG_PRIMARY is the second list entry.
            PTEKG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTEKG",
                siNumCol = 7,
                siNumIdx = 2,
                lRecSize = 69,
                lBufSize = 102,
                siPrimaryIdx = 1,
                pColumn = PTEKG_col,
                pIndex = PTEKG_idx,
            };
        }
    }
}
