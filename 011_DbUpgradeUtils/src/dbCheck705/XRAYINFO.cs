using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Holds the layout of the XRAYINFO table as fixed byte offsets within one record. Each
    /// column's lBegPos must equal the previous column's lEndPos plus 2, so inserting or widening a
    /// column means shifting every later offset and the record size.
    /// </summary>
    public class XRAYINFO
    {

        /// <summary>
        /// XRAYINFO column definition
        /// </summary>
        public List<stHdrOO4Ocol> XRAYINFO_col { get; set; }
        /// <summary>
        /// XRAYINFO index definition
        /// </summary>
        public List<stHdrOO4Oindex> XRAYINFO_idx { get; set; }
        /// <summary>
        /// XRAYINFO table definition
        /// </summary>
        public stHdrOO4Otbl XRAYINFO_tab { get; set; }

        /// <summary>
        /// Returns the table definition built by the constructor, never a fresh copy, so changes
        /// made by a caller are visible to every later caller.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return XRAYINFO_tab;
        }

        /// <summary>
        /// Builds the column, index and table definitions in that order, because the table
        /// definition takes the column and index lists by reference.
        /// </summary>
        public XRAYINFO()
        {

            /*For OrthoOrdinary: each column is populated with the following:
				(1) 4-byte column ID. siColId
				(2) 32-byte column name. szName
				(3) 1-byte column type. siType
				(4) 2-byte padded with 1 byte spare
				(5) 4-byte column precision. lPrec
				(6) 4-byte column curr pos. lBegPos
				(7) 4-byte column next pos. lEndPos
				(8) 4-byte column to next. lMaxLen*/

            XRAYINFO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,   szName = "XRayInfo",   siType = 2,   lPrec = 10,  lBegPos = 0,     lEndPos = 8,   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,   szName = "PtPrev",     siType = 2,   lPrec = 10,  lBegPos = 10,    lEndPos = 18,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3,   szName = "Patient",    siType = 2,   lPrec = 10,  lBegPos = 20,    lEndPos = 28,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4,   szName = "BWRMolar",      siType = 2,   lPrec = 5,   lBegPos = 30,    lEndPos = 38,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5,   szName = "BWRPremolar",   siType = 2,   lPrec = 5,   lBegPos = 40,    lEndPos = 48,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6,   szName = "BWLMolar",   siType = 2,   lPrec = 5,   lBegPos = 50,    lEndPos = 58,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7,   szName = "BWLPremolar",   siType = 2,   lPrec = 5,   lBegPos = 60,    lEndPos = 68,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8,   szName = "PA",    siType = 1,   lPrec = 20,   lBegPos = 70,    lEndPos = 91,  lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 9,   szName = "Panoramic",    siType = 2,   lPrec = 5,   lBegPos = 93,    lEndPos = 101,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10,   szName = "Cephalometric",    siType = 2,   lPrec = 5,   lBegPos = 103,    lEndPos = 111,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11,   szName = "FMX",    siType = 2,   lPrec = 5,   lBegPos = 113,    lEndPos = 121,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12,   szName = "Other",    siType = 1,   lPrec = 20,   lBegPos = 123,    lEndPos = 144,  lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 13,   szName = "Note",    siType = 1,   lPrec = 4000,   lBegPos = 146,    lEndPos = 4147,  lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 14,   szName = "Taken",    siType = 2,   lPrec = 5,   lBegPos = 4149,    lEndPos = 4157,  lMaxLen = 8 },
            };

            /*For OrthoOrdinary: a 28-byte index struct.
				(1) 32-byte table name where the index belongs.
				(2) 4-byte unsigned ID number.
				(3) 64-byte index name.  For keys, always \0.
				(4) 2-byte short: integer boolean; 1st bit true for primary key.
				(5) 2-byte short: integer boolean; 1st bit true for unique key.
				(6) 2-byte short: the number of columns in this index.
				(7) 2-byte pad.
				(8) 4-byte index record length where the size of the record equals 
				(size of field' type) + 8 + Null Indicator. e.g. Num(4)+8+1, 20bytes for text+8+1.
				(9) Linear array of siFldsInKey of 2-byte shorts, holding the column IDs.*/
            XRAYINFO_idx = new List<stHdrOO4Oindex>();
            // Single-column primary key on XRayInfo (column ID 1). lKeyLen 10 is the 8-byte
            // numeric field plus two extra bytes, the same stride the numeric columns take in the
            // record.
            XRAYINFO_idx.Add(new stHdrOO4Oindex { szTableName = "XRAYINFO", siIdxId = 1, szName = "XRAYINFO_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                );

            // lRecSize is the last column's lEndPos (4157 for Taken) plus 2, so it must be updated
            // whenever the final column moves. lBufSize 4218 is 61 bytes larger than lRecSize
            // 4159; keep that gap if the record size changes.
            XRAYINFO_tab = new stHdrOO4Otbl
            {
                /*For OrthoOrdinary: a 48-byte table structure.
                (1) 32-byte table name.
                (2) 4-byte number of columns in table.
                (3) 4-byte tRecord size.
                (4) 4-byte tRecord size - original record size(padded) - without 8 begin ID + 8 end ID + 1 RSP Indicator + 1 Deletion Indicator, used to write records back from data buffers.
                (5) 4-byte pointer to first column in table.
                (6) 2-byte short: number of indexes on a table.
                (7) 2-byte shrot: the array index of the primary index on the table.
                (8) 4-byte pointer to the first index. 2-byte pad.*/

                szTableName = "XRAYINFO",
                siNumCol = 14,
                lRecSize = 4157 + 2,
                lBufSize = 4218,
                pColumn = XRAYINFO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, //the first one in XRAYINFO_idx, if there are more indexes and the second is primary, specify =1
                pIndex = XRAYINFO_idx
            };
        }
    }
}
