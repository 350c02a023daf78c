/*
 * Builds the LABELS table description in its constructor: eight columns, three index entries and a
 * header that GetTableDefn returns unchanged. Offsets follow the usual two-position gap between
 * columns, so lRecSize 599 is the last lEndPos of 597 plus two. The primary index is added first,
 * so the header's siPrimaryIdx is 0.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707 {
    public class LABELS {
        public List<stHdrOO4Ocol> LABELS_col { get; set; }
        public List<stHdrOO4Oindex> LABELS_idx { get; set; }
        public stHdrOO4Otbl LABELS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return LABELS_tab;
        }
        public LABELS() {
            // Text columns take lPrec plus one, so LABELS_Description, with lPrec 50, spans 20 to
            // 71. LABELS_DATA (siType 113) is the one column whose width does not follow lPrec:
            // lPrec is 1, yet it spans 83 to 567, 484 positions, which is why LABELS_LabelSelect
            // starts at 569.
            LABELS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    siColId=1
                    ,szName="LABELS_AutoDec"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=0
                    ,lEndPos=8
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=2
                    ,szName="LABELS_Type"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=10
                    ,lEndPos=18
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=3
                    ,szName="LABELS_Description"
                    ,siType=96
                    ,lPrec=50
                    ,lBegPos=20
                    ,lEndPos=71
                    ,lMaxLen=51
                },
                new stHdrOO4Ocol() {
                    siColId=4
                    ,szName="LABELS_Flags"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=73
                    ,lEndPos=81
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=5
                    ,szName="LABELS_DATA"
                    ,siType=113
                    ,lPrec=1
                    ,lBegPos=83
                    ,lEndPos=567
                    ,lMaxLen=484
                },
                new stHdrOO4Ocol() {
                    siColId=6
                    ,szName="LABELS_LabelSelect"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=569
                    ,lEndPos=577
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=7
                    ,szName="LABELS_LblSetupId"
                    ,siType=2
                    ,lPrec=10
                    ,lBegPos=579
                    ,lEndPos=587
                    ,lMaxLen=8
                },
                new stHdrOO4Ocol() {
                    siColId=8
                    ,szName="LABELS_DefaultCopies"
                    ,siType=2
                    ,lPrec=5
                    ,lBegPos=589
                    ,lEndPos=597
                    ,lMaxLen=8
                }
            };

            LABELS_idx = new List<stHdrOO4Oindex>();
            // Unique primary key on column 1 alone, with lKeyLen 10 for its single field. Its
            // place at the head of the list matches siPrimaryIdx 0 below.
            LABELS_idx.Add(new stHdrOO4Oindex() {
                szTableName="LABELS"
                ,siIdxId=1
                ,szName="LABELS_PrimaryIndex"
                ,siPrimary=1
                ,siUnique=1
                ,siFldsInKey=1
                ,lKeyLen=10
                ,siColIdxId=new short[]{1}
            });
            // Non-unique, single-field index on LABELS_Type, which is siColId 2.
            LABELS_idx.Add(new stHdrOO4Oindex() {
                szTableName="LABELS"
                ,siIdxId=2
                ,szName="LABELS_Type"
                ,siPrimary=0
                ,siUnique=0
                ,siFldsInKey=1
                ,lKeyLen=10
                ,siColIdxId=new short[]{2}
            });
            // This third entry is marked unique but has no key fields: siFldsInKey and lKeyLen are
            // 0 and siColIdxId is an empty array. Code that walks key columns gets nothing from
            // it, while siNumIdx still counts it.
            LABELS_idx.Add(new stHdrOO4Oindex() {
                szTableName="LABELS"
                ,siIdxId=3
                ,szName="SYS_IL0000035249C00005$$"
                ,siPrimary=0
                ,siUnique=1
                ,siFldsInKey=0
                ,lKeyLen=0
                ,siColIdxId=new short[]{}
            });

            // siNumIdx 3 includes the keyless entry. Keep siNumCol and siNumIdx equal to the list
            // sizes when editing.
            LABELS_tab = new stHdrOO4Otbl() {
                szTableName = "LABELS",
                siNumCol = 8,
                lRecSize = 599,
                lBufSize = 634,
                pColumn = LABELS_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = LABELS_idx
            };
        }
    }
}
