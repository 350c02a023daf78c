using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Layout of the BMI-for-age reference table: five 8-byte numeric columns laid out 10 bytes
    /// apart, from 0 to 48.
    /// </summary>
    public class Z_MU_BMIAGE
    {

        /// <summary>
        /// Z_MU_BMIAGE column definition
        /// </summary>
        public List<stHdrOO4Ocol> Z_MU_BMIAGE_col { get; set; }
        /// <summary>
        /// Z_MU_BMIAGE index definition
        /// </summary>
        public List<stHdrOO4Oindex> Z_MU_BMIAGE_idx { get; set; }
        /// <summary>
        /// Z_MU_BMIAGE table definition
        /// </summary>
        public stHdrOO4Otbl Z_MU_BMIAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return Z_MU_BMIAGE_tab;
        }

        /// <summary>
        /// The column list must be assigned before the table definition, which takes it by
        /// reference as pColumn.
        /// </summary>
        public Z_MU_BMIAGE()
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

            Z_MU_BMIAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,   szName = "Sex",         siType = 2,   lPrec = 1,    lBegPos = 0,     lEndPos = 8,   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,   szName = "AgeInMonths", siType = 2,   lPrec = 4,    lBegPos = 10,    lEndPos = 18,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3,   szName = "LValue",      siType = 2,   lPrec = 12,   lBegPos = 20,    lEndPos = 28,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4,   szName = "MValue",      siType = 2,   lPrec = 12,   lBegPos = 30,    lEndPos = 38,  lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5,   szName = "SValue",      siType = 2,   lPrec = 12,   lBegPos = 40,    lEndPos = 48,  lMaxLen = 8 },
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
            Z_MU_BMIAGE_idx = new List<stHdrOO4Oindex>();
            // Composite primary key on Sex and AgeInMonths (column IDs 1 and 2), so each sex and
            // age pair may appear only once. lKeyLen 20 is two 10-byte numeric key slots, 2 × 10.
            Z_MU_BMIAGE_idx.Add(new stHdrOO4Oindex { szTableName = "Z_MU_BMIAGE", siIdxId = 1, szName = "Z_MU_BMIAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
                );

            // lRecSize is SValue's lEndPos 48 plus 2, which gives 50. lBufSize 74 is 24 bytes
            // larger than lRecSize; this gap differs from the other tables, so it cannot be
            // derived from lRecSize alone.
            Z_MU_BMIAGE_tab = new stHdrOO4Otbl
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

                szTableName = "Z_MU_BMIAGE",
                siNumCol = 5,
                lRecSize = 48 + 2,
                lBufSize = 74,
                pColumn = Z_MU_BMIAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, //the first one in Z_MU_BMIAGE_idx, if there are more indexes and the second is primary, specify =1
                pIndex = Z_MU_BMIAGE_idx
            };
        }
    }
}
