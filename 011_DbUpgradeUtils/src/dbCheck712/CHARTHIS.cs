/*
 * Defines the CHARTHIS table's ten columns, three indexes and header record, using the same shared
 * definition types as the other table classes. The constructor joins the header to both lists, so
 * GetTableDefn returns a complete definition from one object.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style",
        "IDE1006:Naming Styles",
        Justification = "Table structures names to Match Opendental Dbschema.cs")]
    #pragma warning disable IDE1006 // Naming Styles
    public class CHARTHIS
    {
        /// <summary>
        /// A type 96 column takes lPrec plus one bytes (Chart 10 gives 11, Reason 40 gives 41),
        /// while type 2 and type 12 columns take 8 whatever their lPrec. Each column begins two
        /// bytes after the prior lEndPos, e.g. Location ends at 80 and Reason begins at 82.
        /// </summary>
        public List<stHdrOO4Ocol> CHARTHIS_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() { siColId = 1, szName = "ChartHis", siType = 2, lPrec =10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec =10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Chart", siType = 96, lPrec =10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 4, szName = "User", siType = 2, lPrec =10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "IsIn", siType = 2, lPrec =5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Date", siType = 12, lPrec =1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "Time", siType = 2, lPrec =10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "Location", siType = 96, lPrec =6, lBegPos = 73, lEndPos = 80, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 9, szName = "Reason", siType = 96, lPrec =40, lBegPos = 82, lEndPos = 123, lMaxLen = 41 },
            new stHdrOO4Ocol() { siColId = 10, szName = "Audit", siType = 2, lPrec =10, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
        };
        /// <summary>
        /// Indexes appear sorted by name, so the primary one comes third. CHARTHIS_DATE keys on
        /// siColId 6 (Date) and CHARTHIS_PATIENT on 2 (Patient); each keyed column is 8 bytes, plus
        /// 2 gives lKeyLen 10.
        /// </summary>
        public List<stHdrOO4Oindex>  CHARTHIS_idx { get; set;} = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName = "CHARTHIS", siIdxId = 1, szName = "CHARTHIS_DATE" ,  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{6} },
            new stHdrOO4Oindex { szTableName = "CHARTHIS", siIdxId = 2, szName = "CHARTHIS_PATIENT" ,  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
            new stHdrOO4Oindex { szTableName = "CHARTHIS", siIdxId = 3, szName = "CHARTHIS_PRIMARY" ,  siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
        };
        /// <summary>
        /// siNumCol 10 and siNumIdx 3 match the list counts. lRecSize 135 is Audit's lEndPos 133
        /// plus 2, and siPrimaryIdx 2 is the zero-based slot of CHARTHIS_PRIMARY.
        /// </summary>
        public stHdrOO4Otbl CHARTHIS_tab { get; set; } = new stHdrOO4Otbl()
        {
            szTableName = "CHARTHIS", siNumCol = 10, lRecSize = 135, lBufSize = 178, pColumn = null,
            siNumIdx = 3, siPrimaryIdx = 2, pIndex = null
        };

        /// <summary>
        /// Gives callers the header whose pColumn and pIndex were set in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
           return CHARTHIS_tab;
        }
        
        /// <summary>
        /// The lists are attached here because property initializers cannot reference sibling
        /// members; before this, pColumn and pIndex are null.
        /// </summary>
        public CHARTHIS()
        {
            // assign pointers to col and idx
            CHARTHIS_tab.pColumn = CHARTHIS_col;
            CHARTHIS_tab.pIndex = CHARTHIS_idx;
        }
    }
 }
