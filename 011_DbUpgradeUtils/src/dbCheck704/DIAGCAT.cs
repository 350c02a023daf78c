/*
 * Lays out the DIAGCAT table for the schema check with five columns, a non-unique index on Parent
 * and a unique primary index on DiagCat. The constructor builds the columns, then the indexes,
 * then the header that refers to both. GetTableDefn returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck704
{
    public class DIAGCAT
    {
        public List<dbCheckShared.stHdrOO4Ocol> DIAGCAT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DIAGCAT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DIAGCAT_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return DIAGCAT_tab; }

        public DIAGCAT()
        {
            DIAGCAT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId=1, szName="DiagCat", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                new dbCheckShared.stHdrOO4Ocol{ siColId=2, szName="Parent", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7},
                new dbCheckShared.stHdrOO4Ocol{ siColId=3, szName="Order", siType=2, lPrec=5, lBegPos=18, lEndPos=26, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=4, szName="Description", siType=1, lPrec=30, lBegPos=28, lEndPos=59, lMaxLen=31},
                new dbCheckShared.stHdrOO4Ocol{ siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=61, lEndPos=69, lMaxLen=8}
            };
            {
                // The inner braces limit the local index list to this block; after it, only the
                // DIAGCAT_idx property holds it.
                List<dbCheckShared.stHdrOO4Oindex> index = new List<dbCheckShared.stHdrOO4Oindex> { };
	            // Key length is Parent's lMaxLen plus two: 7 + 2 = 9.
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DIAGCAT", siIdxId=1, szName="DIAGCAT_PARENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=9, siColIdxId=new short []{2}});
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DIAGCAT", siIdxId=2, szName="DIAGCAT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short []{1}});
                DIAGCAT_idx = index;
            }
            // The primary index is the second list entry, so siPrimaryIdx is 1. lRecSize is
            // Inactive's lEndPos 69 plus two.
            DIAGCAT_tab = new dbCheckShared.stHdrOO4Otbl 
            {
                szTableName="DIAGCAT", siNumCol=5, lRecSize=71, lBufSize=82, pColumn=DIAGCAT_col, siNumIdx=2, siPrimaryIdx=1, pIndex=DIAGCAT_idx
            };
            
        }

    }

}
