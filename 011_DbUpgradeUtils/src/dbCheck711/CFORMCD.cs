/*
 * Supplies the CFORMCD table's schema as literal metadata: eighteen column descriptors, one unique
 * primary index on FormCode, and a header linking both lists, which GetTableDefn returns. The
 * header is built last because it keeps references to the two lists. Its counts and record size
 * are literals that need updating by hand whenever a column is added or resized.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    //     //File: CFORMCD
    public class CFORMCD
    {
        /// <summary>
        /// Column descriptors. siColId is 1-based and equals list position plus one, which is how
        /// the index's siColIdxId values map onto this list.
        /// </summary>
        public List<stHdrOO4Ocol> CFORMCD_col { get; set; }

        /// <summary>
        /// Index descriptors, referenced by the header's pIndex. The header's siNumIdx of 1 repeats
        /// this list's count.
        /// </summary>
        public List<stHdrOO4Oindex> CFORMCD_idx { get; set; }

        /// <summary>
        /// Header assigned once in the constructor. The public setter can replace it, and
        /// GetTableDefn returns whichever header is current.
        /// </summary>
        public stHdrOO4Otbl CFORMCD_tab { get; set; }

        /// <summary>
        /// Accessor that returns the stored header without rebuilding or checking it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CFORMCD_tab;
        }

        /// <summary>
        /// Set up table definitions
        /// </summary>
        public CFORMCD()
        {
            # region table definition CFORMCD
            // 18 columns
            CFORMCD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // For the siType 96 columns, lMaxLen is lPrec plus 1 (6 gives 7, 30 gives 31),
                    // while every siType 2 column takes 8. Each column starts 2 after the previous
                    // lEndPos, so from FormType on the starts step by 10 (42, 52 ... 192).
                    siColId=1, siType=96,
                    lPrec=6,  lBegPos=0,  lEndPos=7,  lMaxLen=7,
                    szName="FormCode"
                },
                new stHdrOO4Ocol
                {
                    siColId=2, siType=96,
                    lPrec=30,  lBegPos=9,  lEndPos=40,  lMaxLen=31,
                    szName="Description"
                },
                new stHdrOO4Ocol
                {
                    siColId=3, siType=2,
                    lPrec=5,  lBegPos=42,  lEndPos=50,  lMaxLen=8,
                    szName="FormType"
                },
                new stHdrOO4Ocol
                {
                    siColId=4, siType=2,
                    lPrec=5,  lBegPos=52,  lEndPos=60,  lMaxLen=8,
                    szName="LaserDrawn"
                },
                new stHdrOO4Ocol
                {
                    siColId=5, siType=2,
                    lPrec=5,  lBegPos=62,  lEndPos=70,  lMaxLen=8,
                    szName="MultiPage"
                },
                new stHdrOO4Ocol
                {
                    siColId=6, siType=2,
                    lPrec=10,  lBegPos=72,  lEndPos=80,  lMaxLen=8,
                    szName="CFormCdId"
                },
                new stHdrOO4Ocol
                {
                    siColId=7, siType=2,
                    lPrec=5,  lBegPos=82,  lEndPos=90,  lMaxLen=8,
                    szName="UseDigitalSig"
                },
                new stHdrOO4Ocol
                {
                    siColId=8, siType=2,
                    lPrec=5,  lBegPos=92,  lEndPos=100,  lMaxLen=8,
                    szName="PrintPtSigDate"
                },
                new stHdrOO4Ocol
                {
                    siColId=9, siType=2,
                    lPrec=5,  lBegPos=102,  lEndPos=110,  lMaxLen=8,
                    szName="BlockPtSig"
                },
                new stHdrOO4Ocol
                {
                    siColId=10, siType=2,
                    lPrec=5,  lBegPos=112,  lEndPos=120,  lMaxLen=8,
                    szName="UseApprovalFaculty"
                },
                new stHdrOO4Ocol
                {
                    siColId=11, siType=2,
                    lPrec=5,  lBegPos=122,  lEndPos=130,  lMaxLen=8,
                    szName="MarkMissingTeeth"
                },
                new stHdrOO4Ocol
                {
                    siColId=12, siType=2,
                    lPrec=5,  lBegPos=132,  lEndPos=140,  lMaxLen=8,
                    szName="PaidAssign"
                },
                new stHdrOO4Ocol
                {
                    siColId=13, siType=2,
                    lPrec=5,  lBegPos=142,  lEndPos=150,  lMaxLen=8,
                    szName="PaidNonAssign"
                },
                new stHdrOO4Ocol
                {
                    siColId=14, siType=2,
                    lPrec=5,  lBegPos=152,  lEndPos=160,  lMaxLen=8,
                    szName="UseNPI"
                },
                new stHdrOO4Ocol
                {
                    siColId=15, siType=2,
                    lPrec=5,  lBegPos=162,  lEndPos=170,  lMaxLen=8,
                    szName="UseTreatDrToBill"
                },
                new stHdrOO4Ocol
                {
                    siColId=16, siType=2,
                    lPrec=5,  lBegPos=172,  lEndPos=180,  lMaxLen=8,
                    szName="Punctuation"
                },
                new stHdrOO4Ocol
                {
                    siColId=17, siType=2,
                    lPrec=5,  lBegPos=182,  lEndPos=190,  lMaxLen=8,
                    szName="PrintClaimNo"
                },
                new stHdrOO4Ocol
                {
                    siColId=18, siType=2,
                    lPrec=5,  lBegPos=192,  lEndPos=200,  lMaxLen=8,
                    szName="DefaultOrtho"
                }
            };
            // 1 accompanying indexes
            CFORMCD_idx = new List<stHdrOO4Oindex>
            {
                //index 1
                new stHdrOO4Oindex
                {
                    // The primary key is FormCode alone: its lMaxLen of 7 plus 2 gives lKeyLen 9.
                    szTableName="CFORMCD", siIdxId=1,
                    szName="CFORMCD_PRIMARY", siPrimary=1, siUnique=1,
                    siFldsInKey=1, lKeyLen=9,
                    // using column index in column table take the 1 - its index in column table is 0
                    siColIdxId = new short[1] { 1 }
                }
            };

            // lRecSize is DefaultOrtho's lEndPos plus 2 (200 + 2 = 202). lBufSize 298 is its own
            // literal and is not computed here. siNumCol 18 has to track the column list's length.
            CFORMCD_tab = new stHdrOO4Otbl
            {
                szTableName = "CFORMCD",
                siNumCol = 18,
                lRecSize = 202,
                lBufSize = 298,
                pColumn = CFORMCD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, //move to index where siPrimary=1
                pIndex = CFORMCD_idx
            };

            #endregion
        }
    }
}
