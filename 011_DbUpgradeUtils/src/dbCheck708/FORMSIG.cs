/*
 * Describes a seven-column table with a single primary index. The constructor builds the column
 * list, then the index list, then the header that references them, and GetTableDefn returns that
 * header. Callers receive the same lists that are stored in the public properties.
 */
namespace DbUpgradeUtils.dbCheck708
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class FORMSIG
    {
        public List<stHdrOO4Ocol> FORMSIG_col { get; set; }

        public List<stHdrOO4Oindex> FORMSIG_idx { get; set; }

        public stHdrOO4Otbl FORMSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FORMSIG_tab;
        }

        public FORMSIG()
        {
            // FormCode, with siType 96 and lPrec 6, takes 7 bytes from 10 to 17. That shifts FItem
            // to start at 19, unlike the tables where FItem begins at 10.
            this.FORMSIG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="FormSig",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="FormCode",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=3,szName="FItem",siType=2,lPrec=10,lBegPos=19,lEndPos=27,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4,szName="Order",siType=2,lPrec=5,lBegPos=29,lEndPos=37,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="Signee",siType=1,lPrec=30,lBegPos=39,lEndPos=70,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=6,szName="Required",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=7,szName="NameRequired",siType=2,lPrec=5,lBegPos=82,lEndPos=90,lMaxLen=8},
            };
            List<stHdrOO4Oindex> l_idx;
            l_idx = new List<stHdrOO4Oindex>();
            // This is the table's only index: unique, primary, and keyed on siColId 1, FormSig,
            // with length 10.
            l_idx.Add(new stHdrOO4Oindex()
            {
                szTableName="FORMSIG",
                siIdxId=1,
                szName="FORMSIG_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId=new short[] {1},
            });
            this.FORMSIG_idx = l_idx;
            // With one index, siNumIdx is 1 and siPrimaryIdx is 0. lRecSize 92 is NameRequired's
            // end, 90, plus 2.
            this.FORMSIG_tab = new stHdrOO4Otbl()
            {
                szTableName="FORMSIG",
                siNumCol=7,
                lRecSize=92,
                lBufSize=114,
                pColumn=FORMSIG_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex=FORMSIG_idx,
            };
        }
    }
}
