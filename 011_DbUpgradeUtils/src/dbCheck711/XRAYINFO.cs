/*
 * Builds a fixed, in-memory description of the XRAYINFO table. It holds fourteen columns with
 * their start, end and width in a record, one primary unique index on the first column, and a
 * table header that ties both lists together with record and buffer sizes. The constructor fills
 * the column list, then the index list, and only then the header, because the header stores
 * references to the two lists already built. GetTableDefn returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck711
{
    public class XRAYINFO
    {
        /// <summary>
        /// Column definitions in record order. The header's pColumn refers to this same list, so
        /// editing its entries shows through GetTableDefn, but assigning a new list here leaves the
        /// header on the old one.
        /// </summary>
        public List<stHdrOO4Ocol> XRAYINFO_col { get; set; }
        public List<stHdrOO4Oindex> XRAYINFO_idx { get; set; }
        public stHdrOO4Otbl XRAYINFO_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return XRAYINFO_tab;
        }
        public XRAYINFO()
        {
            // Each column starts two positions after the previous one ends, e.g. 0 to 8, then 10
            // to 18. Every TYPE_AUTOSEQ column here is 8 wide, and character columns take lPrec+1:
            // PA runs 70 to 91 (70+21). Resizing one column shifts every later lBegPos and
            // lEndPos, and these are all written by hand.
            XRAYINFO_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId=1,szName="XRayInfo",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=2,szName="PtPrev",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=3,szName="Patient",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=4,szName="BWRMolar",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=5,szName="BWRPremolar",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=6,szName="BWLMolar",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=7,szName="BWLPremolar",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=5,lBegPos=60,lEndPos=68,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=8,szName="PA",siType=(short)eOiType.TYPE_CHAR,
                    lPrec=20,lBegPos=70,lEndPos=91,lMaxLen=21,

                },
                new stHdrOO4Ocol()
                {
                    siColId=9,szName="Panoramic",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=5,lBegPos=93,lEndPos=101,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=10,szName="Cephalometric",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=5,lBegPos=103,lEndPos=111,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=11,szName="FMX",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=5,lBegPos=113,lEndPos=121,lMaxLen=8,

                },
                new stHdrOO4Ocol()
                {
                    siColId=12,szName="Other",siType=(short)eOiType.TYPE_CHAR,
                    lPrec=20,lBegPos=123,lEndPos=144,lMaxLen=21,

                },
                new stHdrOO4Ocol()
                {
                    siColId=13,szName="Note",siType=(short)eOiType.TYPE_CHAR,
                    lPrec=4000,lBegPos=146,lEndPos=4147,lMaxLen=4001,

                },
                new stHdrOO4Ocol()
                {
                    siColId=14,szName="Taken",siType=(short)eOiType.TYPE_AUTOSEQ,
                    lPrec=5,lBegPos=4149,lEndPos=4157,lMaxLen=8,

                }
            };
            // The key covers column 1 only, and lKeyLen 10 matches the 10-position stride between
            // column starts.
            XRAYINFO_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                 { szTableName = "XRAYINFO",
                     siIdxId = 1,
                     szName = "XRAYINFO_PRIMARY",
                     siPrimary = 1,
                     siUnique = 1,
                     siFldsInKey =  1,
                     lKeyLen =  10,
                     siColIdxId = new short[] { 1}

                 }
            };

            // siNumCol 14 and siNumIdx 1 restate the list counts by hand. lRecSize 4159 is the
            // last lEndPos, 4157, plus 2, so adding or resizing a column means updating these
            // values too. siPrimaryIdx 0 matches the zero-based position of the only entry in
            // pIndex.
            XRAYINFO_tab = new stHdrOO4Otbl()
            { szTableName = "XRAYINFO",
                siNumCol = 14,
                lRecSize = 4159,
                lBufSize = 4218,
                pColumn = XRAYINFO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = XRAYINFO_idx
            };
        }
    }
}
