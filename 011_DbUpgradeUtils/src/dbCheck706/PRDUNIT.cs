/*
 * Describes the PRDUNIT table layout as data. The constructor fills a four-column list and a
 * one-index list, then wraps both in a table descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PRDUNIT
    {
        public List<stHdrOO4Ocol> PRDUNIT_col { get; set; }
        public List<stHdrOO4Oindex> PRDUNIT_idx { get; set; }
        public stHdrOO4Otbl PRDUNIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRDUNIT_tab;
        }

        public PRDUNIT()
        {
            // Each column starts two bytes after the previous one ends, and lMaxLen is lEndPos
            // minus lBegPos; for example, Description spans 10 to 21, giving 11.
            PRDUNIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId=1, szName="PrdUnit", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=2, szName="Description", siType=1, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11 },
                new stHdrOO4Ocol() { siColId=3, szName="IsDividable", siType=2, lPrec=5, lBegPos=23, lEndPos=31, lMaxLen=8 },
                new stHdrOO4Ocol() { siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=33, lEndPos=41, lMaxLen=8 }
            };

            PRDUNIT_idx = new List<stHdrOO4Oindex>();
            PRDUNIT_idx.Add(new stHdrOO4Oindex() { szTableName="PRDUNIT", siIdxId=1, szName="PRDUNIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} });

            // Built last so that pColumn and pIndex receive the filled lists rather than null;
            // lRecSize 43 is the last lEndPos, 41, plus 2.
            PRDUNIT_tab = new stHdrOO4Otbl()
            {
                szTableName="PRDUNIT", siNumCol=4, lRecSize=43, lBufSize=58,
                pColumn=PRDUNIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=PRDUNIT_idx
            };
        }
    }
}
