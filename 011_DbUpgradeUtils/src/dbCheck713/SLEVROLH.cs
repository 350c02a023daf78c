/*
 * Holds a hard-coded definition of the SLEVROLH table: four 8-byte columns, a primary index on the
 * first, two non-unique single-column indexes and a header linking them. The constructor builds
 * the column and index lists first, because the header's initializer takes their references.
 * GetTableDefn returns the header. All three indexes have the same lKeyLen because each covers one
 * 8-byte column.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SLEVROLH
    {
        public List<stHdrOO4Ocol> SLEVROLH_col { get; set; }
        public List<stHdrOO4Oindex> SLEVROLH_idx { get; set; }
        /// <summary>
        /// siNumCol 4 and siNumIdx 3 match the list counts. siPrimaryIdx 0 points at
        /// SLEVROLH_PRIMARY, which is added first. lRecSize 40 is Audit's lEndPos 38 plus 2, and
        /// lBufSize 58 is 18 more. The header keeps the lists assigned here, even if SLEVROLH_col
        /// or SLEVROLH_idx are later given new ones.
        /// </summary>
        public stHdrOO4Otbl SLEVROLH_tab { get; set; }

        /// <summary>
        /// Returns SLEVROLH_tab as it stands, which is the constructor's header unless it has been
        /// replaced.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SLEVROLH_tab;
        }

        //------------------------------------------------------
        //  construcotr for the default table structure
        //------------------------------------------------------
        public SLEVROLH()
        {
            //======================================================
            // COLUMNS
            //======================================================
            SLEVROLH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // All four columns are type 2 and take 8 bytes each, laid out with two-byte
                    // gaps at 0–8, 10–18, 20–28 and 30–38. SLevel and SRole sit at siColId 2 and 3
                    // here, so the indexes below refer to those ids.
                    siColId = 1,
                    szName = "SLevRolH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "SRole",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            //======================================================
            // INDICES
            //======================================================
            SLEVROLH_idx = new List<stHdrOO4Oindex>();
            // The unique primary key is the first column alone: 8 + 2 = 10.
            SLEVROLH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SLEVROLH",
                siIdxId = 1,
                szName = "SLEVROLH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 1 }
            });
            // This non-unique index on SLevel uses siColId 2; ids count from 1, not list positions
            // from 0.
            SLEVROLH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SLEVROLH",
                siIdxId = 2,
                szName = "SLEVROLH_SLEVELKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 2 }
            });
            // This non-unique index covers SRole (siColId 3), again 8 + 2 = 10. siFldsInKey 1
            // matches the single entry in siColIdxId.
            SLEVROLH_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "SLEVROLH",
                siIdxId = 3,
                szName = "SLEVROLH_SROLEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new Int16[] { 3 }
            });

            //======================================================
            // TABLE
            //======================================================
            SLEVROLH_tab = new stHdrOO4Otbl()
            {
                szTableName = "SLEVROLH",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = SLEVROLH_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = SLEVROLH_idx
            };
        }

    }
}
