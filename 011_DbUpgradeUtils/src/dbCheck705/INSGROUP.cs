/*
 * Describes the two-column INSGROUP table, in which both ParentCompany and Company form the
 * primary key. The constructor builds the columns, then the index, then the header that refers to
 * them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class INSGROUP
    {
        public List<stHdrOO4Ocol> INSGROUP_col { get; set; }
        public List<stHdrOO4Oindex> INSGROUP_idx { get; set; }
        public stHdrOO4Otbl INSGROUP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSGROUP_tab;
        }

        public INSGROUP()
        {
            INSGROUP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="ParentCompany", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 }, 
                new stHdrOO4Ocol{siColId=2, szName="Company", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7 } 
            };

            // Both columns are key fields, so lKeyLen 18 equals the full record: Company ends at
            // 16, plus the two-byte gap.
            INSGROUP_idx = new List<stHdrOO4Oindex>();
            { // index 1
                INSGROUP_idx.Add(
                    new stHdrOO4Oindex
                    {
                        szTableName = "INSGROUP"
                        ,siIdxId = 1
                        ,szName="INSGROUP_PRIMARY"
                        ,siPrimary=1
                        ,siUnique=1
                        ,siFldsInKey=2
                        ,lKeyLen=18
                        ,siColIdxId = new short[] { 1, 2 }
                    }
                );
            }

            // lRecSize 18 matches the key length because no column lies outside the key.
            INSGROUP_tab = new stHdrOO4Otbl { szTableName="INSGROUP", siNumCol=2, lRecSize=18, lBufSize=22, pColumn=INSGROUP_col, siNumIdx=1, siPrimaryIdx=0, pIndex=INSGROUP_idx };
        }
    }
}
