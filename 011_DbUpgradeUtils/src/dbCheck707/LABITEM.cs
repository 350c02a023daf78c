/*
 * Builds the LABITEM table description: twenty-two columns, a single composite primary index and a
 * header, all set up by the constructor and returned unchanged by GetTableDefn. Two 4000-character
 * text columns make the record far larger than the others here, so most offsets sit above 8000.
 * Each column starts two positions after the previous lEndPos, and the header's lRecSize is the
 * last lEndPos plus two. Every count and offset is a literal, so a change to one column's width
 * has to be carried through every later column and the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    public class LABITEM {
        public List<stHdrOO4Ocol> LABITEM_col { get; set; }
        public List<stHdrOO4Oindex> LABITEM_idx { get; set; }
        public stHdrOO4Otbl LABITEM_tab { get; set; }

        /// <summary>
        /// Returns LABITEM_tab as the constructor set it, or as any later assignment to that public
        /// property left it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return LABITEM_tab;
        }
        public LABITEM() {
            // Text and Comment (siType 1) each have lPrec 4000 and so lMaxLen 4001. Text spans 43
            // to 4044 and Comment spans 4046 to 8047, so Redo starts at 8049. Changing either
            // width moves all sixteen columns after Comment and lRecSize.
            LABITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // LabOrder and Item are siColId 1 and 2, the pair the primary index refers to.
                    // Numeric siType 2 columns are eight positions wide whatever their lPrec, so
                    // Item with lPrec 5 still spans 10 to 18.
                    siColId=1
                    ,szName="LabOrder"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=0
                    ,lEndPos=8
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=2
                    ,szName="Item"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=10
                    ,lEndPos=18
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=3
                    ,szName="Provider"
                    ,siType=96
                    ,lPrec=10
                    ,lBegPos=20
                    ,lEndPos=31
                    ,lMaxLen=11
                },
                new stHdrOO4Ocol() {
                    siColId=4
                    ,szName="Date"
                    ,siType=12
                    ,lPrec=1
                    ,lBegPos=33
                    ,lEndPos=41
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=5
                    ,szName="Text"
                    ,siType=1
                    ,lPrec=4000
                    ,lBegPos=43
                    ,lEndPos=4044
                    ,lMaxLen=4001
                },
                new stHdrOO4Ocol() {
                    siColId=6
                    ,szName="Comment"
                    ,siType=1
                    ,lPrec=4000
                    ,lBegPos=4046
                    ,lEndPos=8047
                    ,lMaxLen=4001
                },
                new stHdrOO4Ocol() {
                    siColId=7
                    ,szName="Redo"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=8049
                    ,lEndPos=8057
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=8
                    ,szName="RedoItem"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=8059
                    ,lEndPos=8067
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=9
                    ,szName="ApprovalUser"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=8069
                    ,lEndPos=8077
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=10
                    ,szName="ApprovalDate"
                    ,siType=12
                    ,lPrec=1
                    ,lBegPos=8079
                    ,lEndPos=8087
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=11
                    ,szName="ExpectedDate"
                    ,siType=12
                    ,lPrec=1
                    ,lBegPos=8089
                    ,lEndPos=8097
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=12
                    ,szName="DateChanged"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=8099
                    ,lEndPos=8107
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=13
                    ,szName="LabOut"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=8109
                    ,lEndPos=8117
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=14
                    ,szName="DateOut"
                    ,siType=12
                    ,lPrec=1
                    ,lBegPos=8119
                    ,lEndPos=8127
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=15
                    ,szName="TimeOut"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=8129
                    ,lEndPos=8137
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=16
                    ,szName="OutUser"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=8139
                    ,lEndPos=8147
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=17
                    ,szName="DateIn"
                    ,siType=12
                    ,lPrec=1
                    ,lBegPos=8149
                    ,lEndPos=8157
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=18
                    ,szName="TimeIn"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=8159
                    ,lEndPos=8167
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=19
                    ,szName="User"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=8169
                    ,lEndPos=8177
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=20
                    ,szName="Deleted"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=8179
                    ,lEndPos=8187
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=21
                    ,szName="Audit"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=8189
                    ,lEndPos=8197
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=22
                    ,szName="LabCode"
                    ,siType=96
                    ,lPrec=6
                    ,lBegPos=8199
                    ,lEndPos=8206
                    ,lMaxLen=7
                }
            };

            // Provider is text, so its lPrec 10 gives 11 positions, from 20 to 31. DateChanged and
            // LabOut are siType 2 with eight positions like the other numeric columns.
            LABITEM_idx = new List<stHdrOO4Oindex>();
            // This is the only index, a unique primary on LabOrder and Item, with lKeyLen 20 at
            // ten per field as in the other tables here. Being the sole entry, its position is 0,
            // which is what the header's siPrimaryIdx holds.
            LABITEM_idx.Add(new stHdrOO4Oindex() {
                szTableName="LABITEM"
                ,siIdxId=1
                ,szName="LABITEM_PRIMARY"
                ,siPrimary=1
                ,siUnique=1
                ,siFldsInKey=2
                ,lKeyLen=20
                ,siColIdxId=new short[]{1
                ,2}
            });

            // LabCode is text with lPrec 6 and lMaxLen 7, spanning 8199 to 8206, so lRecSize is
            // 8206 plus two, giving 8208. siNumCol 22 and siNumIdx 1 are literals that must match
            // the lists passed in pColumn and pIndex.
            LABITEM_tab = new stHdrOO4Otbl() {
                szTableName = "LABITEM",
                siNumCol = 22,
                lRecSize = 8208,
                lBufSize = 8318,
                pColumn = LABITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LABITEM_idx
            };
        }
    }
}
