using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Layout of the z-score to percentile lookup table: two 8-byte numeric columns at offsets 0
    /// and 10.
    /// </summary>
    public class Z_MU_ZSCORECHART
    {

        /// <summary>
        /// Z_MU_ZSCORECHART column definition
        /// </summary>
        public List<stHdrOO4Ocol> Z_MU_ZSCORECHART_col { get; set; }
        /// <summary>
        /// Z_MU_ZSCORECHART index definition
        /// </summary>
        public List<stHdrOO4Oindex> Z_MU_ZSCORECHART_idx { get; set; }
        /// <summary>
        /// Z_MU_ZSCORECHART table definition
        /// </summary>
        public stHdrOO4Otbl Z_MU_ZSCORECHART_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return Z_MU_ZSCORECHART_tab;
        }

        /// <summary>
        /// siNumCol and siNumIdx are set by hand, so they must agree with the lengths of the column
        /// and index lists built here.
        /// </summary>
        public Z_MU_ZSCORECHART()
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

            Z_MU_ZSCORECHART_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1,   szName = "ZScore",         siType = 2,   lPrec = 3,    lBegPos = 0,     lEndPos = 8,   lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2,   szName = "Percentile", siType = 2,   lPrec = 5,    lBegPos = 10,    lEndPos = 18,  lMaxLen = 8 },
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
            Z_MU_ZSCORECHART_idx = new List<stHdrOO4Oindex>();
            // Primary key on ZScore alone, so each z-score maps to exactly one percentile. lKeyLen
            // 10 covers a single numeric key slot.
            Z_MU_ZSCORECHART_idx.Add(new stHdrOO4Oindex { szTableName = "Z_MU_ZSCORECHART", siIdxId = 1, szName = "Z_MU_ZSCORECHART_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                );

            // lRecSize is Percentile's lEndPos 18 plus 2, which gives 20. lBufSize 26 is 6 bytes
            // larger than lRecSize; siNumCol must stay 2 to match the two column entries.
            Z_MU_ZSCORECHART_tab = new stHdrOO4Otbl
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

                szTableName = "Z_MU_ZSCORECHART",
                siNumCol = 2,
                lRecSize = 18 + 2,
                lBufSize = 26,
                pColumn = Z_MU_ZSCORECHART_col,
                siNumIdx = 1,
                siPrimaryIdx = 0, //the first one in Z_MU_ZSCORECHART_idx, if there are more indexes and the second is primary, specify =1
                pIndex = Z_MU_ZSCORECHART_idx
            };
        }
    }
}
