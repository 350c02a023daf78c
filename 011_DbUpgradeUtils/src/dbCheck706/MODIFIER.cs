/*
 * Describes the MODIFIER table as two siType 96 columns and one primary index on Code, built in
 * the constructor. The header keeps references to both lists, and GetTableDefn returns that
 * header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class MODIFIER
    {
        public List<stHdrOO4Ocol> MODIFIER_col { get; set; } = null;
        public List<stHdrOO4Oindex> MODIFIER_idx { get; set; } = null;
        public stHdrOO4Otbl MODIFIER_tab { get; set; } = null;

        public stHdrOO4Otbl GetTableDefn()
        {
            return MODIFIER_tab;
        }

        public MODIFIER()
        {
            MODIFIER_col = new List<stHdrOO4Ocol>();
            // Code has lPrec 2, which gives lMaxLen 3 and a slot from 0 to 3, so Description
            // starts at 3 + 2 = 5.
            MODIFIER_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)1,
                    szName = (String)"Code",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 0,
                    lEndPos = 3,
                    lMaxLen = 3
                }
            );
            MODIFIER_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)2,
                    szName = (String)"Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 5,
                    lEndPos = 36,
                    lMaxLen = 31
                }
            );

            MODIFIER_idx = new List<stHdrOO4Oindex>();
            // The key is Code alone, so lKeyLen is 3 + 2 = 5.
            MODIFIER_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MODIFIER",
                    siIdxId = 1,
                    szName = "MODIFIER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 5,
                    siColIdxId = new short[] { 1 }
                }
            );

            // lRecSize 38 is (3+2) + (31+2). siPrimaryIdx 0 is the position of the only index.
            MODIFIER_tab = new stHdrOO4Otbl()
            {
                szTableName = "MODIFIER",
                siNumCol = 2,
                lRecSize = 38,
                lBufSize = 42,
                pColumn = MODIFIER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MODIFIER_idx
            };


        }
    }
}
