/*
 * Defines the CTBLFILE table as constant metadata: six columns mixing siType 2 and siType 1
 * fields, a single-column unique primary index, and a header built over those lists. The
 * constructor does all the work, and GetTableDefn just returns the header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CTBLFILE
    {
        public List<stHdrOO4Ocol> CTBLFILE_col { get; set; }
        public List<stHdrOO4Oindex> CTBLFILE_idx { get; set; }
        public stHdrOO4Otbl CTBLFILE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CTBLFILE_tab;
        }

        public CTBLFILE()
        {
            // The siType 1 columns have lMaxLen one above lPrec (30 gives 31, 10 gives 11), while
            // the siType 2 columns use 8 regardless of lPrec.
            CTBLFILE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="CTblFile",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="SchemaName",siType=1,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
                new stHdrOO4Ocol{siColId=3,szName="FileType",siType=2,lPrec=5,lBegPos=43,lEndPos=51,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="DisplayName",siType=1,lPrec=30,lBegPos=53,lEndPos=84,lMaxLen=31},
                new stHdrOO4Ocol{siColId=5,szName="DisplayPrefix",siType=1,lPrec=10,lBegPos=86,lEndPos=97,lMaxLen=11},
                new stHdrOO4Ocol{siColId=6,szName="Inactive",siType=2,lPrec=5,lBegPos=99,lEndPos=107,lMaxLen=8},
            };

            CTBLFILE_idx = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values, not list positions: { 1 } is CTblFile, giving
            // lKeyLen 8+2 = 10.
            CTBLFILE_idx.Add(new stHdrOO4Oindex { szTableName = "CTBLFILE", siIdxId = 1, szName = "CTBLFILE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 109 is Inactive's lEndPos 107 plus two.
            CTBLFILE_tab = new
            stHdrOO4Otbl
            {
                szTableName = "CTBLFILE",
                siNumCol = (short)CTBLFILE_col.Count,
                lRecSize = 109,
                lBufSize = 122,
                pColumn = CTBLFILE_col,
                siNumIdx = (short)CTBLFILE_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CTBLFILE_idx
            };
        }
    }

}
