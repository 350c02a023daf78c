/*
 * Describes a table named IPTFORM with eight columns and four indexes: three single-column lookups
 * and a primary key on the first column. Everything comes from literals and is exposed through
 * GetTableDefn as one table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheck706;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class IPTFORM
    {
        public List<stHdrOO4Ocol> IPTFORM_col { get; set; }
        public List<stHdrOO4Oindex> IPTFORM_idx { get; set; }
        public stHdrOO4Otbl IPTFORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return IPTFORM_tab; }
        public IPTFORM()
        {
            // Every slot except FormCode is 8 wide. FormCode, type 96 with lPrec 6, is 7 wide,
            // which shifts the later starts: PForm begins at 29, two past FormCode's end of 27.
            IPTFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="iPtForm", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol{siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol{siColId=3, szName="FormCode", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7},
                new stHdrOO4Ocol{siColId=4, szName="PForm", siType=2, lPrec=10, lBegPos=29, lEndPos=37, lMaxLen=8},
                new stHdrOO4Ocol{siColId=5, szName="iUser", siType=2, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8},
                new stHdrOO4Ocol{siColId=6, szName="Access", siType=2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8},
                new stHdrOO4Ocol{siColId=7, szName="Order", siType=2, lPrec=10, lBegPos=59, lEndPos=67, lMaxLen=8},
                new stHdrOO4Ocol{siColId=8, szName="RequiresAttention", siType=2, lPrec=5, lBegPos=69, lEndPos=77, lMaxLen=8}
            };

            // Each key here is a single column, so lKeyLen is that column's lMaxLen plus 2.
            // FORMCODE gets 7 + 2 = 9, and the others get 8 + 2 = 10. siColIdxId holds siColId
            // values, so 3 means FormCode and 5 means iUser.
            IPTFORM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName="IPTFORM", siIdxId=1, szName="IPTFORM_FORMCODE",
                    siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=9,
                    siColIdxId=new short[]{3}
                },
                new stHdrOO4Oindex
                {
                    szTableName="IPTFORM", siIdxId=2, szName="IPTFORM_IUSER",
                    siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,
                    siColIdxId=new short[]{5}
                },
                new stHdrOO4Oindex
                {
                    szTableName="IPTFORM", siIdxId=3, szName="IPTFORM_PATIENT",
                    siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10,
                    siColIdxId=new short[]{2}
                },
                new stHdrOO4Oindex
                {
                    szTableName="IPTFORM", siIdxId=4, szName="IPTFORM_PRIMARY",
                    siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                    siColIdxId=new short[]{1}
                }
            };

            // The primary key is the last of four entries, so siPrimaryIdx is 3 rather than its
            // siIdxId of 4. siNumCol and siNumIdx match the list counts, 8 and 4. lRecSize 79 is
            // RequiresAttention's end, 77, plus 2.
            IPTFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "IPTFORM",
                siNumCol = 8,
                lRecSize = 79,
                lBufSize = 114,
                pColumn = IPTFORM_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = IPTFORM_idx
            };

        }
    }
}
