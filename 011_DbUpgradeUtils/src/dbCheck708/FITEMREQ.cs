/*
 * Describes a small three-column table and its two indexes as literal column, index and header
 * objects. The constructor builds them in that order so that the header can reference the finished
 * lists. GetTableDefn returns the header.
 */
namespace DbUpgradeUtils.dbCheck708
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class FITEMREQ
    {
        public List<stHdrOO4Ocol> FITEMREQ_col { get; set; }

        public List<stHdrOO4Oindex> FITEMREQ_idx { get; set; }

        public stHdrOO4Otbl FITEMREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FITEMREQ_tab;
        }

        public FITEMREQ()
        {
            this.FITEMREQ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="FItemReq",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="FItem",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="FStatus",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
            };
            List<stHdrOO4Oindex> l_idx;
            l_idx = new List<stHdrOO4Oindex>();
            // This composite index lists siColId 2 and then 3, FItem followed by FStatus.
            // siFldsInKey 2 matches the array length, and lKeyLen 19 covers both key columns. Keep
            // all three in step when editing.
            l_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="FITEMREQ",
                siIdxId=1,
                szName="FITEMREQ_FITEMFSTATUS",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=2,
                lKeyLen=19,
                siColIdxId=new short[] {2,3},
            });
            l_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="FITEMREQ",
                siIdxId=2,
                szName="FITEMREQ_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId=new short[] {1},
            });
            this.FITEMREQ_idx = l_idx;
            // lRecSize 29 is FStatus's end position, 27, plus 2. siPrimaryIdx 1 is the zero-based
            // position of FITEMREQ_PRIMARY in the list.
            this.FITEMREQ_tab = new stHdrOO4Otbl()
            {
                szTableName="FITEMREQ",
                siNumCol=3,
                lRecSize=29,
                lBufSize=38,
                pColumn=FITEMREQ_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=FITEMREQ_idx,
            };
        }
    }
}
