/*
 * Describes the layout of the CITY table, whose five columns are all type 96, together with two
 * indexes and a header that the constructor joins to both lists before GetTableDefn hands it out.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style",
        "IDE1006:Naming Styles",
        Justification = "Table structures names to Match Opendental Dbschema.cs")]
    #pragma warning disable IDE1006 // Naming Styles
    public class CITY
    {
        /// <summary>
        /// Each width is lPrec plus one, so City with lPrec 24 gives lMaxLen 25 at 0 to 25, and
        /// Province starts two bytes later at 27.
        /// </summary>
        public List<stHdrOO4Ocol> CITY_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() { siColId = 1, szName = "City", siType = 96, lPrec =24, lBegPos = 0, lEndPos = 25, lMaxLen = 25 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Province", siType = 96, lPrec =6, lBegPos = 27, lEndPos = 34, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Postal", siType = 96, lPrec =15, lBegPos = 36, lEndPos = 52, lMaxLen = 16 },
            new stHdrOO4Ocol() { siColId = 4, szName = "Area", siType = 96, lPrec =4, lBegPos = 54, lEndPos = 59, lMaxLen = 5 },
            new stHdrOO4Ocol() { siColId = 5, szName = "AddressOther", siType = 96, lPrec =15, lBegPos = 61, lEndPos = 77, lMaxLen = 16 },
        };
        /// <summary>
        /// CITY_PRIMARY is a two-column key on City and Postal (siColId 1 and 3), so siFldsInKey is
        /// 2 and lKeyLen 45 is (25 + 2) + (16 + 2). CITY_POSTAL alone gives 16 + 2 = 18.
        /// </summary>
        public List<stHdrOO4Oindex>  CITY_idx { get; set;} = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName = "CITY", siIdxId = 1, szName = "CITY_POSTAL" ,  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[]{3} },
            new stHdrOO4Oindex { szTableName = "CITY", siIdxId = 2, szName = "CITY_PRIMARY" ,  siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 45, siColIdxId = new short[]{1,3} },
        };
        /// <summary>
        /// lRecSize 79 is AddressOther's lEndPos 77 plus 2. siPrimaryIdx 1 selects CITY_PRIMARY,
        /// the second entry.
        /// </summary>
        public stHdrOO4Otbl CITY_tab { get; set; } = new stHdrOO4Otbl()
        {
            szTableName = "CITY", siNumCol = 5, lRecSize = 79, lBufSize = 90, pColumn = null,
            siNumIdx = 2, siPrimaryIdx = 1, pIndex = null
        };

        public stHdrOO4Otbl GetTableDefn()
        {
           return CITY_tab;
        }
        
        /// <summary>
        /// Without this step, pColumn and pIndex stay null, because the initializers above cannot
        /// refer to CITY_col or CITY_idx.
        /// </summary>
        public CITY()
        {
            // assign pointers to col and idx
            CITY_tab.pColumn = CITY_col;
            CITY_tab.pIndex = CITY_idx;
        }
    }
 }
