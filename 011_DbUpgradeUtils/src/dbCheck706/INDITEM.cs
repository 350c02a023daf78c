/*
 * Describes the INDITEM table as data: ten column descriptors, two index descriptors and a table
 * descriptor that refers to both lists. GetTableDefn returns that table descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class INDITEM
    {
        public List<stHdrOO4Ocol> INDITEM_col { get; set; }
        public List<stHdrOO4Oindex> INDITEM_idx { get; set; }
        public stHdrOO4Otbl INDITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDITEM_tab;

        }
        public INDITEM()
        {
            // For siType 1 and 96 columns lMaxLen is lPrec plus one, so Tooltip goes from 30 to 31
            // and DisplayText from 3 to 4. siType 2 columns take 8 bytes whatever their lPrec.
            // IMAGE spans 484 bytes, from 53 to 537.
            INDITEM_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol{siColId=1,szName="Indicat",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=2,szName="Value",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=3,szName="Tooltip",siType=1,lPrec=30,lBegPos=20,lEndPos=51,lMaxLen=31 },
            new stHdrOO4Ocol{siColId=4,szName="IMAGE",siType=113,lPrec=1,lBegPos=53,lEndPos=537,lMaxLen=484 },
            new stHdrOO4Ocol{siColId=5,szName="DisplayText",siType=96,lPrec=3,lBegPos=539,lEndPos=543,lMaxLen=4 },
            new stHdrOO4Ocol{siColId=6,szName="TextColor",siType=2,lPrec=10,lBegPos=545,lEndPos=553,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=7,szName="BackgroundColor",siType=2,lPrec=10,lBegPos=555,lEndPos=563,lMaxLen=8 },            
            new stHdrOO4Ocol{siColId=8,szName="InterventionText",siType=1,lPrec=4000,lBegPos=565,lEndPos=4566,lMaxLen=4001 },
            new stHdrOO4Ocol{siColId=9,szName="IntSeverity",siType=2,lPrec=5,lBegPos=4568,lEndPos=4576,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=10,szName="IntDegree",siType=2,lPrec=5,lBegPos=4578,lEndPos=4586,lMaxLen=8 }
            };
            List<stHdrOO4Oindex> tIdx = new List<stHdrOO4Oindex>();
            // The key is Indicat then Value. lKeyLen 20 is ten per key field, not the sum of
            // lPrec, since Value's lPrec is 5.
            tIdx.Add(new stHdrOO4Oindex { szTableName = "INDITEM", siIdxId = 1, szName = "INDITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            // This index lists no key columns, with zero fields, zero key length and an empty
            // siColIdxId, so a loop over its key columns runs zero times.
            tIdx.Add(new stHdrOO4Oindex { szTableName = "INDITEM", siIdxId = 2, szName = "SYS_IL0000035202C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            INDITEM_idx = tIdx;
            // lRecSize 4588 is IntDegree's lEndPos, 4586, plus two, and siNumIdx 2 matches the two
            // entries added to tIdx.
            INDITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "INDITEM",
                siNumCol = 10,
                lRecSize = 4588,
                lBufSize = 4618,
                pColumn = INDITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = INDITEM_idx
            };
        }
    }
}
