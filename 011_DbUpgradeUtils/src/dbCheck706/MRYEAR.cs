/*
 * Describes the MRYEAR table as ten columns, two indexes and a header, all built in the
 * constructor. The header is created last and points at the same column and index list objects,
 * and GetTableDefn returns it. Each column occupies lMaxLen plus 2 positions laid end to end, so
 * the key length and record size follow from those slots.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class MRYEAR
    {
        /// <summary>
        /// The header's pColumn refers to this same list, so assigning a new list after
        /// construction leaves the header unchanged.
        /// </summary>
        public List<stHdrOO4Ocol> MRYEAR_col { get; set; } = null;
        public List<stHdrOO4Oindex> MRYEAR_idx { get; set; } = null;
        public stHdrOO4Otbl MRYEAR_tab { get; set; } = null;

        /// <summary>
        /// Returns the header built by the constructor, and every call gets the same object.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MRYEAR_tab;
        }

        public MRYEAR()
        {
            MRYEAR_col = new List<stHdrOO4Ocol>();
            // User and Year together form the primary key declared in the index list below.
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)1,
                    szName = (String)"User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)2,
                    szName = (String)"Year",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            );
            // DateFrom and DateTo have siType 12 and lPrec 1, and each takes an 8-long slot.
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)3,
                    szName = (String)"DateFrom",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)4,
                    szName = (String)"DateTo",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)5,
                    szName = (String)"Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)6,
                    szName = (String)"MedicaidVolumeType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)7,
                    szName = (String)"Submitted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                }
            );
            // PDFName has lPrec 100, which gives lMaxLen 101, from 70 to 171.
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)8,
                    szName = (String)"PDFName",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 70,
                    lEndPos = 171,
                    lMaxLen = 101
                }
            );
            // PDFSummary is siType 113 with lPrec 1 and a fixed lMaxLen of 484, spanning 173 to
            // 657.
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)9,
                    szName = (String)"PDFSummary",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 173,
                    lEndPos = 657,
                    lMaxLen = 484
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)10,
                    szName = (String)"Stage",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 659,
                    lEndPos = 667,
                    lMaxLen = 8
                }
            );

            MRYEAR_idx = new List<stHdrOO4Oindex>();
            // The key covers columns 1 and 2, User and Year, so lKeyLen is (8+2) + (8+2) = 20. The
            // index is marked both primary and unique.
            MRYEAR_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MRYEAR",
                    siIdxId = 1,
                    szName = "MRYEAR_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            );
            // Lists no key columns, so siFldsInKey and lKeyLen are 0.
            MRYEAR_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MRYEAR",
                    siIdxId = 2,
                    szName = "SYS_IL0000035214C00009$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            );

            // lRecSize 669 is Stage's lEndPos of 667 plus 2. siPrimaryIdx 0 is the position of
            // MRYEAR_PRIMARY, the first entry added. siNumCol 10 and siNumIdx 2 must be kept in
            // step with the lists by hand.
            MRYEAR_tab = new stHdrOO4Otbl()
            {
                szTableName = "MRYEAR",
                siNumCol = 10,
                lRecSize = 669,
                lBufSize = 714,
                pColumn = MRYEAR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = MRYEAR_idx
            };


        }
    }
}
