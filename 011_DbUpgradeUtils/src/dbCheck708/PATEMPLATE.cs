/*
 * Describes the PATEMPLATE table: six columns, four of them 484-byte fields of type 112, five
 * index entries of which only the first has key columns, and a header referencing both lists that
 * GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{

    public class PATEMPLATE
    {
        public List<stHdrOO4Ocol> PATEMPLATE_col { get; set; }

        public List<stHdrOO4Oindex> PATEMPLATE_idx { get; set; }

        public stHdrOO4Otbl PATEMPLATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATEMPLATE_tab;
        }


        public PATEMPLATE()
        {
            // Positions keep the two-byte gap between columns, so PATEMPLATEHTML ends at 494 and
            // PATEMPLATECSS starts at 496, while PATEMPLATENAME's lMaxLen 257 is its lPrec 256
            // plus one.
            PATEMPLATE_col = new List<stHdrOO4Ocol>()
                        {
                            new stHdrOO4Ocol(){siColId=1,szName="PATEMPLATEID",siType=2,lPrec=0,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=2,szName="PATEMPLATEHTML",siType=112,lPrec=1,lBegPos=10L,lEndPos=494L,lMaxLen=484L},
                            new stHdrOO4Ocol(){siColId=3,szName="PATEMPLATECSS",siType=112,lPrec=1,lBegPos=496L,lEndPos=980L,lMaxLen=484L},
                            new stHdrOO4Ocol(){siColId=4,szName="PATEMPLATEJS",siType=112,lPrec=1,lBegPos=982L,lEndPos=1466L,lMaxLen=484L},
                            new stHdrOO4Ocol(){siColId=5,szName="PATEMPLATENAME",siType=1,lPrec=256,lBegPos=1468L,lEndPos=1725L,lMaxLen=257L},
                            new stHdrOO4Ocol(){siColId=6,szName="PATEMPLATELOGICCSS",siType=112,lPrec=1,lBegPos=1727L,lEndPos=2211L,lMaxLen=484L},
                        };

            // Only PATEMPLATE_PRIMARY has a key: column 1, length 8 plus 2, giving lKeyLen 10. The
            // other four entries are unique with zero key fields and an empty siColIdxId, and the
            // digits ending their names match the siColId of the type-112 columns 2, 3, 4 and 6.
            PATEMPLATE_idx = new List<stHdrOO4Oindex>
						{new stHdrOO4Oindex(){szTableName="PATEMPLATE",siIdxId=1,szName="PATEMPLATE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{1}},
						 new stHdrOO4Oindex(){szTableName="PATEMPLATE",siIdxId=2,szName="SYS_IL0000035168C00002$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0L,siColIdxId=new short[]{}},
						 new stHdrOO4Oindex(){szTableName="PATEMPLATE",siIdxId=3,szName="SYS_IL0000035168C00003$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0L,siColIdxId=new short[]{}},
						 new stHdrOO4Oindex(){szTableName="PATEMPLATE",siIdxId=4,szName="SYS_IL0000035168C00004$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0L,siColIdxId=new short[]{}},
						 new stHdrOO4Oindex(){szTableName="PATEMPLATE",siIdxId=5,szName="SYS_IL0000035168C00006$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0L,siColIdxId=new short[]{}},
						};


            // lRecSize 2213 is the last end position 2211 plus two, and siNumIdx counts all five
            // entries, the keyless ones included.
            PATEMPLATE_tab = new stHdrOO4Otbl()
            {
                szTableName = "PATEMPLATE",
                siNumCol = 6,
                lRecSize = 2213L,
                lBufSize = 2230L,
                pColumn = PATEMPLATE_col,
                siNumIdx = 5,
                siPrimaryIdx = 0,
                pIndex = PATEMPLATE_idx
            };
        }
    }
}
