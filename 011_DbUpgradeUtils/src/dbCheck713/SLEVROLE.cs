/*
 * Lays out the SLEVROLE table as data: three 8-byte columns, a primary index over the first two, a
 * second index on the second column alone, and a header referring to both lists. The constructor
 * fills the lists before the header because the header's initializer stores their references.
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SLEVROLE
    {
        public List<stHdrOO4Ocol> SLEVROLE_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLE_idx { get; set; }
        /// <summary>
        /// siPrimaryIdx 0 works because SLEVROLE_PRIMARY is the first index added. lRecSize 30 is
        /// Audit's lEndPos 28 plus 2, and lBufSize 42 is 12 more. Replacing SLEVROLE_col or
        /// SLEVROLE_idx after construction does not reach pColumn or pIndex.
        /// </summary>
        public stHdrOO4Otbl SLEVROLE_tab { get; set; }

        /// <summary>
        /// Returns SLEVROLE_tab as currently set, by default the constructor's header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVROLE_tab;
        }

        //------------------------------------------------------
        //  construcotr for the default table structure
        //------------------------------------------------------
        public SLEVROLE()
        {
            //======================================================
            // COLUMNS
            //======================================================
            SLEVROLE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Every column is type 2 and takes 8 bytes; lPrec 10 does not change the
                    // width. With two-byte gaps the spans are 0–8, 10–18 and 20–28.
                    siColId = 1,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "SRole",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            };
            //======================================================
            // INDICES
            //======================================================
            SLEVROLE_idx = new List<stHdrOO4Oindex>();
            // The unique primary key is SLevel plus SRole: (8 + 2) + (8 + 2) = 20. Reordering the
            // index list would require siPrimaryIdx in the header to change with it.
            SLEVROLE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SLEVROLE",
                siIdxId = 1,
                szName = "SLEVROLE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new Int16[] { 1, 2 }
            });
            // This non-unique index keys on SRole alone (siColId 2), so lKeyLen = 8 + 2 = 10.
            SLEVROLE_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SLEVROLE",
                siIdxId = 2,
                szName = "SLEVROLE_SROLEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 2 }
            });

            //======================================================
            // TABLE
            //======================================================
            SLEVROLE_tab = new stHdrOO4Otbl()
            {
                szTableName = "SLEVROLE",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = SLEVROLE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = SLEVROLE_idx
            };
        }

    }
}
