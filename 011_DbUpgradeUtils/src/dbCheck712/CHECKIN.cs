/*
 * Defines the CHECKIN table: fourteen fixed-width columns, three indexes and the table header,
 * each built by a property initializer. The constructor then points the header at the column and
 * index lists. GetTableDefn returns that header for code that works with the shared definition
 * types.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style",
        "IDE1006:Naming Styles",
        Justification = "Table structures names to Match Opendental Dbschema.cs")]
    #pragma warning disable IDE1006 // Naming Styles
    public class CHECKIN
    {
        /// <summary>
        /// Every column here is 8 bytes wide followed by a two-byte gap, so the starts step by 10
        /// from 0 to 130. The type 12 date columns (DateIn, DateOut, SignInDate) have lPrec 1 but
        /// take the same 8 bytes as the type 2 columns.
        /// </summary>
        public List<stHdrOO4Ocol> CHECKIN_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() { siColId = 1, szName = "CheckIn", siType = 2, lPrec =10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec =10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "IsIn", siType = 2, lPrec =5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "DateIn", siType = 12, lPrec =1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "TimeIn", siType = 2, lPrec =10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 6, szName = "DateOut", siType = 12, lPrec =1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 7, szName = "TimeOut", siType = 2, lPrec =10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 8, szName = "User", siType = 2, lPrec =10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 9, szName = "Appointment", siType = 2, lPrec =10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 10, szName = "OrderId", siType = 2, lPrec =10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 11, szName = "UserIn", siType = 2, lPrec =10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 12, szName = "SignInDate", siType = 12, lPrec =1, lBegPos = 110, lEndPos = 118, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 13, szName = "SignInTime", siType = 2, lPrec =10, lBegPos = 120, lEndPos = 128, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 14, szName = "SignInUser", siType = 2, lPrec =10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 },
        };
        /// <summary>
        /// CHECKIN_DATEKEY keys on siColId 4 (DateIn), CHECKIN_PATIENT on 2 and the primary on 1.
        /// With 8-byte columns, each lKeyLen is 8 plus 2, which is 10.
        /// </summary>
        public List<stHdrOO4Oindex>  CHECKIN_idx { get; set;} = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName = "CHECKIN", siIdxId = 1, szName = "CHECKIN_DATEKEY" ,  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{4} },
            new stHdrOO4Oindex { szTableName = "CHECKIN", siIdxId = 2, szName = "CHECKIN_PATIENT" ,  siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
            new stHdrOO4Oindex { szTableName = "CHECKIN", siIdxId = 3, szName = "CHECKIN_PRIMARY" ,  siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
        };
        /// <summary>
        /// lRecSize 140 is SignInUser's lEndPos 138 plus 2, or 14 columns times 10. siPrimaryIdx 2
        /// is the zero-based place of CHECKIN_PRIMARY in CHECKIN_idx.
        /// </summary>
        public stHdrOO4Otbl CHECKIN_tab { get; set; } = new stHdrOO4Otbl()
        {
            szTableName = "CHECKIN", siNumCol = 14, lRecSize = 140, lBufSize = 218, pColumn = null,
            siNumIdx = 3, siPrimaryIdx = 2, pIndex = null
        };

        public stHdrOO4Otbl GetTableDefn()
        {
           return CHECKIN_tab;
        }
        
        /// <summary>
        /// Links the header to the lists after initialization; reassigning CHECKIN_col or
        /// CHECKIN_idx afterwards leaves the header on the old lists.
        /// </summary>
        public CHECKIN()
        {
            // assign pointers to col and idx
            CHECKIN_tab.pColumn = CHECKIN_col;
            CHECKIN_tab.pIndex = CHECKIN_idx;
        }
    }
 }
