/*
 * Defines the IDEALIT table in the constructor. It has two columns, both with siType 96, which
 * together form its only index, the primary key. A table entry links the lists and is returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class IDEALIT
    {
        public List<stHdrOO4Ocol> IDEALIT_col { get; set; }
        public List<stHdrOO4Oindex> IDEALIT_idx { get; set; }
        public stHdrOO4Otbl IDEALIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALIT_tab;
        }

        public IDEALIT()
        {
            // IdealTmp is 7 long (lPrec 6 plus 1), so ApptCode begins at 7 + 2 = 9 and ends at 25.
            IDEALIT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId= 1,szName= "IdealTmp",siType= 96,lPrec= 6,lBegPos= 0,lEndPos= 7,lMaxLen= 7},
                new stHdrOO4Ocol{siColId= 2,szName="ApptCode",siType= 96,lPrec= 15,lBegPos= 9,lEndPos= 25,lMaxLen= 16},
            };

            List<stHdrOO4Oindex> tempIDEALIT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 27 adds 9 and 18, each column's length plus 2. It equals lRecSize because
            // the key spans every column.
            tempIDEALIT_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "IDEALIT",
                siIdxId = 1,
                szName = "IDEALIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 27,
                siColIdxId = new short[] { 1, 2 },
            });
            IDEALIT_idx = tempIDEALIT_idx;

            // lBufSize 30 is a literal, not worked out from the column figures here.
            IDEALIT_tab = new stHdrOO4Otbl()
            {
                szTableName = "IDEALIT",
                siNumCol = 2,
                lRecSize = 27,
                lBufSize = 30,
                pColumn = IDEALIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEALIT_idx,
            };
        }
    }
}
