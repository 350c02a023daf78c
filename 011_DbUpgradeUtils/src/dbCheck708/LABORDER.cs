/*
 * Builds the LABORDER table description: 25 column descriptors laid out as offsets in a
 * fixed-length record, two index descriptors, and a table descriptor that references both lists.
 * The constructor fills all three, and GetTableDefn returns the table descriptor. Index key
 * columns are named by siColId, and the primary index is named by its zero-based place in the
 * index list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class LABORDER
    {
        public List<stHdrOO4Ocol> LABORDER_col { get; set; }
        public List<stHdrOO4Oindex> LABORDER_idx { get; set; }
        public stHdrOO4Otbl LABORDER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return LABORDER_tab; }
        public LABORDER()
        {

            // Offsets follow one rule: a column starts two bytes past the previous lEndPos and
            // ends at lBegPos plus lMaxLen. So CaseNo (lPrec 10, lMaxLen 11) spans 10 to 21, and
            // Patient starts at 23. Type 2 and 12 columns occupy 8 bytes even when lPrec is 0, as
            // for TotalCost.
            LABORDER_col = new List<stHdrOO4Ocol>() {
 new stHdrOO4Ocol(){siColId=1,szName="LabOrder",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=2,szName="CaseNo",siType=1,lPrec=10,lBegPos=10,lEndPos=21,lMaxLen=11},
 new stHdrOO4Ocol(){siColId=3,szName="Patient",siType=2,lPrec=10,lBegPos=23,lEndPos=31,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=4,szName="LabProcedure",siType=96,lPrec=7,lBegPos=33,lEndPos=41,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=5,szName="Discipline",siType=96,lPrec=6,lBegPos=43,lEndPos=50,lMaxLen=7},
 new stHdrOO4Ocol(){siColId=6,szName="Date",siType=12,lPrec=1,lBegPos=52,lEndPos=60,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=7,szName="RemakeStudent",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=8,szName="RemakeStaff",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=9,szName="RemakeLabOrder",siType=2,lPrec=10,lBegPos=82,lEndPos=90,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=10,szName="WaiveCharges",siType=2,lPrec=5,lBegPos=92,lEndPos=100,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=11,szName="LabOut",siType=2,lPrec=5,lBegPos=102,lEndPos=110,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=12,szName="LabCode",siType=96,lPrec=6,lBegPos=112,lEndPos=119,lMaxLen=7},
 new stHdrOO4Ocol(){siColId=13,szName="DateOut",siType=12,lPrec=1,lBegPos=121,lEndPos=129,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=14,szName="TimeOut",siType=2,lPrec=10,lBegPos=131,lEndPos=139,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=15,szName="User",siType=2,lPrec=10,lBegPos=141,lEndPos=149,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=16,szName="Deleted",siType=2,lPrec=5,lBegPos=151,lEndPos=159,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=17,szName="CurrentItem",siType=2,lPrec=5,lBegPos=161,lEndPos=169,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=18,szName="Status",siType=2,lPrec=5,lBegPos=171,lEndPos=179,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=19,szName="CompletionDate",siType=12,lPrec=1,lBegPos=181,lEndPos=189,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=20,szName="TotalCost",siType=2,lPrec=0,lBegPos=191,lEndPos=199,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=21,szName="TotalCharge",siType=2,lPrec=0,lBegPos=201,lEndPos=209,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=22,szName="IsOrtho",siType=2,lPrec=5,lBegPos=211,lEndPos=219,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=23,szName="OrigRecNo",siType=2,lPrec=10,lBegPos=221,lEndPos=229,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=24,szName="Audit",siType=2,lPrec=10,lBegPos=231,lEndPos=239,lMaxLen=8},
 new stHdrOO4Ocol(){siColId=25,szName="IseLab",siType=2,lPrec=5,lBegPos=241,lEndPos=249,lMaxLen=8}
 }; 
 List<stHdrOO4Oindex> p = new List<stHdrOO4Oindex>(); 
 // Key column 3 is Patient by siColId, and lKeyLen 10 follows Patient's lPrec.
 p.Add(new stHdrOO4Oindex(){szTableName="LABORDER",siIdxId=1,szName="LABORDER_PATIENT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10, siColIdxId= new short[]{3} });
p.Add(new stHdrOO4Oindex(){szTableName="LABORDER",siIdxId=2,szName="LABORDER_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId= new short[]{1} });
 LABORDER_idx = p;
 // This is assigned last so that pColumn and pIndex receive the lists already built; replacing
 // LABORDER_col or LABORDER_idx later does not change what this descriptor holds. siPrimaryIdx 1
 // points at LABORDER_PRIMARY, the second entry. lRecSize 251 is IseLab's lEndPos of 249 plus 2.
 LABORDER_tab = new stHdrOO4Otbl() {  szTableName="LABORDER",siNumCol=25,lRecSize=251,lBufSize=378,pColumn=LABORDER_col,siNumIdx=2,siPrimaryIdx=1,pIndex=LABORDER_idx  };
        }
    }
}
