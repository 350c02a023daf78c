/*
 * Builds an in-memory description of the FAPTWATCH table: four column layouts, two index
 * definitions and a table header that points at both lists. The constructor fills all three in
 * order, and GetTableDefn hands back the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class FAPTWATCH
    {
        public List<stHdrOO4Ocol> FAPTWATCH_col { get; set; }
        public List<stHdrOO4Oindex> FAPTWATCH_idx { get; set; }
        public stHdrOO4Otbl FAPTWATCH_tab { get; set; }

        /// <summary>
        /// Returns the header set by the constructor, or whatever a caller later assigned through
        /// the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return this.FAPTWATCH_tab;  }

        public FAPTWATCH()
        {
            // Each column takes lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two past that end, so Date ends at 38 and the record size below is 40.
            this.FAPTWATCH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec =10, lBegPos =0, lEndPos =8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Appointment", siType = 2, lPrec =10, lBegPos =10, lEndPos =18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName = "Instructor", siType = 2, lPrec =10, lBegPos =20, lEndPos =28, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "Date", siType = 12, lPrec =1, lBegPos =30, lEndPos =38, lMaxLen = 8}

            };
            this.FAPTWATCH_idx = new List<stHdrOO4Oindex>();
            this.FAPTWATCH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FAPTWATCH", siIdxId = 1, 
                szName = "FAPTWATCH_PK", siPrimary = 1,
                siUnique = 1, siFldsInKey = 1, lKeyLen =10,
                siColIdxId = new short[] { 1 }
            });
            // The key length counts each key column's lMaxLen plus two: Instructor and Date give
            // (8+2)+(8+2)=20.
            this.FAPTWATCH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "FAPTWATCH", siIdxId = 2,
                szName = "FAPTWATCH_USER", siPrimary = 0,
                siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                siColIdxId = new short[] { 3, 4 }
            });
            // Built last because the initializer reads the two lists, which would still be null if
            // assigned afterwards; pColumn and pIndex refer to those same List objects.
            this.FAPTWATCH_tab = new stHdrOO4Otbl
            {
                szTableName = "FAPTWATCH",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = FAPTWATCH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = FAPTWATCH_idx
            };
        }


    }
}
