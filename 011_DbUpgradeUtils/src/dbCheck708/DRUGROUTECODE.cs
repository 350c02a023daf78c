/*
 * Describes the DRUGROUTECODE table layout as data. The constructor fills five column entries, one
 * primary index and a table record that points at both lists, and GetTableDefn hands that record
 * out.
 */
#region using
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
#endregion

namespace DbUpgradeUtils.dbCheck708
{
    public class DRUGROUTECODE
    {
        public List<stHdrOO4Ocol> DRUGROUTECODE_col { get; set; }

        public List<stHdrOO4Oindex> DRUGROUTECODE_idx { get; set; }

        public stHdrOO4Otbl DRUGROUTECODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DRUGROUTECODE_tab; }

        public DRUGROUTECODE()
        {
            // Each column's lBegPos is the previous lEndPos plus 2, and lMaxLen is lEndPos minus
            // lBegPos. For these type 1 columns lMaxLen is lPrec plus 1, so 250 gives 251 and the
            // span 0..251 is followed by a start at 253.
            DRUGROUTECODE_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{ siColId=1,szName="RxNorm",siType=1,lPrec=250,lBegPos=0,lEndPos=251,lMaxLen=251}           ,
new stHdrOO4Ocol{ siColId=2,szName="Code",siType=1,lPrec=250,lBegPos=253,lEndPos=504,lMaxLen=251}           ,
new stHdrOO4Ocol{ siColId=3,szName="DisplayName",siType=1,lPrec=250,lBegPos=506,lEndPos=757,lMaxLen=251}           ,
new stHdrOO4Ocol{ siColId=4,szName="SystemCode",siType=1,lPrec=250,lBegPos=759,lEndPos=1010,lMaxLen=251}           ,
new stHdrOO4Ocol{ siColId=5,szName="CodeSystemName",siType=1,lPrec=250,lBegPos=1012,lEndPos=1263,lMaxLen=251}           
            };

            DRUGROUTECODE_idx = new List<stHdrOO4Oindex>();
// lKeyLen 253 is the key column's lMaxLen of 251 plus 2.
DRUGROUTECODE_idx.Add(new stHdrOO4Oindex{ szTableName="DRUGROUTECODE",siIdxId=1,szName="DRUGROUTECODE_PK_CT",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=253,siColIdxId = new short[]{1} });

            DRUGROUTECODE_tab = new stHdrOO4Otbl { szTableName="DRUGROUTECODE", siNumCol = 5, lRecSize=1265,lBufSize=1278,pColumn= DRUGROUTECODE_col
            ,siNumIdx=1, siPrimaryIdx = 0, pIndex = DRUGROUTECODE_idx
            };

        }
    }
}
