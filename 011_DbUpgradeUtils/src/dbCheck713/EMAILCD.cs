/*
 * Builds the in-memory definition of the EMAILCD table: nine columns with types and record byte
 * spans, one primary index over the first column, and a header tying them together that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class EMAILCD
    {
        public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
        public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
        public stHdrOO4Otbl EMAILCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.EMAILCD_tab);
        }

        public EMAILCD() 
        {
            // Columns of siType 96 and 1 take lPrec plus one bytes, so EMailCd's lPrec 6 gives 7,
            // while siType 2 takes 8 whatever lPrec says; BODY, siType 113, has lMaxLen 484 with
            // lPrec 1.
            EMAILCD_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{ siColId=1, szName="EMailCd", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=9, lEndPos=60, lMaxLen=51 },
                new stHdrOO4Ocol{ siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=4, szName="Priority", siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=5, szName="Subject", siType=1, lPrec=100, lBegPos=82, lEndPos=183, lMaxLen=101 },
                new stHdrOO4Ocol{ siColId=6, szName="FileName", siType=1, lPrec=255, lBegPos=185, lEndPos=441, lMaxLen=256 },
                new stHdrOO4Ocol{ siColId=7, szName="BODY", siType=113, lPrec=1, lBegPos=443, lEndPos=927, lMaxLen=484 },
                new stHdrOO4Ocol{ siColId=8, szName="AddNoteCode", siType=96, lPrec=6, lBegPos=929, lEndPos=936, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=9, szName="TemplateType", siType=2, lPrec=5, lBegPos=938, lEndPos=946, lMaxLen=8 }
            };

            // lKeyLen 9 is EMailCd's lMaxLen 7 plus two, the same two-byte gap that separates
            // columns in the record.
            var idxCol = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName="EMAILCD", siIdxId=1, szName="EMAILCD_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[]{1} }
            };
            EMAILCD_idx = idxCol;

            // siNumCol and siNumIdx duplicate the list counts, so adding a column or index means
            // updating them and lRecSize, here TemplateType's lEndPos 946 plus two.
            EMAILCD_tab = new stHdrOO4Otbl
            {
                szTableName="EMAILCD",
                siNumCol=9,
                lRecSize=948,
                lBufSize=978,
                pColumn=EMAILCD_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=EMAILCD_idx
            };
        }
    } 
}
