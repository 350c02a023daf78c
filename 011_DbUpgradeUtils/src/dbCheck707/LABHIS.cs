/*
 * Builds the LABHIS table description in its constructor: nine columns, two index entries and a
 * header returned as-is by GetTableDefn. The columns are laid out with a two-position gap after
 * each lEndPos, and the header's lRecSize and counts are literals that must track the lists. The
 * unique primary index is the second entry, and siPrimaryIdx is 1 to match.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    public class LABHIS {
        public List<stHdrOO4Ocol> LABHIS_col { get; set; }
        public List<stHdrOO4Oindex> LABHIS_idx { get; set; }
        public stHdrOO4Otbl LABHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return LABHIS_tab;
        }
        public LABHIS() {
            // Provider is text (siType 96) with lPrec 10, so it takes 11 positions, from 10 to 21,
            // and pushes LabOrder to 23. Each later column keeps the two-position gap and
            // eight-position width, ending with TimeIn at 91. DateOut and DateIn (siType 12) are
            // also eight wide despite lPrec 1.
            LABHIS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    siColId=1
                    ,szName="LabHis"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=0
                    ,lEndPos=8
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=2
                    ,szName="Provider"
                    ,siType=96
                    ,lPrec=10
                    ,lBegPos=10
                    ,lEndPos=21
                    ,lMaxLen=11
                },
                new stHdrOO4Ocol() {
                    siColId=3
                    ,szName="LabOrder"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=23
                    ,lEndPos=31
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=4
                    ,szName="Item"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=33
                    ,lEndPos=41
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=5
                    ,szName="IsIn"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=43
                    ,lEndPos=51
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=6
                    ,szName="DateOut"
                    ,siType=12
                    ,lPrec=1
                    ,lBegPos=53
                    ,lEndPos=61
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=7
                    ,szName="TimeOut"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=63
                    ,lEndPos=71
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=8
                    ,szName="DateIn"
                    ,siType=12
                    ,lPrec=1
                    ,lBegPos=73
                    ,lEndPos=81
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=9
                    ,szName="TimeIn"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=83
                    ,lEndPos=91
                    ,lMaxLen=8
                }
            };

            LABHIS_idx = new List<stHdrOO4Oindex>();
            // Non-unique key on LabOrder and Item. These are siColId 3 and 4 in this table, so
            // siColIdxId must follow this table's own numbering, not the one in LABITEM or
            // LABCOSTS. Two fields give lKeyLen 20.
            LABHIS_idx.Add(new stHdrOO4Oindex() {
                szTableName="LABHIS"
                ,siIdxId=1
                ,szName="LABHIS_LABORDER"
                ,siPrimary=0
                ,siUnique=0
                ,siFldsInKey=2
                ,lKeyLen=20
                ,siColIdxId=new short[]{3
                ,4}
            });
            // Added second, so its zero-based list position of 1 is what the header's siPrimaryIdx
            // holds, even though siIdxId is 2.
            LABHIS_idx.Add(new stHdrOO4Oindex() {
                szTableName="LABHIS"
                ,siIdxId=2
                ,szName="LABHIS_PRIMARY"
                ,siPrimary=1
                ,siUnique=1
                ,siFldsInKey=1
                ,lKeyLen=10
                ,siColIdxId=new short[]{1}
            });

            // lRecSize 93 is TimeIn's lEndPos of 91 plus two. siNumCol 9 and siNumIdx 2 are typed
            // in and must equal the list sizes.
            LABHIS_tab = new stHdrOO4Otbl() {
                szTableName = "LABHIS",
                siNumCol = 9,
                lRecSize = 93,
                lBufSize = 138,
                pColumn = LABHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABHIS_idx
            };
        }
    }
}
