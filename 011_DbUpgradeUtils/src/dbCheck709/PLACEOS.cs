using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

// IMP:change namespace as per table

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the PLACEOS table, used by the upgrade check to compare against an
    /// existing database. Each value must match the hdr definition exactly, or the check will
    /// report a difference.
    /// </summary>
    public class PLACEOS
    {
        public List<stHdrOO4Ocol> PLACEOS_col { get; set; }
        public List<stHdrOO4Oindex> PLACEOS_idx { get; set; }
        public stHdrOO4Otbl PLACEOS_tab { get; set; }

        //IMP: change table name as per new schema release. It should off table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the object built in the constructor. Its pColumn and pIndex are the same
            // list instances as PLACEOS_col and PLACEOS_idx, so editing either one changes both.
            return PLACEOS_tab;
        }

        public PLACEOS()
        {
            //IMP: copy column, index & table definition from hdr file, do color coding for understandibility
            PLACEOS_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31, },
            new stHdrOO4Ocol { siColId = 3, szName = "HIPAACode", siType = 96, lPrec = 2, lBegPos = 42, lEndPos = 45, lMaxLen = 3, },
            new stHdrOO4Ocol { siColId = 4, szName = "InstitutionCode", siType = 96, lPrec = 2, lBegPos = 47, lEndPos = 50, lMaxLen = 3, },
            };

            // lKeyLen is the sum of each key column's lMaxLen plus 2. Here Code gives 7 + 2 = 9.
            PLACEOS_idx = new List<stHdrOO4Oindex> {
            new stHdrOO4Oindex { szTableName = "PLACEOS", siIdxId = 1, szName = "PLACEOS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }, },};
            // lRecSize is the last column's lEndPos plus 2 (50 + 2 = 52). siPrimaryIdx is the
            // zero-based position of PLACEOS_PRIMARY in the index list, not its siIdxId.
            PLACEOS_tab = new stHdrOO4Otbl { szTableName = "PLACEOS", siNumCol = 4, lRecSize = 52, lBufSize = 62, pColumn = PLACEOS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PLACEOS_idx, };
        }
    }
    }
