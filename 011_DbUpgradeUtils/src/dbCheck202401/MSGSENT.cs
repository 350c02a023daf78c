/*
 * Builds a fixed, in-memory description of the MSGSENT table. It has seven column entries with
 * their byte positions inside a record, three index entries that refer to columns by siColId, and
 * a header that points at both lists. The constructor fills everything in, so GetTableDefn only
 * hands back the header it built. The header's counts, sizes and primary-index position are
 * literals, not computed values, so they must be edited together with the lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MSGSENT
    {
        public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
        public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
        public stHdrOO4Otbl MSGSENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MSGSENT_tab;
        }

        public MSGSENT()
        {
            // Each column begins two bytes after the previous lEndPos, and lEndPos is lBegPos plus
            // lMaxLen; for example, UGroup starts at 18+2=20 and ends at 20+7=27.
            MSGSENT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){siColId=1,szName="Message",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=2,szName="User",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="UGroup",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=4,szName="Status",siType=2,lPrec=5,lBegPos=29,lEndPos=37,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="UMsgFld",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=6,szName="RecType",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=7,szName="EMailStatus",siType=2,lPrec=5,lBegPos=59,lEndPos=67,lMaxLen=8},
            };
            List<stHdrOO4Oindex> idxs = new List<stHdrOO4Oindex>();
            // siColIdxId lists siColId values, so this key is Message, User and UGroup, in that
            // order.
            idxs.Add(new stHdrOO4Oindex(){szTableName="MSGSENT",siIdxId=1,szName="MSGSENT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=3,
                lKeyLen=29,siColIdxId=new short[]{1,2,3}});
            idxs.Add(new stHdrOO4Oindex(){szTableName="MSGSENT",siIdxId=2,szName="MSGSENT_USER",siPrimary=0,siUnique=0,siFldsInKey=1,
                lKeyLen=10,siColIdxId=new short[]{2}});
            idxs.Add(new stHdrOO4Oindex(){szTableName="MSGSENT",siIdxId=3,szName="MSGSENT_USERSTATUSMSGKEY",siPrimary=0,siUnique=0,siFldsInKey=3,
                lKeyLen=30,siColIdxId=new short[]{2,4,1}});
            MSGSENT_idx = idxs;
            MSGSENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MSGSENT",
                siNumCol = 7,
                lRecSize = 69,
                lBufSize = 98,
                pColumn = MSGSENT_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = MSGSENT_idx
            };
        }
    }
}
