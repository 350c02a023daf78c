using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Expected layout of the MRYEAR table. Its primary key is composite: User plus Year.
    /// </summary>
    public class MRYEAR
    {
        public List<stHdrOO4Ocol> MRYEAR_col { get; set; } = null;
        public List<stHdrOO4Oindex> MRYEAR_idx { get; set; } = null;
        public stHdrOO4Otbl MRYEAR_tab { get; set; } = null;

        public stHdrOO4Otbl GetTableDefn()
        {
            return MRYEAR_tab;
        }

        /// <summary>
        /// Column 9 is siType 113 and takes 484 bytes, the same size as the type 112 columns in the
        /// other tables.
        /// </summary>
        public MRYEAR()
        {
            MRYEAR_col = new List<stHdrOO4Ocol>();
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)1,
                    szName = (String)"User",
                    siType = (short)2,
                    lPrec = (Int64)10,
                    lBegPos = (Int64)0,
                    lEndPos = (Int64)8,
                    lMaxLen = (Int64)8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)2,
                    szName = (String)"Year",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)10,
                    lEndPos = (Int64)18,
                    lMaxLen = (Int64)8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)3,
                    szName = (String)"DateFrom",
                    siType = (short)12,
                    lPrec = (Int64)1,
                    lBegPos = (Int64)20,
                    lEndPos = (Int64)28,
                    lMaxLen = (Int64)8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)4,
                    szName = (String)"DateTo",
                    siType = (short)12,
                    lPrec = (Int64)1,
                    lBegPos = (Int64)30,
                    lEndPos = (Int64)38,
                    lMaxLen = (Int64)8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)5,
                    szName = (String)"Status",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)40,
                    lEndPos = (Int64)48,
                    lMaxLen = (Int64)8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)6,
                    szName = (String)"MedicaidVolumeType",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)50,
                    lEndPos = (Int64)58,
                    lMaxLen = (Int64)8
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)7,
                    szName = (String)"Submitted",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)60,
                    lEndPos = (Int64)68,
                    lMaxLen = (Int64)8
                }
            );
            // Precision 100 gives 101 bytes, so PDFName ends at 70 + 101 = 171 and PDFSummary
            // starts at 173.
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)8,
                    szName = (String)"PDFName",
                    siType = (short)1,
                    lPrec = (Int64)100,
                    lBegPos = (Int64)70,
                    lEndPos = (Int64)171,
                    lMaxLen = (Int64)101
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)9,
                    szName = (String)"PDFSummary",
                    siType = (short)113,
                    lPrec = (Int64)1,
                    lBegPos = (Int64)173,
                    lEndPos = (Int64)657,
                    lMaxLen = (Int64)484
                }
            );
            MRYEAR_col.Add(
                new stHdrOO4Ocol()
                {
                    siColId = (UInt16)10,
                    szName = (String)"Stage",
                    siType = (short)2,
                    lPrec = (Int64)5,
                    lBegPos = (Int64)659,
                    lEndPos = (Int64)667,
                    lMaxLen = (Int64)8
                }
            );

            // The two-column primary key has length (8 + 2) + (8 + 2) = 20. It is the first list
            // entry, so siPrimaryIdx is 0.
            MRYEAR_idx = new List<stHdrOO4Oindex>();
            MRYEAR_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MRYEAR",
                    siIdxId = 1,
                    szName = "MRYEAR_PRIMARY",
                    siPrimary = (short)1,
                    siUnique = (short)1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            );
            // This entry has no key columns and a zero key length. It is the only such entry,
            // matching the single 484-byte column.
            MRYEAR_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "MRYEAR",
                    siIdxId = 2,
                    szName = "SYS_IL0000035214C00009$$",
                    siPrimary = (short)0,
                    siUnique = (short)1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            );

            // lRecSize is 667 + 2 = 669. siNumIdx is 2, counting the zero-column entry.
            MRYEAR_tab = new stHdrOO4Otbl()
            {
                szTableName = "MRYEAR",
                siNumCol = (short)10,
                lRecSize = 669,
                lBufSize = 714,
                pColumn = MRYEAR_col,
                siNumIdx = 2,
                siPrimaryIdx = (short)0,
                pIndex = MRYEAR_idx
            };


        }
    }
}
