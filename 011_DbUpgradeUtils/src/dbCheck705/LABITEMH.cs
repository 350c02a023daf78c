/*
 * Holds the LABITEMH table layout as plain data. The constructor fills a list of 23 column entries
 * and a list of 3 index entries, then builds a table entry that points at both lists. GetTableDefn
 * returns that entry. Nothing here reads or checks the numbers, so the counts and sizes in the
 * table entry have to be kept in step with the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck705
{
    public  class LABITEMH
    {
        public List<stHdrOO4Ocol> LABITEMH_col { get; set; }
        public List<stHdrOO4Oindex> LABITEMH_idx { get; set; }
        /// <summary>
        /// The table entry holds references to the same two lists, so items added to LABITEMH_col
        /// or LABITEMH_idx show up through it. Assigning a new list to either property afterwards
        /// leaves the table pointing at the old one.
        /// </summary>
        public stHdrOO4Otbl LABITEMH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABITEMH_tab;
        }

        public LABITEMH()
        {
            // Each column starts two bytes past the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen. LabItemH spans 0 to 8, so LabOrder begins at 10; Text spans 53 to
            // 53+4001=4054, so Comment begins at 4056. Type 1 and 96 columns have lMaxLen one more
            // than lPrec, while types 2 and 12 use 8 whatever lPrec is.
            LABITEMH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName = "LabItemH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
new stHdrOO4Ocol(){siColId=2,szName = "LabOrder",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
new stHdrOO4Ocol(){siColId=3,szName = "Item",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
new stHdrOO4Ocol(){siColId=4,szName = "Provider",siType=96,lPrec=10,lBegPos=30,lEndPos=41,lMaxLen=11},
new stHdrOO4Ocol(){siColId=5,szName = "Date",siType=12,lPrec=1,lBegPos=43,lEndPos=51,lMaxLen=8},
new stHdrOO4Ocol(){siColId=6,szName = "Text",siType=1,lPrec=4000,lBegPos=53,lEndPos=4054,lMaxLen=4001},
new stHdrOO4Ocol(){siColId=7,szName = "Comment",siType=1,lPrec=4000,lBegPos=4056,lEndPos=8057,lMaxLen=4001},
new stHdrOO4Ocol(){siColId=8,szName = "Redo",siType=2,lPrec=5,lBegPos=8059,lEndPos=8067,lMaxLen=8},
new stHdrOO4Ocol(){siColId=9,szName = "RedoItem",siType=2,lPrec=5,lBegPos=8069,lEndPos=8077,lMaxLen=8},
new stHdrOO4Ocol(){siColId=10,szName = "ApprovalUser",siType=2,lPrec=10,lBegPos=8079,lEndPos=8087,lMaxLen=8},
new stHdrOO4Ocol(){siColId=11,szName = "ApprovalDate",siType=12,lPrec=1,lBegPos=8089,lEndPos=8097,lMaxLen=8},
new stHdrOO4Ocol(){siColId=12,szName = "ExpectedDate",siType=12,lPrec=1,lBegPos=8099,lEndPos=8107,lMaxLen=8},
new stHdrOO4Ocol(){siColId=13,szName = "DateChanged",siType=2,lPrec=5,lBegPos=8109,lEndPos=8117,lMaxLen=8},
new stHdrOO4Ocol(){siColId=14,szName = "LabOut",siType=2,lPrec=5,lBegPos=8119,lEndPos=8127,lMaxLen=8},
new stHdrOO4Ocol(){siColId=15,szName = "DateOut",siType=12,lPrec=1,lBegPos=8129,lEndPos=8137,lMaxLen=8},
new stHdrOO4Ocol(){siColId=16,szName = "TimeOut",siType=2,lPrec=10,lBegPos=8139,lEndPos=8147,lMaxLen=8},
new stHdrOO4Ocol(){siColId=17,szName = "OutUser",siType=2,lPrec=10,lBegPos=8149,lEndPos=8157,lMaxLen=8},
new stHdrOO4Ocol(){siColId=18,szName = "DateIn",siType=12,lPrec=1,lBegPos=8159,lEndPos=8167,lMaxLen=8},
new stHdrOO4Ocol(){siColId=19,szName = "TimeIn",siType=2,lPrec=10,lBegPos=8169,lEndPos=8177,lMaxLen=8},
new stHdrOO4Ocol(){siColId=20,szName = "User",siType=2,lPrec=10,lBegPos=8179,lEndPos=8187,lMaxLen=8},
new stHdrOO4Ocol(){siColId=21,szName = "Deleted",siType=2,lPrec=5,lBegPos=8189,lEndPos=8197,lMaxLen=8},
new stHdrOO4Ocol(){siColId=22,szName = "Audit",siType=2,lPrec=10,lBegPos=8199,lEndPos=8207,lMaxLen=8},
new stHdrOO4Ocol(){siColId=23,szName = "LabCode",siType=96,lPrec=6,lBegPos=8209,lEndPos=8216,lMaxLen=7}

            };

            // siColIdxId holds siColId values, not list positions, so {22} keys on Audit and {1}
            // on LabItemH. lKeyLen equals the key column's lPrec of 10.
            LABITEMH_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){szTableName = "LABITEMH",siIdxId=1,szName = "LABITEMH_AUDIT",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {22}},
                new stHdrOO4Oindex(){szTableName = "LABITEMH",siIdxId=2,szName = "LABITEMH_LABORDER",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {2}},
                new stHdrOO4Oindex(){szTableName = "LABITEMH",siIdxId=3,szName = "LABITEMH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId = new short[] {1}}
            };

            // lRecSize is the last lEndPos plus two (8216 + 2 = 8218). siPrimaryIdx 2 is the
            // zero-based list position of LABITEMH_PRIMARY, whose siIdxId is 3.
            LABITEMH_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABITEMH",
                siNumCol = 23,
                lRecSize = 8218,
                lBufSize = 8334,
                pColumn = LABITEMH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABITEMH_idx
            };
        }
    }
}
