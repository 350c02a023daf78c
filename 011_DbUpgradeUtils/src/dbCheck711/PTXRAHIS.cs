/*
 * Holds the stored layout of the PTXRAHIS table as literal data: sixteen column entries with byte
 * offsets and lengths, three index entries that name key columns by siColId, and one table entry
 * that bundles the lists with their counts and record size. The constructor builds the column
 * list, then the index list, then the table entry that refers to both, and GetTableDefn returns
 * that entry. Offsets follow the same rule as the other layouts: each column starts two bytes
 * after the previous lEndPos, and lRecSize is the last lEndPos plus two. Any change to a column's
 * length shifts every later offset and the record size.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class PTXRAHIS
    {
        /// <summary>
        /// Column entries in siColId order, 1 through 16.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> PTXRAHIS_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> PTXRAHIS_idx { get; set; }

        public stHdrOO4Otbl PTXRAHIS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
        {
            return PTXRAHIS_tab;
        }
        
    /// <summary>
    /// Columns and indexes must be assigned before the table entry, since it takes both lists as
    /// pColumn and pIndex.
    /// </summary>
    public PTXRAHIS()
        {
            PTXRAHIS_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=1,
                    szName="PtXRayHis",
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
                    szName="HistoryType",
                    siType=2,
                    lPrec=5,
                    lBegPos=10,
                    lEndPos=18,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=3,
                    szName="PtXRay",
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
                    szName="Patient",
                    siType=2,
                    lPrec=10,
                    lBegPos=30,
                    lEndPos=38,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // siType 12 entries keep lMaxLen 8 with lPrec 1, the same width as the siType
                    // 2 entries around them.
                    siColId=5,
                    szName="DateTaken",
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
                    siColId=6,
                    szName="Procedure",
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
                    szName="ExposureCount",
                    siType=2,
                    lPrec=5,
                    lBegPos=60,
                    lEndPos=68,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=8,
                    szName="AddedByUser",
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
                    szName="Date",
                    siType=12,
                    lPrec=1,
                    lBegPos=80,
                    lEndPos=88,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=10,
                    szName="Time",
                    siType=2,
                    lPrec=10,
                    lBegPos=90,
                    lEndPos=98,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=11,
                    szName="User",
                    siType=2,
                    lPrec=10,
                    lBegPos=100,
                    lEndPos=108,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    siColId=12,
                    szName="StationId",
                    siType=2,
                    lPrec=10,
                    lBegPos=110,
                    lEndPos=118,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // Unlike PTVITALH, Deleted is not the last column here; OrigRecNo, Description
                    // and IsDigital follow it.
                    siColId=13,
                    szName="Deleted",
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
                    szName="OrigRecNo",
                    siType=2,
                    lPrec=10,
                    lBegPos=130,
                    lEndPos=138,
                    lMaxLen=8
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // siType 1 entry: lMaxLen is lPrec + 1 = 61, so lEndPos is 140 + 61 = 201 and
                    // IsDigital starts at 203, leaving the ten-byte step used above.
                    siColId=15,
                    szName="Description",
                    siType=1,
                    lPrec=60,
                    lBegPos=140,
                    lEndPos=201,
                    lMaxLen=61
                    }
                },
                {
                    new stHdrOO4Ocol()
                    {
                    // Last column: lEndPos 211 plus the two-byte gap gives the lRecSize of 213.
                    siColId=16,
                    szName="IsDigital",
                    siType=2,
                    lPrec=5,
                    lBegPos=203,
                    lEndPos=211,
                    lMaxLen=8
                    }
                }
            };


            // Index entries are in name order, and siFldsInKey equals the length of each
            // siColIdxId array.
            var lin = new System.Collections.Generic.List<stHdrOO4Oindex>();
			// Keyed on Patient (siColId 4); its name sorts before PRIMARY, so the primary index is
			// not first in this list.
			lin.Add(new stHdrOO4Oindex(){szTableName="PTXRAHIS",siIdxId=1,szName="PTXRAHIS_PATIENTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {4}});
			// The only primary, unique index, on column 1. It sits at zero-based position 1,
			// matching its siIdxId 2 minus one.
			lin.Add(new stHdrOO4Oindex(){szTableName="PTXRAHIS",siIdxId=2,szName="PTXRAHIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {1}});
			lin.Add(new stHdrOO4Oindex(){szTableName="PTXRAHIS",siIdxId=3,szName="PTXRAHIS_PTXRAYKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new Int16[] {3}});

            PTXRAHIS_idx = lin;

            // siPrimaryIdx = 1 is the list position of PTXRAHIS_PRIMARY, so reordering the index
            // list means changing it. siNumCol 16 and siNumIdx 3 are literals that must track the
            // list counts.
            PTXRAHIS_tab = new stHdrOO4Otbl()
            {
                szTableName="PTXRAHIS",
                siNumCol=16,
                lRecSize=213,
                lBufSize=290,
                pColumn=PTXRAHIS_col,
                siNumIdx=3,
                siPrimaryIdx=1,
                pIndex=PTXRAHIS_idx
            };
		}
    }
}
