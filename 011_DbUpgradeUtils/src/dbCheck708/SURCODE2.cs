/*
 * Builds a four-column table definition and its two indexes as in-memory objects, then links them
 * together. The property initializers create the column list, the index list and the table header.
 * The constructor then points the header's pColumn and pIndex at those two lists, so GetTableDefn
 * hands back a complete definition.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Column offsets follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column starts
    /// two bytes later. For example, Description spans 18 to 44, and lRecSize 56 is Signature's end
    /// 54 plus 2. A single-column key length is lMaxLen plus 2, so Code gives 8 and Auto gives 10.
    /// </summary>
    public class SURCODE2
    {
        //Column Defn
        public List<dbCheckShared.stHdrOO4Ocol> SURCODE2_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10,  lBegPos = 0,  lEndPos =  8, lMaxLen =  8      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec =  5, lBegPos = 10, lEndPos = 16, lMaxLen = 6      },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description" , siType = 96, lPrec = 25, lBegPos = 18, lEndPos = 44, lMaxLen = 26 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Signature", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8 }
            };
        //Index Defn
        public List<dbCheckShared.stHdrOO4Oindex> SURCODE2_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SURCODE2", siIdxId = 1, szName = "SURCODE2_Code", siPrimary = 0, siUnique = 0, siFldsInKey = 1, 
                    lKeyLen = 8,
                    siColIdxId = new short[] { 2}} ,
                new  dbCheckShared.stHdrOO4Oindex { szTableName = "SURCODE2", siIdxId = 2, szName = "SURCODE2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1} }, // Pk is Auto 
            };
        //Table Defn
        public dbCheckShared.stHdrOO4Otbl SURCODE2_tab { get; set; } = new dbCheckShared.stHdrOO4Otbl {
            szTableName = "SURCODE2",siNumCol = 4
            ,lRecSize = 56,lBufSize = 58
            ,pColumn = null,siNumIdx = 2
            ,siPrimaryIdx = 1,pIndex = null // Filled in the Constructor once pIndex has been constructed
        };
        /// <summary>
        /// Returns the header object itself. siPrimaryIdx 1 matches SURCODE2_PRIMARY's zero-based
        /// position in the index list.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return SURCODE2_tab;
        }
        //Constructor to set the Indexes and Tables definitions
        public SURCODE2()
        {
            SURCODE2_tab.pColumn = SURCODE2_col;
            SURCODE2_tab.pIndex = SURCODE2_idx;
        }
    }
}
