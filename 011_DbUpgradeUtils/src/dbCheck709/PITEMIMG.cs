/*
 * Builds the in-memory layout of the PITEMIMG table: four columns, including a 484-byte IMAGE
 * column, and a single primary index on PItemImg. GetTableDefn returns the header assembled in the
 * constructor.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PITEMIMG
    {
        public List<stHdrOO4Ocol> PITEMIMG_col { get; set; }
        public List<stHdrOO4Oindex> PITEMIMG_idx { get; set; }
        public stHdrOO4Otbl PITEMIMG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PITEMIMG_tab; }

        public PITEMIMG()
        {
            // IMAGE spans 10 to 10+484=494 even though its lPrec is 1. FileExt has lMaxLen 33,
            // which is lPrec 32 plus one.
            PITEMIMG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId=1,szName="PItemImg",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol {siColId=2,szName="IMAGE",siType=113,lPrec=1,lBegPos=10,lEndPos=494,lMaxLen=484},
                new stHdrOO4Ocol {siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=496,lEndPos=504,lMaxLen=8},
                new stHdrOO4Ocol {siColId=4,szName="FileExt",siType=1,lPrec=32,lBegPos=506,lEndPos=539,lMaxLen=33},
            };

            var idxs = new List<stHdrOO4Oindex>();
            idxs.Add(new stHdrOO4Oindex { szTableName="PITEMIMG", siIdxId=1, szName="PITEMIMG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1 } });
            PITEMIMG_idx = idxs;

            // lRecSize is the last lEndPos plus two: 539+2=541. siPrimaryIdx 0 points to the only
            // index entry.
            PITEMIMG_tab = new stHdrOO4Otbl { szTableName="PITEMIMG", siNumCol=4, lRecSize=541, lBufSize=550, pColumn=PITEMIMG_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PITEMIMG_idx };
        }
    }
}
