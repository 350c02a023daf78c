/*
 * Describes the PTEKG table from literals: seven column records and two index records, combined in
 * the constructor into the table record that GetTableDefn returns. The lists are assigned before
 * the table record so it is given them filled.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTEKG
    {
        #region SCMA Creation
        public List<stHdrOO4Ocol> PTEKG_col { get; set; }

        public List<stHdrOO4Oindex> PTEKG_idx { get; set; }

        public stHdrOO4Otbl PTEKG_tab { get; set; }
        #endregion

        /// <summary>
        /// Returns PTEKG_tab as currently set, including any value assigned after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEKG_tab;
        }
        public PTEKG()
        {
            #region SCMA Assignment

            // Columns keep the two-byte gap between one lEndPos and the next lBegPos; VitMon is 7
            // bytes, 60 to 67, where the record's columns end.
            PTEKG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // PtEKG is siColId 1, the single key column of the primary index.
                    siColId = 1,
                    szName = "PtEKG",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Appointment",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "StartTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Length",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "VitMon",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 60,
                    lEndPos = 67,
                    lMaxLen = 7
                }
            };

            PTEKG_idx = new List<stHdrOO4Oindex>();

            // Index with siPrimary and siUnique 0 on Appointment and StartTime (siColId 2 and 3);
            // two fields give lKeyLen 20.
            PTEKG_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEKG",
                siIdxId = 1,
                szName = "PTEKG_APPTSTARTTIMEKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });

            // Unique primary index on PtEKG alone, lKeyLen 10; as the second list entry it is what
            // siPrimaryIdx 1 refers to.
            PTEKG_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTEKG",
                siIdxId = 2,
                szName = "PTEKG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 69 is VitMon's lEndPos 67 plus 2; siNumCol 7 and siNumIdx 2 equal the list
            // counts.
            PTEKG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTEKG",
                siNumCol = 7,
                lRecSize = 69,
                lBufSize = 102,
                pColumn = PTEKG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTEKG_idx,

            };

            #endregion
        }

    }
}
