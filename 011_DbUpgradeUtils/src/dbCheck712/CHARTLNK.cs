/*
 * Holds the CHARTLNK table schema: 28 column layouts, 5 index definitions and a table header that
 * the constructor links to both lists. GetTableDefn returns that header, so a caller reads column
 * offsets, index keys and record size from one object. The layout follows the same rules as the
 * sibling table classes: two-byte gaps between columns, key lengths built from column widths, and
 * a zero-based primary index slot.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style",
        "IDE1006:Naming Styles",
        Justification = "Table structures names to Match Opendental Dbschema.cs")]
    #pragma warning disable IDE1006 // Naming Styles
    public class CHARTLNK
    {
        /// <summary>
        /// Offsets run without a break up to 273, with a two-byte gap after each column. Changing
        /// one width shifts every later lBegPos and lEndPos and the header's lRecSize. Site, with
        /// lPrec 3, gives lMaxLen 4 at 76 to 80, so Surface starts at 82. Total, InsTotal and Unit
        /// are type 2 with lPrec 0 yet still take 8 bytes like the other type 2 columns, so here
        /// the width follows the type and not lPrec.
        /// </summary>
        public List<stHdrOO4Ocol> CHARTLNK_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec =10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Auto", siType = 2, lPrec =10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "User", siType = 2, lPrec =10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "TxDate", siType = 12, lPrec =1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "ChartId", siType = 96, lPrec =10, lBegPos = 40, lEndPos = 51, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 6, szName = "Producer", siType = 96, lPrec =10, lBegPos = 53, lEndPos = 64, lMaxLen = 11 },
            new stHdrOO4Ocol() { siColId = 7, szName = "Procedure", siType = 96, lPrec =7, lBegPos = 66, lEndPos = 74, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "Site", siType = 96, lPrec =3, lBegPos = 76, lEndPos = 80, lMaxLen = 4 },
            new stHdrOO4Ocol() { siColId = 9, szName = "Surface", siType = 96, lPrec =6, lBegPos = 82, lEndPos = 89, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 10, szName = "Status", siType = 96, lPrec =6, lBegPos = 91, lEndPos = 98, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 11, szName = "Previous", siType = 2, lPrec =10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 12, szName = "Action", siType = 2, lPrec =5, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 13, szName = "PlanPhase", siType = 96, lPrec =2, lBegPos = 120, lEndPos = 123, lMaxLen = 3 },
            new stHdrOO4Ocol() { siColId = 14, szName = "PlanSeq", siType = 2, lPrec =5, lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 15, szName = "Site2", siType = 96, lPrec =3, lBegPos = 135, lEndPos = 139, lMaxLen = 4 },
            new stHdrOO4Ocol() { siColId = 16, szName = "Custom1", siType = 96, lPrec =6, lBegPos = 141, lEndPos = 148, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 17, szName = "Custom2", siType = 96, lPrec =6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 18, szName = "Total", siType = 2, lPrec =0, lBegPos = 159, lEndPos = 167, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 19, szName = "InsTotal", siType = 2, lPrec =0, lBegPos = 169, lEndPos = 177, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 20, szName = "Discipline", siType = 96, lPrec =15, lBegPos = 179, lEndPos = 195, lMaxLen = 16 },
            new stHdrOO4Ocol() { siColId = 21, szName = "Additional", siType = 96, lPrec =7, lBegPos = 197, lEndPos = 205, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 22, szName = "StationId", siType = 2, lPrec =10, lBegPos = 207, lEndPos = 215, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 23, szName = "Patient", siType = 2, lPrec =10, lBegPos = 217, lEndPos = 225, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 24, szName = "Custom3", siType = 96, lPrec =6, lBegPos = 227, lEndPos = 234, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 25, szName = "Custom4", siType = 96, lPrec =6, lBegPos = 236, lEndPos = 243, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 26, szName = "BillTotal", siType = 2, lPrec =5, lBegPos = 245, lEndPos = 253, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 27, szName = "XCount", siType = 2, lPrec =5, lBegPos = 255, lEndPos = 263, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 28, szName = "Unit", siType = 2, lPrec =0, lBegPos = 265, lEndPos = 273, lMaxLen = 8 },
        };
        /// <summary>
        /// siColIdxId refers to siColId and not to list position: CHARTLNK_PATIENTKEY keys on 23
        /// (Patient) and CHARTLNK_PRODUCER on 6 (Producer). Producer is a type 96 column with
        /// lMaxLen 11, so its lKeyLen is 13, while the 8-byte keyed columns give 10.
        /// </summary>
        public List<stHdrOO4Oindex>  CHARTLNK_idx { get; set;} = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName = "CHARTLNK", siIdxId = 1, szName = "CHARTLNK_AUTO" ,  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
            new stHdrOO4Oindex { szTableName = "CHARTLNK", siIdxId = 2, szName = "CHARTLNK_PATIENTKEY" ,  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{23} },
            new stHdrOO4Oindex { szTableName = "CHARTLNK", siIdxId = 3, szName = "CHARTLNK_PRIMARY" ,  siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
            new stHdrOO4Oindex { szTableName = "CHARTLNK", siIdxId = 4, szName = "CHARTLNK_PRODUCER" ,  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[]{6} },
            new stHdrOO4Oindex { szTableName = "CHARTLNK", siIdxId = 5, szName = "CHARTLNK_USER" ,  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{3} },
        };
        /// <summary>
        /// lRecSize 275 is Unit's lEndPos 273 plus 2. siNumCol 28 and siNumIdx 5 equal the list
        /// sizes, and siPrimaryIdx 2 points at the third entry, CHARTLNK_PRIMARY, whose siIdxId is
        /// 3.
        /// </summary>
        public stHdrOO4Otbl CHARTLNK_tab { get; set; } = new stHdrOO4Otbl()
        {
            szTableName = "CHARTLNK", siNumCol = 28, lRecSize = 275, lBufSize = 386, pColumn = null,
            siNumIdx = 5, siPrimaryIdx = 2, pIndex = null
        };

        /// <summary>
        /// Returns this instance's header; its pColumn and pIndex are non-null unless a caller has
        /// since reset them through the public setters.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
           return CHARTLNK_tab;
        }
        
        /// <summary>
        /// This runs after the property initializers, which cannot reference each other, and it is
        /// the only place here that links the header to the lists.
        /// </summary>
        public CHARTLNK()
        {
            // assign pointers to col and idx
            CHARTLNK_tab.pColumn = CHARTLNK_col;
            CHARTLNK_tab.pIndex = CHARTLNK_idx;
        }
    }
 }
