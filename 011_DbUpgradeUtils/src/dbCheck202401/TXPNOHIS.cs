/*
 * Defines the TXPNOHIS table in code: nine columns, including Date and Code fields of types 12 and
 * 96 alongside numeric and text columns, two indexes, and a header returned by GetTableDefn. Its
 * columns repeat TXPNOTE's with a TxPNoteHistory column placed first.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TXPNOHIS
    {
        public List<stHdrOO4Ocol> TXPNOHIS_col { get; set; }
        public List<stHdrOO4Oindex> TXPNOHIS_idx { get; set; }
        public stHdrOO4Otbl TXPNOHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPNOHIS_tab;
        }
        
        public TXPNOHIS()
        {
            // Date (type 12) keeps an 8-byte slot like the numeric columns, while Code (type 96)
            // reserves lPrec 6 + 1 = 7 bytes, from 50 to 57, so Text starts at 59.
            this.TXPNOHIS_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{siColId=1,szName="TxPNoteHistory",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="TxPNote",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="Patient",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="TxPlan",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,szName="Date",siType=12,lPrec=1,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,szName="Code",siType=96,lPrec=6,lBegPos=50,lEndPos=57,lMaxLen=(6 + 1)},
                new stHdrOO4Ocol{siColId=7,szName="Text",siType=1,lPrec=4000,lBegPos=59,lEndPos=4060,lMaxLen=(4000 + 1)},
                new stHdrOO4Ocol{siColId=8,szName="Deleted",siType=2,lPrec=5,lBegPos=4062,lEndPos=4070,lMaxLen=8},
                new stHdrOO4Ocol{siColId=9,szName="Audit",siType=2,lPrec=10,lBegPos=4072,lEndPos=4080,lMaxLen=8}
            };
            
            // The primary index, first in the list, keys on TxPNoteHistory; the secondary index
            // keys on siColId 2, TxPNote.
            this.TXPNOHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName="TXPNOHIS",siIdxId=1,szName="TXPNOHIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {1} },
                new stHdrOO4Oindex{szTableName="TXPNOHIS",siIdxId=2,szName="TXPNOHIS_TXPNOTE",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {2} }
            };
            
            // lRecSize is the last end 4080 + 2 = 4082; siPrimaryIdx 0 points at TXPNOHIS_PRIMARY.
            this.TXPNOHIS_tab = new stHdrOO4Otbl
            {
                szTableName="TXPNOHIS",siNumCol=9,lRecSize=4082,lBufSize=4122,pColumn=TXPNOHIS_col,siNumIdx=2,siPrimaryIdx=0,pIndex=TXPNOHIS_idx
            };
        }
    }
}
