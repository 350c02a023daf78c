/*
 * Describes the table whose szTableName is "MLOG$_PTLETTER", as seven columns, one index and a
 * header built in the constructor. The class name has a double underscore where the table name has
 * "$_", so lookups by table name must use the string in szTableName. The header holds the same
 * list objects as the col and idx properties, and GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class MLOG__PTLETTER
    {
        public List<stHdrOO4Ocol> MLOG__PTLETTER_col { get; set; } = null;
        public List<stHdrOO4Oindex> MLOG__PTLETTER_idx { get; set; } = null;
        public stHdrOO4Otbl MLOG__PTLETTER_tab { get; set; } = null;

        /// <summary>
        /// Returns the header set in the constructor, and every call gets the same object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MLOG__PTLETTER_tab;
        }

        public MLOG__PTLETTER()
        {
            MLOG__PTLETTER_col = new List<stHdrOO4Ocol>();
            MLOG__PTLETTER_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)1,
                    szName = (String)"PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
            );
            // M_ROW$$ has siType 1 and lPrec 255, so lMaxLen is 256 and the slot runs 10 to 266.
            MLOG__PTLETTER_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)2,
                    szName = (String)"M_ROW$$",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256
                }
            );
            MLOG__PTLETTER_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)3,
                    szName = (String)"SNAPTIME$$",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 268,
                    lEndPos = 276,
                    lMaxLen = 8
                }
            );
            // DMLTYPE$$ and OLD_NEW$$ each have lPrec 1 and lMaxLen 2, so each takes a 4-position
            // slot, for example 278 to 282 before the next begins.
            MLOG__PTLETTER_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)4,
                    szName = (String)"DMLTYPE$$",
                    siType = 1,
                    lPrec = 1,
                    lBegPos = 278,
                    lEndPos = 280,
                    lMaxLen = 2
                }
            );
            MLOG__PTLETTER_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)5,
                    szName = (String)"OLD_NEW$$",
                    siType = 1,
                    lPrec = 1,
                    lBegPos = 282,
                    lEndPos = 284,
                    lMaxLen = 2
                }
            );
            // CHANGE_VECTOR$$ is the only siType 0 column here. Its lPrec of 255 gives lMaxLen
            // 256, from 286 to 542.
            MLOG__PTLETTER_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)6,
                    szName = (String)"CHANGE_VECTOR$$",
                    siType = 0,
                    lPrec = 255,
                    lBegPos = 286,
                    lEndPos = 542,
                    lMaxLen = 256
                }
            );
            // XID$$ has lPrec 0 but still takes the 8-long slot of the other siType 2 columns.
            MLOG__PTLETTER_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)7,
                    szName = (String)"XID$$",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 544,
                    lEndPos = 552,
                    lMaxLen = 8
                }
            );

            MLOG__PTLETTER_idx = new List<stHdrOO4Oindex>();
            // The index's szTableName uses the same "MLOG$_PTLETTER" string as the header. It keys
            // on column 7, XID$$, so lKeyLen is 8 + 2 = 10.
            MLOG__PTLETTER_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MLOG$_PTLETTER",
                    siIdxId = 1,
                    szName = "I_MLOG$_PTLETTER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 7 }
                }
            );

            // No index here has siPrimary set, and siPrimaryIdx 0 is the position of the single
            // entry. lRecSize 554 is XID$$'s lEndPos of 552 plus 2.
            MLOG__PTLETTER_tab = new stHdrOO4Otbl()
            {
                szTableName = "MLOG$_PTLETTER",
                siNumCol = 7,
                lRecSize = 554,
                lBufSize = 570,
                pColumn = MLOG__PTLETTER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MLOG__PTLETTER_idx
            };


        }
    }
}
