/*
 * Describes six tables (EMPHIS, EMPLOYER, EOBADJ, EOBAMT, EOBCAS and EOBCASTX) as fixed in-memory
 * layouts built from the shared header types. Each class's constructor builds three things in
 * order: a list of column descriptors, a list of index descriptors, and a table header that takes
 * both lists. GetTableDefn then returns that header. In every table a column starts two positions
 * after the previous column's lEndPos, and lRecSize is the last column's lEndPos plus two. Index
 * keys name columns by siColId, and siPrimaryIdx gives the zero-based position of the primary
 * index in the index list. All counts, positions and sizes are literals, so resizing or adding a
 * column means updating every later column, the counts and the record size together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System;



namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Holds the EMPHIS layout. The constructor fills every property, so GetTableDefn can be called
    /// as soon as the object exists.
    /// </summary>
    public class EMPHIS
    {
    /// <summary>
    /// Column descriptors in siColId order, numbered 1 to 15 without gaps. Index entries refer to
    /// columns by these numbers.
    /// </summary>
    public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
    /// <summary>
    /// Index descriptors. Their order sets what siPrimaryIdx means in the table header.
    /// </summary>
    public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
    /// <summary>
    /// Table header, assigned last in the constructor because it takes the two lists above.
    /// </summary>
    public stHdrOO4Otbl EMPHIS_tab { get; set; }
    /// <summary>
    /// Returns whatever EMPHIS_tab currently holds. Because the property has a public setter, this
    /// may be a caller's replacement rather than the header the constructor built.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return EMPHIS_tab;
    } 
    public EMPHIS()
    {
        // Worked layout for Id and Employer: siType 2 columns have lMaxLen 8 and lEndPos = lBegPos
        // + 8, so Id spans 0 to 8 and Employer begins at 8 + 2 = 10. For siType 96 and siType 1
        // columns, lMaxLen = lPrec + 1 and lEndPos = lBegPos + lMaxLen. For example, Name gets 50
        // + 1 = 51 and ends at 20 + 51 = 71.
        EMPHIS_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol
            {
            siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 2, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 3, szName = "Name", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51
            },
          new stHdrOO4Ocol
            {
            siColId = 4, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 73, lEndPos = 104, lMaxLen = 31
            },
          new stHdrOO4Ocol
            {
            siColId = 5, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 106, lEndPos = 137, lMaxLen = 31
            },
          new stHdrOO4Ocol
            {
            siColId = 6, szName = "City", siType = 96, lPrec = 24, lBegPos = 139, lEndPos = 164, lMaxLen = 25
            },
          new stHdrOO4Ocol
            {
            siColId = 7, szName = "Province", siType = 96, lPrec = 6, lBegPos = 166, lEndPos = 173, lMaxLen = 7
            },
          new stHdrOO4Ocol
            {
            siColId = 8, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 175, lEndPos = 191, lMaxLen = 16
            },
          new stHdrOO4Ocol
            {
            siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 193, lEndPos = 198, lMaxLen = 5
            },
          new stHdrOO4Ocol
            {
            siColId = 10, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 200, lEndPos = 209, lMaxLen = 9
            },
          new stHdrOO4Ocol
            {
            siColId = 11, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 211, lEndPos = 218, lMaxLen = 7
            },
          new stHdrOO4Ocol
            {
            siColId = 12, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 220, lEndPos = 4221, lMaxLen = 4001
            },
          new stHdrOO4Ocol
            {
            siColId = 13, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4223, lEndPos = 4239, lMaxLen = 16
            },
          new stHdrOO4Ocol
            {
            siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4241, lEndPos = 4249, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4251, lEndPos = 4259, lMaxLen = 8
            }};
        // lKeyLen is the key column's lMaxLen plus 2, so both keys here, on 8-byte columns, get
        // lKeyLen 10. siColIdxId holds siColId values, so {2} means Employer and {1} means Id.
        EMPHIS_idx = new List<stHdrOO4Oindex>{
          new stHdrOO4Oindex
            {
            // siUnique is 0, so many rows may share the same Employer value under this index.
            szTableName = "EMPHIS", siIdxId = 1, szName = "EMPHIS_EMPLOYER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {2}
            },
          new stHdrOO4Oindex
            {
            szTableName = "EMPHIS", siIdxId = 2, szName = "EMPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}
            }};
        // lRecSize 4261 is Audit's lEndPos 4259 plus 2. siNumCol 15 and siNumIdx 2 must match the
        // list counts by hand. siPrimaryIdx 1 is the zero-based list position of EMPHIS_PRIMARY,
        // not its siIdxId of 2.
        EMPHIS_tab = new stHdrOO4Otbl
        {
        szTableName="EMPHIS", siNumCol=15, lRecSize=4261, lBufSize=4298, pColumn=EMPHIS_col, siNumIdx=2, siPrimaryIdx=1, pIndex=EMPHIS_idx,
        };
    }}
    /// <summary>
    /// Builds the EMPLOYER layout the same way. Its columns match EMPHIS without Id, so each one
    /// sits 10 positions earlier; Name, for example, starts at 10 instead of 20.
    /// </summary>
    public class EMPLOYER
    {
    public List<stHdrOO4Ocol> EMPLOYER_col { get; set; }
    public List<stHdrOO4Oindex> EMPLOYER_idx { get; set; }
    public stHdrOO4Otbl EMPLOYER_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return EMPLOYER_tab;
    } 
    public EMPLOYER()
    {
        // Employer is the first column here, so it takes positions 0 to 8, and Name follows at 10.
        EMPLOYER_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol
            {
            siColId = 1, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 2, szName = "Name", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51
            },
          new stHdrOO4Ocol
            {
            siColId = 3, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31
            },
          new stHdrOO4Ocol
            {
            siColId = 4, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31
            },
          new stHdrOO4Ocol
            {
            siColId = 5, szName = "City", siType = 96, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25
            },
          new stHdrOO4Ocol
            {
            siColId = 6, szName = "Province", siType = 96, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7
            },
          new stHdrOO4Ocol
            {
            siColId = 7, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16
            },
          new stHdrOO4Ocol
            {
            siColId = 8, szName = "Area", siType = 96, lPrec = 4, lBegPos = 183, lEndPos = 188, lMaxLen = 5
            },
          new stHdrOO4Ocol
            {
            siColId = 9, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 190, lEndPos = 199, lMaxLen = 9
            },
          new stHdrOO4Ocol
            {
            siColId = 10, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 201, lEndPos = 208, lMaxLen = 7
            },
          new stHdrOO4Ocol
            {
            siColId = 11, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 210, lEndPos = 4211, lMaxLen = 4001
            },
          new stHdrOO4Ocol
            {
            siColId = 12, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4213, lEndPos = 4229, lMaxLen = 16
            },
          new stHdrOO4Ocol
            {
            siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4231, lEndPos = 4239, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4241, lEndPos = 4249, lMaxLen = 8
            }};
        // EMPLOYER_NAMEKEY keys on Name (siColId 2), so lKeyLen is Name's lMaxLen 51 plus 2,
        // giving 53. Because it is not unique, two rows may hold the same name.
        EMPLOYER_idx = new List<stHdrOO4Oindex>{
          new stHdrOO4Oindex
            {
            szTableName = "EMPLOYER", siIdxId = 1, szName = "EMPLOYER_NAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 53, siColIdxId = new Int16[] {2}
            },
          new stHdrOO4Oindex
            {
            szTableName = "EMPLOYER", siIdxId = 2, szName = "EMPLOYER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}
            }};
        // lRecSize 4251 is Audit's lEndPos 4249 plus 2. siPrimaryIdx 1 again picks the second
        // entry in the index list.
        EMPLOYER_tab = new stHdrOO4Otbl
        {
        szTableName="EMPLOYER", siNumCol=14, lRecSize=4251, lBufSize=4282, pColumn=EMPLOYER_col, siNumIdx=2, siPrimaryIdx=1, pIndex=EMPLOYER_idx,
        };
    }}
    /// <summary>
    /// Builds the EOBADJ layout: seven columns and a single index.
    /// </summary>
    public class EOBADJ
    {
    public List<stHdrOO4Ocol> EOBADJ_col { get; set; }
    public List<stHdrOO4Oindex> EOBADJ_idx { get; set; }
    public stHdrOO4Otbl EOBADJ_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBADJ_tab;
    } 
    public EOBADJ()
    {
        // Date is the only siType 12 column. Its lPrec is 1, yet it takes 8 positions, so the
        // lPrec + 1 rule does not apply to it. siType 2 columns stay at 8 whether lPrec is 10, 5
        // or 0, as Amount and AdjStatus show.
        EOBADJ_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol
            {
            siColId = 1, szName = "EOBAdj", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 2, szName = "EOBTSet", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 4, szName = "AdjReason", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3
            },
          new stHdrOO4Ocol
            {
            siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 6, szName = "AdjStatus", siType = 2, lPrec = 5, lBegPos = 45, lEndPos = 53, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 7, szName = "ReferenceId", siType = 1, lPrec = 100, lBegPos = 55, lEndPos = 156, lMaxLen = 101
            }};
        // The only index, marked both primary and unique, keys on EOBAdj (siColId 1).
        EOBADJ_idx = new List<stHdrOO4Oindex>{
          new stHdrOO4Oindex
            {
            szTableName = "EOBADJ", siIdxId = 1, szName = "EOBADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}
            }};
        // With a single index, siPrimaryIdx is 0. lRecSize 158 is ReferenceId's lEndPos 156 plus
        // 2, and ReferenceId spans 55 + 101 = 156.
        EOBADJ_tab = new stHdrOO4Otbl
        {
        szTableName="EOBADJ", siNumCol=7, lRecSize=158, lBufSize=186, pColumn=EOBADJ_col, siNumIdx=1, siPrimaryIdx=0, pIndex=EOBADJ_idx,
        };
    }}
    /// <summary>
    /// Builds the EOBAMT layout: five columns and one primary index.
    /// </summary>
    public class EOBAMT
    {
    public List<stHdrOO4Ocol> EOBAMT_col { get; set; }
    public List<stHdrOO4Oindex> EOBAMT_idx { get; set; }
    public stHdrOO4Otbl EOBAMT_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBAMT_tab;
    } 
    public EOBAMT()
    {
        // Traced positions: the three 8-byte columns span 0 to 8, 10 to 18 and 20 to 28. Qualifier
        // has lPrec 2, so lMaxLen is 3 and it spans 30 to 33. Amount then spans 35 to 43.
        EOBAMT_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol
            {
            siColId = 1, szName = "EOBAmt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3
            },
          new stHdrOO4Ocol
            {
            siColId = 5, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8
            }};
        // The primary key is EOBAmt (siColId 1), which is 8 positions long, so lKeyLen is 10.
        EOBAMT_idx = new List<stHdrOO4Oindex>{
          new stHdrOO4Oindex
            {
            szTableName = "EOBAMT", siIdxId = 1, szName = "EOBAMT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}
            }};
        // lRecSize 45 is Amount's lEndPos 43 plus 2.
        EOBAMT_tab = new stHdrOO4Otbl
        {
        szTableName="EOBAMT", siNumCol=5, lRecSize=45, lBufSize=66, pColumn=EOBAMT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=EOBAMT_idx,
        };
    }}
    /// <summary>
    /// Builds the EOBCAS layout. EOBClaim and EOBClmIt sit at the same positions as in EOBAMT, and
    /// two character columns come before Amount.
    /// </summary>
    public class EOBCAS
    {
    public List<stHdrOO4Ocol> EOBCAS_col { get; set; }
    public List<stHdrOO4Oindex> EOBCAS_idx { get; set; }
    public stHdrOO4Otbl EOBCAS_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBCAS_tab;
    } 
    public EOBCAS()
    {
        // CASGroup spans 30 to 33. CASReason has lPrec 6, so lMaxLen is 7 and it spans 35 to 42.
        // That pushes Amount to 44 to 52 and CasStatus to 54 to 62.
        EOBCAS_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol
            {
            siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 4, szName = "CASGroup", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3
            },
          new stHdrOO4Ocol
            {
            siColId = 5, szName = "CASReason", siType = 96, lPrec = 6, lBegPos = 35, lEndPos = 42, lMaxLen = 7
            },
          new stHdrOO4Ocol
            {
            siColId = 6, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 44, lEndPos = 52, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 7, szName = "CasStatus", siType = 2, lPrec = 5, lBegPos = 54, lEndPos = 62, lMaxLen = 8
            }};
        // The only index is the unique primary key on EOBCas, with lKeyLen 8 + 2 = 10.
        EOBCAS_idx = new List<stHdrOO4Oindex>{
          new stHdrOO4Oindex
            {
            szTableName = "EOBCAS", siIdxId = 1, szName = "EOBCAS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}
            }};
        // lRecSize 64 is CasStatus's lEndPos 62 plus 2. siPrimaryIdx 0 points at the only index.
        EOBCAS_tab = new stHdrOO4Otbl
        {
        szTableName="EOBCAS", siNumCol=7, lRecSize=64, lBufSize=90, pColumn=EOBCAS_col, siNumIdx=1, siPrimaryIdx=0, pIndex=EOBCAS_idx,
        };
    }}
    /// <summary>
    /// Builds the EOBCASTX layout: three 8-byte columns with one single-column index on each.
    /// </summary>
    public class EOBCASTX
    {
    public List<stHdrOO4Ocol> EOBCASTX_col { get; set; }
    public List<stHdrOO4Oindex> EOBCASTX_idx { get; set; }
    public stHdrOO4Otbl EOBCASTX_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBCASTX_tab;
    } 
    public EOBCASTX()
    {
        // The columns follow the 8-position, 2-gap pattern, spanning 0 to 8, 10 to 18 and 20 to
        // 28.
        EOBCASTX_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol
            {
            siColId = 1, szName = "EOBCas", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 2, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8
            },
          new stHdrOO4Ocol
            {
            siColId = 3, szName = "ClaimCAS", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
            }};
        // Index order runs opposite to column order: CLAIMCAS keys column 3, ORIGRECNO keys column
        // 2 and PRIMARY keys column 1. Only PRIMARY is unique, so the other two may repeat values.
        EOBCASTX_idx = new List<stHdrOO4Oindex>{
          new stHdrOO4Oindex
            {
            szTableName = "EOBCASTX", siIdxId = 1, szName = "EOBCASTX_CLAIMCAS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {3}
            },
          new stHdrOO4Oindex
            {
            szTableName = "EOBCASTX", siIdxId = 2, szName = "EOBCASTX_ORIGRECNO", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {2}
            },
          new stHdrOO4Oindex
            {
            szTableName = "EOBCASTX", siIdxId = 3, szName = "EOBCASTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] {1}
            }};
        // siPrimaryIdx is 2 because EOBCASTX_PRIMARY is third in the list. lRecSize 30 is
        // ClaimCAS's lEndPos 28 plus 2.
        EOBCASTX_tab = new stHdrOO4Otbl
        {
        szTableName="EOBCASTX", siNumCol=3, lRecSize=30, lBufSize=42, pColumn=EOBCASTX_col, siNumIdx=3, siPrimaryIdx=2, pIndex=EOBCASTX_idx,
        };
    }}
}
