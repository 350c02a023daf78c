/*
 * Builds the PATEMPLATE table description: six column descriptors, five index descriptors and a
 * table descriptor that ties them together. Only the first index has key columns; the other four
 * name no columns and have a key length of zero. As in the other table classes here, the
 * constructor does all the work and GetTableDefn returns that one instance.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PATEMPLATE
    { 
        public List<stHdrOO4Ocol> PATEMPLATE_col { get; set; }
        public List< stHdrOO4Oindex> PATEMPLATE_idx { get; set; }
        public stHdrOO4Otbl PATEMPLATE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return PATEMPLATE_tab;
        }

        public PATEMPLATE()
        {
            // Four columns use siType 112 with lPrec 1 and a fixed lMaxLen of 484, which makes
            // this record far wider than the other tables here. PATEMPLATENAME is siType 1 and
            // follows the lPrec-plus-one rule, so 256 gives 257. The two-position gap between
            // columns holds throughout, for example 494 + 2 = 496.
            PATEMPLATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="PATEMPLATEID",siType=2,lPrec=0,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="PATEMPLATEHTML",siType=112,lPrec=1,lBegPos=10,lEndPos=494,lMaxLen=484},
                new stHdrOO4Ocol{siColId=3,szName="PATEMPLATECSS",siType=112,lPrec=1,lBegPos=496,lEndPos=980,lMaxLen=484},
                new stHdrOO4Ocol{siColId=4,szName="PATEMPLATEJS",siType=112,lPrec=1,lBegPos=982,lEndPos=1466,lMaxLen=484},
                new stHdrOO4Ocol{siColId=5,szName="PATEMPLATENAME",siType=1,lPrec=256,lBegPos=1468,lEndPos=1725,lMaxLen=257},
                new stHdrOO4Ocol{siColId=6,szName="PATEMPLATELOGICCSS",siType=112,lPrec=1,lBegPos=1727,lEndPos=2211,lMaxLen=484}
            };
            List<stHdrOO4Oindex> lstOindex = new List<stHdrOO4Oindex>();
            // This is the only keyed index, on PATEMPLATEID. Its lKeyLen is that column's lMaxLen
            // of 8 plus two, giving 10.
            lstOindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PATEMPLATE",
                    siIdxId = 1,
                    szName = "PATEMPLATE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[1] { 1 }
                });
          
            // The suffixes of these four index names line up with the siColId values of the siType
            // 112 columns (2, 3, 4 and 6). Each entry is unique but not primary, with siFldsInKey
            // 0 and an empty siColIdxId, so any code walking key columns finds none. In every
            // entry, siFldsInKey equals the array length.
            lstOindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PATEMPLATE",
                    siIdxId = 2,
                    szName = "SYS_IL0000035168C00002$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[0]
                });
          
            lstOindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PATEMPLATE",
                    siIdxId = 3,
                    szName = "SYS_IL0000035168C00003$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[0]
                });
          
            lstOindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PATEMPLATE",
                    siIdxId = 4,
                    szName = "SYS_IL0000035168C00004$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[0]
                });
          
            lstOindex.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PATEMPLATE",
                    siIdxId = 5,
                    szName = "SYS_IL0000035168C00006$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[0]
                });
          
            PATEMPLATE_idx = lstOindex;


            // lRecSize is 2211 + 2 = 2213: the end of PATEMPLATELOGICCSS plus the usual gap.
            // siNumIdx counts all five entries, including the four keyless ones. siPrimaryIdx 0
            // points at PATEMPLATE_PRIMARY, the first entry in pIndex.
            PATEMPLATE_tab = new stHdrOO4Otbl
            {
                szTableName = "PATEMPLATE",
                siNumCol = 6,
                lRecSize = 2213,
                lBufSize = 2230,
                pColumn = PATEMPLATE_col,
                siNumIdx = 5,
                siPrimaryIdx = 0,
                pIndex = PATEMPLATE_idx
            };
        } // end of public PATEMPLATE()
    }
}
