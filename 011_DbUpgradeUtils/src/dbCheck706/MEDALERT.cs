/*
 * Builds an in-memory description of the MEDALERT table in the constructor: eleven columns, five
 * indexes and a header record, so a new instance is ready for use and GetTableDefn only hands back
 * the header. The two lists are filled first and the header is built last, because its pColumn and
 * pIndex point at those same list objects rather than copies. Each column takes a fixed slot of
 * lMaxLen plus 2 positions, and the next column's lBegPos is the previous lEndPos plus 2. Index
 * key lengths and the record size are sums of those slots.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class MEDALERT
    {
        /// <summary>
        /// Column entries in siColId order. The header's pColumn refers to this same list, so
        /// assigning a new list here after construction leaves the header pointing at the old one.
        /// </summary>
        public List<stHdrOO4Ocol> MEDALERT_col { get; set; } = null;
        public List<stHdrOO4Oindex> MEDALERT_idx { get; set; } = null;
        /// <summary>
        /// Only the constructor sets this, so it is null only if a caller later assigns null
        /// through the setter.
        /// </summary>
        public stHdrOO4Otbl MEDALERT_tab { get; set; } = null;

        /// <summary>
        /// Returns the header object held in MEDALERT_tab, so every call gets the same object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MEDALERT_tab;
        }

        public MEDALERT()
        {
            MEDALERT_col = new List<stHdrOO4Ocol>();
            // In this table, siType 2 columns always get lMaxLen 8 whatever their lPrec (10 here,
            // 5 for AlertType). The siType 1 and 96 columns get lPrec plus 1, so Description's 255
            // becomes 256 and Code's 7 becomes 8.
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)1,
                    szName = (String)"MedAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
            );
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)2,
                    szName = (String)"AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            );
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)3,
                    szName = (String)"Type",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            );
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)4,
                    szName = (String)"Code",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            );
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)5,
                    szName = (String)"Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 40,
                    lEndPos = 296,
                    lMaxLen = 256
                }
            );
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)6,
                    szName = (String)"Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 298,
                    lEndPos = 306,
                    lMaxLen = 8
                }
            );
            // Note ends at 308 + 4001 = 4309, so Color starts at 4311. Changing this length means
            // shifting the lBegPos and lEndPos of every later column, and also lRecSize.
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)7,
                    szName = (String)"Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 308,
                    lEndPos = 4309,
                    lMaxLen = 4001
                }
            );
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)8,
                    szName = (String)"Color",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4311,
                    lEndPos = 4319,
                    lMaxLen = 8
                }
            );
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)9,
                    szName = (String)"eRxSyncAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4321,
                    lEndPos = 4329,
                    lMaxLen = 8
                }
            );
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)10,
                    szName = (String)"RcopiaID",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 4331,
                    lEndPos = 4364,
                    lMaxLen = 33
                }
            );
            MEDALERT_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)11,
                    szName = (String)"SNOCode",
                    siType = 96,
                    lPrec = 18,
                    lBegPos = 4366,
                    lEndPos = 4385,
                    lMaxLen = 19
                }
            );

            // siColIdxId holds siColId numbers. lKeyLen is the sum of lMaxLen + 2 over the key
            // columns, so CODEKEY on AlertType and Code is (8+2) + (8+2) = 20.
            MEDALERT_idx = new List<stHdrOO4Oindex>();
            MEDALERT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MEDALERT",
                    siIdxId = 1,
                    szName = "MEDALERT_CODEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 4 }
                }
            );
            MEDALERT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MEDALERT",
                    siIdxId = 2,
                    szName = "MEDALERT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            );
            // RcopiaID's 33-long slot makes this key (8+2) + (33+2) = 45.
            MEDALERT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MEDALERT",
                    siIdxId = 3,
                    szName = "MEDALERT_RCOPIAKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 45,
                    siColIdxId = new short[] { 2, 10 }
                }
            );
            // SNOCode has lMaxLen 19, so this key length is 19 + 2 = 21.
            MEDALERT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MEDALERT",
                    siIdxId = 4,
                    szName = "MEDALERT_SNOCODE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 21,
                    siColIdxId = new short[] { 11 }
                }
            );
            // Three 8-long columns give a key length of 3 × 10 = 30.
            MEDALERT_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MEDALERT",
                    siIdxId = 5,
                    szName = "MEDALERT_TYPEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 2, 3, 4 }
                }
            );

            // lRecSize 4387 is SNOCode's lEndPos of 4385 plus 2. siNumCol 11 and siNumIdx 5 are
            // typed in rather than taken from the lists, so adding a column or index means
            // updating them too. siPrimaryIdx 1 is the zero-based list position of
            // MEDALERT_PRIMARY, the second entry added, not its siIdxId of 2.
            MEDALERT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MEDALERT",
                siNumCol = 11,
                lRecSize = 4387,
                lBufSize = 4422,
                pColumn = MEDALERT_col,
                siNumIdx = 5,
                siPrimaryIdx = 1,
                pIndex = MEDALERT_idx
            };


        }
    }
}
