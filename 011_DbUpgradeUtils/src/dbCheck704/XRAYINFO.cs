/*
 * Builds, in the constructor, a fixed description of the XRAYINFO table: fourteen column entries,
 * one unique primary index on the first column, and a table header that links both lists.
 * GetTableDefn returns that header, so all three properties are set once an instance exists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
 
namespace DbUpgradeUtils.dbCheck704
{
    public class XRAYINFO
    {
        public List<stHdrOO4Ocol> XRAYINFO_col { get; set; }
        public List<stHdrOO4Oindex> XRAYINFO_idx { get; set; }
        public stHdrOO4Otbl XRAYINFO_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn ()
        {
            return XRAYINFO_tab;
        }
        public XRAYINFO ()
        {
            // Each column spans lMaxLen bytes from lBegPos, so lEndPos = lBegPos + lMaxLen, and
            // the next column starts two bytes later. Type 2 columns take 8 bytes; type 1 columns
            // take lPrec + 1. For example, PA: 20 + 1 = 21 bytes, from 70 to 91, so Other begins
            // at 93.
            XRAYINFO_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol ( ) { siColId = 1, szName = "XRayInfo", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 2, szName = "PtPrev", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 4, szName = "BWRMolar", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 5, szName = "BWRPremolar", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 6, szName = "BWLMolar", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 7, szName = "BWLPremolar", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 8, szName = "PA", siType = 1, lPrec = 20, lBegPos = 70, lEndPos = 91, lMaxLen = 21},
                 new stHdrOO4Ocol ( ) { siColId = 9, szName = "Panoramic", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 10, szName = "Cephalometric", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 11, szName = "FMX", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8},
                 new stHdrOO4Ocol ( ) { siColId = 12, szName = "Other", siType = 1, lPrec = 20, lBegPos = 123, lEndPos = 144, lMaxLen = 21},
                 new stHdrOO4Ocol ( ) { siColId = 13, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 146, lEndPos = 4147, lMaxLen = 4001},
                 new stHdrOO4Ocol ( ) { siColId = 14, szName = "Taken", siType = 2, lPrec = 5, lBegPos = 4149, lEndPos = 4157, lMaxLen = 8}
            };
            // siColIdxId lists siColId values, not list positions. lKeyLen 10 is the 8-byte key
            // column plus its 2-byte gap.
            XRAYINFO_idx = new List<stHdrOO4Oindex>( ) { new stHdrOO4Oindex ( ) { szTableName = "XRAYINFO", siIdxId = 1, szName = "XRAYINFO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short [ ] { 1 } } };
            // siNumCol and siNumIdx must match the list counts. lRecSize 4159 is the last lEndPos,
            // 4157, plus 2. siPrimaryIdx 0 is a position in pIndex, while siIdxId is 1. The header
            // keeps the lists built above, so assigning a new list to XRAYINFO_col later does not
            // change it.
            XRAYINFO_tab = new stHdrOO4Otbl ( ) { szTableName = "XRAYINFO", siNumCol = 14, lRecSize = 4159, lBufSize = 4218, pColumn = XRAYINFO_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = XRAYINFO_idx };
        }
    }   
}
