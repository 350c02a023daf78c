/*
 * Describes the IUSERPWH table: five columns, one primary index on the first column, and a table
 * descriptor built from both in the constructor, which GetTableDefn then returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class IUSERPWH
    {
        public List<stHdrOO4Ocol> IUSERPWH_col { get; set; }
        public List<stHdrOO4Oindex> IUSERPWH_idx { get; set; }
        public stHdrOO4Otbl IUSERPWH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSERPWH_tab;
        }

        public IUSERPWH()
        {

            // Password, siType 1 with lPrec 255, takes lPrec + 1 = 256 bytes from 20 to 276; the
            // 2-byte gap then puts PasswordSetDate at 278.
            IUSERPWH_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol
        {
        siColId=1,
        szName="iUserPwhId",
        siType=2,
        lPrec=10,
        lBegPos=0,
        lEndPos=8,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=2,
        szName="iUser",
        siType=2,
        lPrec=10,
        lBegPos=10,
        lEndPos=18,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=3,
        szName="Password",
        siType=1,
        lPrec=255,
        lBegPos=20,
        lEndPos=276,
        lMaxLen=256,
        },
        new stHdrOO4Ocol
        {
        siColId=4,
        szName="PasswordSetDate",
        siType=12,
        lPrec=1,
        lBegPos=278,
        lEndPos=286,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=5,
        szName="Type",
        siType=2,
        lPrec=5,
        lBegPos=288,
        lEndPos=296,
        lMaxLen=8,
        },
    };

            List<stHdrOO4Oindex> linner1 = new List<stHdrOO4Oindex>();
            // The only index keys on siColId 1, iUserPwhId, so lKeyLen is its lMaxLen 8 plus 2; as
            // the sole entry it is position 0, matching siPrimaryIdx.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "IUSERPWH",
                siIdxId = 1,
                szName = "IUSERPWH_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });
            IUSERPWH_idx = linner1;

            // lRecSize 298 is Type's lEndPos 296 plus 2, and siNumCol 5 must match the column list
            // count if columns change.
            IUSERPWH_tab = new stHdrOO4Otbl()
            {
                szTableName = "IUSERPWH",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = IUSERPWH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IUSERPWH_idx,
            };
        }//end construct
    }//end class
}
