/*
 * Holds the stored layout of the PTVITALH table as literal data: seventeen column entries with
 * byte positions and lengths, three index entries that name their key columns by siColId, and one
 * table entry that bundles both lists with their counts and record size. The constructor builds
 * the columns, then the indexes, then the table entry, and GetTableDefn hands that table entry
 * out. Every value is a hand-written literal, so counts, offsets and key references must be kept
 * in step by hand whenever the layout changes.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTVITALH
    {
        /// <summary>
        /// Column entries in siColId order, 1 through 17; index entries refer to these by siColId
        /// value.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> PTVITALH_col { get; set; }

        /// <summary>
        /// Index entries in name order; siPrimaryIdx on the table entry records where
        /// PTVITALH_PRIMARY sits in this list.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Oindex> PTVITALH_idx { get; set; }

        public stHdrOO4Otbl PTVITALH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
        {
            return PTVITALH_tab;
        }
        
    /// <summary>
    /// The order matters: the table entry reads PTVITALH_col and PTVITALH_idx, which would still be
    /// null if the table entry were built first.
    /// </summary>
    public PTVITALH()
        {
            PTVITALH_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                {
                    new stHdrOO4Ocol()
                    {
                    // Each column ends two bytes before the next begins, and lMaxLen equals
                    // lEndPos minus lBegPos: here 8 - 0 = 8, so the next column starts at 8 + 2 =
                    // 10.
                    siColId=1,
                    szName="PtVitalH",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=2,
                    szName="PtVital",
                    siType=2,
                    lPrec=10,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=3,
                    szName="Appointment",
                    siType=2,
                    lPrec=10,
                    lBegPos=20,
                    lEndPos=28,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=4,
                    szName="EntryMode",
                    siType=2,
                    lPrec=5,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=5,
                    szName="EntryTime",
                    siType=12,
                    lPrec=1,
                    lBegPos=40,
                    lEndPos=48,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // For siType 96 entries lMaxLen is one more than lPrec (7 + 1 = 8), while
                    // siType 2 and 12 entries keep lMaxLen 8 whatever their lPrec is.
                    siColId=6,
                    szName="Error",
                    siType=96,
                    lPrec=7,
                    lBegPos=50,
                    lEndPos=58,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=7,
                    szName="Artifact",
                    siType=96,
                    lPrec=7,
                    lBegPos=60,
                    lEndPos=68,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=8,
                    szName="HeartRate",
                    siType=2,
                    lPrec=5,
                    lBegPos=70,
                    lEndPos=78,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=9,
                    szName="Temperature",
                    siType=2,
                    lPrec=5,
                    lBegPos=80,
                    lEndPos=88,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=10,
                    szName="RespRate",
                    siType=2,
                    lPrec=5,
                    lBegPos=90,
                    lEndPos=98,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=11,
                    szName="SystolicBP",
                    siType=2,
                    lPrec=5,
                    lBegPos=100,
                    lEndPos=108,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=12,
                    szName="DiastolicBP",
                    siType=2,
                    lPrec=5,
                    lBegPos=110,
                    lEndPos=118,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=13,
                    szName="SpO2",
                    siType=2,
                    lPrec=5,
                    lBegPos=120,
                    lEndPos=128,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=14,
                    szName="ECO2",
                    siType=2,
                    lPrec=5,
                    lBegPos=130,
                    lEndPos=138,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=15,
                    szName="Audit",
                    siType=2,
                    lPrec=10,
                    lBegPos=140,
                    lEndPos=148,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // This is the only entry here shorter than eight bytes: lPrec 6 gives lMaxLen
                    // 7 and lEndPos 150 + 7 = 157, so the last column starts one byte earlier than
                    // the ten-byte step would give.
                    siColId=16,
                    szName="VitMon",
                    siType=96,
                    lPrec=6,
                    lBegPos=150,
                    lEndPos=157,
                    lMaxLen=7
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // Starts at 157 + 2 = 159; its lEndPos of 167 plus the same two-byte gap gives
                    // the lRecSize of 169.
                    siColId=17,
                    szName="Deleted",
                    siType=2,
                    lPrec=5,
                    lBegPos=159,
                    lEndPos=167,
                    lMaxLen=8
                    }
                }
            };


            var lin = new System.Collections.Generic.List<stHdrOO4Oindex>();
			// Two-field key over Appointment (siColId 3) then EntryTime (siColId 5), so
			// siFldsInKey is 2 and lKeyLen is 2 × 10 = 20, at 10 per key field as in the other
			// entries.
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVITALH",siIdxId=1,szName="PTVITALH_APPTENTRYTIMEKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20,siColIdxId=new Int16[] {3,5}});
			// This is the only index with siPrimary and siUnique set, keyed on column 1 alone; it
			// sits at zero-based position 1 in this list.
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVITALH",siIdxId=2,szName="PTVITALH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {1}});
			lin.Add(new stHdrOO4Oindex(){szTableName="PTVITALH",siIdxId=3,szName="PTVITALH_PTVITALKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {2}});

            PTVITALH_idx = lin;

            // siNumCol and siNumIdx repeat the list counts (17 and 3) rather than computing them.
            // siPrimaryIdx = 1 is the list position of PTVITALH_PRIMARY, which is its siIdxId 2
            // minus one. Adding or reordering entries means updating these values too.
            PTVITALH_tab = new stHdrOO4Otbl()
            {
                szTableName="PTVITALH",
                siNumCol=17,
                lRecSize=169,
                lBufSize=250,
                pColumn=PTVITALH_col,
                siNumIdx=3,
                siPrimaryIdx=1,
                pIndex=PTVITALH_idx
            };
        }
    }
}
