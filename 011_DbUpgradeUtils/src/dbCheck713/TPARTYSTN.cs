/*
 * Describes the TPARTYSTN table: two 8-byte columns at offsets 0 and 10, one unique primary index
 * that spans both, and a header tying them together. GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class TPARTYSTN
    {
        public List<dbCheckShared.stHdrOO4Ocol> TPARTYSTN_col { get; set; }

        public List<dbCheckShared.stHdrOO4Oindex> TPARTYSTN_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl TPARTYSTN_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TPARTYSTN_tab;
        }

        /// <summary>
        /// The key length of 20 is two 10-byte slots, each an 8-byte column plus the 2-byte gap
        /// between columns. lRecSize is 20 for the same reason: Station ends at 18, plus 2.
        /// </summary>
        public TPARTYSTN()
        {
            // Populating .siColId  .siType  .lPrec .lBegPos .lEndPos  .lMaxLen
            TPARTYSTN_col = new List<dbCheckShared.stHdrOO4Ocol>{new dbCheckShared.stHdrOO4Ocol
                {siColId=1	,szName="TPartyDef"	,siType=2	,lPrec=10	,lBegPos=0	,lEndPos=(0 + (2 * 4))	,lMaxLen=(8)},

            new dbCheckShared.stHdrOO4Ocol{siColId=2	,szName="Station"	,siType=2	,lPrec=10	,lBegPos=10	,lEndPos=(10 + (2 * 4))	,lMaxLen=(8)}};

            // populating position .siIdxId  .siPrimary  .siUnique  .siFldsInKey .lKeyLen  .piColIdxId[]
            TPARTYSTN_idx = new List<dbCheckShared.stHdrOO4Oindex>{new dbCheckShared.stHdrOO4Oindex
                {szTableName="TPARTYSTN"	,siIdxId=1	,szName="TPARTYSTN_PRIMARY"	,siPrimary=1	,siUnique=1	,siFldsInKey=2	,lKeyLen=20	,siColIdxId=new short[]{1, 2}}};

            // siPrimaryIdx 0 points at the only entry in TPARTYSTN_idx.
            TPARTYSTN_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TPARTYSTN",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = TPARTYSTN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TPARTYSTN_idx
            };
        }
    }
}
