/*
 * Describes the fixed layout of the CHAIRSTH table as column, index and table header records, and
 * links them so GetTableDefn hands back one header that carries its own column and index lists.
 * The lists come from property initializers, and the constructor then attaches them to the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style",
        "IDE1006:Naming Styles",
        Justification = "Table structures names to Match Opendental Dbschema.cs")]
    #pragma warning disable IDE1006 // Naming Styles
    public class CHAIRSTH
    {
        /// <summary>
        /// Each column starts two bytes after the previous lEndPos, and lMaxLen is lEndPos minus
        /// lBegPos. So ChairStH spans 0 to 8 and Chair starts at 10, and CNState (lPrec 6) takes 7
        /// bytes.
        /// </summary>
        public List<stHdrOO4Ocol> CHAIRSTH_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() { siColId = 1, szName = "ChairStH",   siType = 2,   lPrec =10, lBegPos =0 , lEndPos =8 , lMaxLen =8  },
            new stHdrOO4Ocol() { siColId = 2, szName = "Chair",      siType = 2,   lPrec =10, lBegPos =10, lEndPos =18, lMaxLen =8  },
            new stHdrOO4Ocol() { siColId = 3, szName = "ClinicTime", siType = 2,   lPrec =10, lBegPos =20, lEndPos =28, lMaxLen =8  },
            new stHdrOO4Ocol() { siColId = 4, szName = "CNState",    siType = 96,  lPrec =6,  lBegPos =30, lEndPos =37, lMaxLen =7  },
            new stHdrOO4Ocol() { siColId = 5, szName = "Audit",      siType = 2,   lPrec =10, lBegPos =39, lEndPos =47, lMaxLen =8  },
        };
        /// <summary>
        /// siColIdxId holds siColId values, so {1} keys on ChairStH; lKeyLen 10 is that column's
        /// lMaxLen 8 plus 2.
        /// </summary>
        public List<stHdrOO4Oindex>  CHAIRSTH_idx { get; set;} = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex { szTableName = "CHAIRSTH", siIdxId = 1, szName = "CHAIRSTH_PRIMARY" ,  siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} },
        };
        /// <summary>
        /// lRecSize 49 is Audit's lEndPos 47 plus 2. siPrimaryIdx 0 is the zero-based position of
        /// CHAIRSTH_PRIMARY in the index list, not its siIdxId of 1.
        /// </summary>
        public stHdrOO4Otbl CHAIRSTH_tab { get; set; } = new stHdrOO4Otbl()
        {
            szTableName = "CHAIRSTH", siNumCol = 5, lRecSize = 49, lBufSize = 66, pColumn = null,
            siNumIdx = 1, siPrimaryIdx = 0, pIndex = null
        };

        public stHdrOO4Otbl GetTableDefn()
        {
           return CHAIRSTH_tab;
        }
        
        /// <summary>
        /// Initializers cannot refer to other instance members, so the header's lists stay null
        /// until this runs; replacing a list later through its setter leaves the header on the old
        /// one.
        /// </summary>
        public CHAIRSTH()
        {
            // assign pointers to col and idx
            CHAIRSTH_tab.pColumn = CHAIRSTH_col;
            CHAIRSTH_tab.pIndex = CHAIRSTH_idx;
        }
    }
 }
