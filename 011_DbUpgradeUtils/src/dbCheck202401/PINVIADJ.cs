/*
 * Describes the PINVIADJ table: six columns, all of siType 2, and a three-column primary key,
 * built as records in the constructor and returned by GetTableDefn. Because every column has the
 * fixed lMaxLen of 8 plus the 2-byte gap, columns start at multiples of 10, from 0 to 50. That
 * makes the record 60 bytes long.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PINVIADJ
    {

        #region varable declaration
        public List<stHdrOO4Ocol> PINVIADJ_col { get; set; }
        /// <summary>
        /// One composite index, chosen by the table record through zero-based siPrimaryIdx 0.
        /// </summary>
        public List<stHdrOO4Oindex> PINVIADJ_idx { get; set; }
        /// <summary>
        /// lRecSize 60 is IsInvoiced's lEndPos 58 plus 2. lBufSize 90 is a literal not derived from
        /// the columns.
        /// </summary>
        public stHdrOO4Otbl PINVIADJ_tab { get; set; }
        #endregion variable declaration
        /// <summary>
        /// Returns the current PINVIADJ_tab, which a caller may have reassigned through the public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PINVIADJ_tab;
        }
        //--- constructor
        public PINVIADJ()
        {
            //--- column attributes definitions for Oracle table PINVIADJ

            PINVIADJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lPrec varies between 10, 5 and 0 across these columns, but lMaxLen stays 8
                    // for each, so offsets depend only on position. For example, Amount, the fifth
                    // column, starts at 4 × 10 = 40.
                    siColId = 1,
                    szName = "TrtId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "TrtTreatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "AdjId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AdjTreatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Amount",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                },
        
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "IsInvoiced",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8,
                },
        };

            //--- index attributes definitions for Oracle table PINVIADJ
            PINVIADJ_idx = new List<stHdrOO4Oindex>
             {
                 new stHdrOO4Oindex
                 {
                     // The key spans TrtId, TrtTreatment and AdjId, with siColId 1, 2 and 3;
                     // AdjTreatment is not part of it. siFldsInKey 3 matches the three entries in
                     // siColIdxId, and lKeyLen 30 is 3 × (8 + 2).
                     szTableName = "PINVIADJ",
                     siIdxId = 1,
                     szName = "PINVIADJ_PRIMARY",
                     siPrimary = 1,
                     siUnique =  1,
                     siFldsInKey = 3,
                     lKeyLen = 30,   
                     siColIdxId = new short[] { 1, 2, 3 },
                 },
    		  };

            //--- table definitions for Oracle table PINVIADJ
            PINVIADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "PINVIADJ",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = PINVIADJ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PINVIADJ_idx,
            };

        }

    }
}
