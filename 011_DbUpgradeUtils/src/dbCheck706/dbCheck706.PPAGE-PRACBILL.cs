/*
 * Describes three tables, PPAGE, PPAGESIG and PRACBILL, as column, index and table records. Each
 * class fills a list of column records and a list of index records in its constructor, then builds
 * a table record that takes both lists along with counts and sizes. GetTableDefn hands that table
 * record back. Every value is a literal, so the counts, offsets and sizes on each table record are
 * kept in step with the lists by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Holds the definition of the PPAGE table: fifteen columns and six indexes, all fixed when an
/// instance is constructed.
/// </summary>
public class PPAGE
{
    /// <summary>
    /// Column records in siColId order, 1 to 15; index records refer to columns by these siColId
    /// values, not by list position.
    /// </summary>
    public List<dbCheckShared.stHdrOO4Ocol>     PPAGE_col { get; set; }
    public List<dbCheckShared.stHdrOO4Oindex>   PPAGE_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl           PPAGE_tab { get; set; }

    /// <summary>
    /// Returns the table record built by the constructor, or whatever PPAGE_tab was later set to
    /// through its public setter; it does no work of its own.
    /// </summary>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return this.PPAGE_tab;
    }

    /// <summary>
    /// Builds columns, then indexes, then the table record; the table record reads PPAGE_col and
    /// PPAGE_idx as they stand, so building it first would hand it null lists.
    /// </summary>
    public PPAGE()
    {
        

        // Columns sit one after another with a two-byte gap: each lEndPos is lBegPos plus lMaxLen,
        // and the next column begins at that lEndPos plus 2. Type 2 and type 12 columns take
        // lMaxLen 8 whatever their lPrec, while type 1 and type 96 columns take lPrec plus 1, as
        // with Comment, lPrec 100, lMaxLen 101.
        this.PPAGE_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol
            {
                // Traced from here: Patient spans 0 to 8, so FormCode starts at 10, runs 7 bytes
                // to 17, and FItem starts at 19.
                siColId  = 1,
                szName   = "Patient",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 0,
                lEndPos  = 8,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 2,
                szName   = "FormCode",
                siType   = 96,
                lPrec    = 6,
                lBegPos  = 10,
                lEndPos  = 17,
                lMaxLen  = 7,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 3,
                szName   = "FItem",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 19,
                lEndPos  = 27,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 4,
                szName   = "Comment",
                siType   = 1,
                lPrec    = 100,
                lBegPos  = 29,
                lEndPos  = 130,
                lMaxLen  = 101,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 5,
                szName   = "Date",
                siType   = 12,
                lPrec    = 1,
                lBegPos  = 132,
                lEndPos  = 140,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 6,
                szName   = "User",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 142,
                lEndPos  = 150,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 7,
                szName   = "Status",
                siType   = 2,
                lPrec    = 5,
                lBegPos  = 152,
                lEndPos  = 160,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 8,
                szName   = "AuditNumber",
                siType   = 2,
                lPrec    = 5,
                lBegPos  = 162,
                lEndPos  = 170,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 9,
                szName   = "OrgFItem",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 172,
                lEndPos  = 180,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 10,
                szName   = "PtSig",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 182,
                lEndPos  = 190,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 11,
                szName   = "PtSigDate",
                siType   = 12,
                lPrec    = 1,
                lBegPos  = 192,
                lEndPos  = 200,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 12,
                szName   = "PForm",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 202,
                lEndPos  = 210,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 13,
                szName   = "PPage",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 212,
                lEndPos  = 220,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 14,
                szName   = "EntryDateTime",
                siType   = 12,
                lPrec    = 1,
                lBegPos  = 222,
                lEndPos  = 230,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 15,
                szName   = "PtSigDateTime",
                siType   = 12,
                lPrec    = 1,
                lBegPos  = 232,
                lEndPos  = 240,
                lMaxLen  = 8,
            }
        };

        // In each index below, siFldsInKey equals the length of siColIdxId, and siColIdxId lists
        // siColId values in key order.
        this.PPAGE_idx = new List<dbCheckShared.stHdrOO4Oindex>();

        // Keys on OrgFItem, FormCode, Patient and PForm, in that order.
        this.PPAGE_idx.Add ( new dbCheckShared.stHdrOO4Oindex
        {
            
            szTableName = "PPAGE",
            siIdxId = 1,
            szName = "PPAGE_AUDITKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 4,
            lKeyLen = 39,
            siColIdxId = new short[] {9, 2, 1, 12 }
        } );
        // Keys on FormCode, FItem and Patient.
        this.PPAGE_idx.Add ( new dbCheckShared.stHdrOO4Oindex
        {
            
            szTableName = "PPAGE",
            siIdxId = 2,
            szName = "PPAGE_CODEKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 3,
            lKeyLen = 29,
            siColIdxId = new short[] {2, 3, 1 }
        } );
        // Single-column key on Patient, siColId 1; its lKeyLen of 10 matches that column's lPrec.
        this.PPAGE_idx.Add ( new dbCheckShared.stHdrOO4Oindex
        {
            
            szTableName = "PPAGE",
            siIdxId = 3,
            szName = "PPAGE_PATIENT",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] {1 }
        } );
        // Single-column key on PPage, siColId 13, the same shape as PPAGE_PATIENT.
        this.PPAGE_idx.Add ( new dbCheckShared.stHdrOO4Oindex
        {
            
            szTableName = "PPAGE",
            siIdxId = 4,
            szName = "PPAGE_PPAGEKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] {13 }
        } );
        // The only PPAGE index with siPrimary and siUnique set to 1; its five key columns are
        // FormCode, Patient, PForm, FItem and AuditNumber.
        this.PPAGE_idx.Add ( new dbCheckShared.stHdrOO4Oindex
        {
            
            szTableName = "PPAGE",
            siIdxId = 5,
            szName = "PPAGE_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 5,
            lKeyLen = 49,
            siColIdxId = new short[] {2, 1, 12, 3, 8 }
        } );
        // Same first four key columns as PPAGE_PRIMARY, but ending in Status, siColId 7, instead
        // of AuditNumber, and not unique.
        this.PPAGE_idx.Add ( new dbCheckShared.stHdrOO4Oindex
        {
            
            szTableName = "PPAGE",
            siIdxId = 6,
            szName = "PPAGE_STATUSKEY",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 5,
            lKeyLen = 49,
            siColIdxId = new short[] {2, 1, 12, 3, 7 }
        } );

        // siNumCol 15 and siNumIdx 6 are literals equal to the list counts, and lRecSize 242 is
        // the last column's lEndPos 240 plus the same two-byte gap. siPrimaryIdx 4 matches the
        // zero-based position of PPAGE_PRIMARY in PPAGE_idx, not its siIdxId of 5. None of these
        // follow the lists if they change.
        this.PPAGE_tab = new dbCheckShared.stHdrOO4Otbl
        {
            szTableName   = "PPAGE",
            siNumCol      = 15,
            lRecSize      = 242,
            lBufSize      = 314,
            pColumn = this.PPAGE_col,
            siNumIdx = 6,
            siPrimaryIdx = 4,
            pIndex = this.PPAGE_idx
        };
    }
} // end of class PPAGE


/// <summary>
/// Holds the definition of the PPAGESIG table, four columns and one index, built in the same order
/// as PPAGE.
/// </summary>
public class PPAGESIG
{
    public List<dbCheckShared.stHdrOO4Ocol>     PPAGESIG_col { get; set; }
    public List<dbCheckShared.stHdrOO4Oindex>   PPAGESIG_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl           PPAGESIG_tab { get; set; }

    /// <summary>
    /// Returns PPAGESIG_tab as built by the constructor or as later set.
    /// </summary>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return this.PPAGESIG_tab;
    }

    public PPAGESIG()
    {
        

        this.PPAGESIG_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol
            {
                // Same layout rule as PPAGE: Signee, lPrec 30, takes lMaxLen 31 and spans 10 to
                // 41, so Name starts at 43.
                siColId  = 1,
                szName   = "PPage",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 0,
                lEndPos  = 8,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 2,
                szName   = "Signee",
                siType   = 1,
                lPrec    = 30,
                lBegPos  = 10,
                lEndPos  = 41,
                lMaxLen  = 31,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 3,
                szName   = "Name",
                siType   = 1,
                lPrec    = 60,
                lBegPos  = 43,
                lEndPos  = 104,
                lMaxLen  = 61,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 4,
                szName   = "PtSig",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 106,
                lEndPos  = 114,
                lMaxLen  = 8,
            }
        };

        this.PPAGESIG_idx = new List<dbCheckShared.stHdrOO4Oindex>();

        // The single index is primary and unique over PPage and PtSig, siColId 1 and 4; its
        // lKeyLen of 20 equals their lPrec of 10 each.
        this.PPAGESIG_idx.Add ( new dbCheckShared.stHdrOO4Oindex
        {
            
            szTableName = "PPAGESIG",
            siIdxId = 1,
            szName = "PPAGESIG_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = new short[] {1, 4 }
        } );

        // lRecSize 116 is PtSig's lEndPos 114 plus 2, and siPrimaryIdx 0 is the position of the
        // only entry in PPAGESIG_idx.
        this.PPAGESIG_tab = new dbCheckShared.stHdrOO4Otbl
        {
            szTableName   = "PPAGESIG",
            siNumCol      = 4,
            lRecSize      = 116,
            lBufSize      = 122,
            pColumn = this.PPAGESIG_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = this.PPAGESIG_idx
        };
    }
} // end of class PPAGESIG


/// <summary>
/// Holds the definition of the PRACBILL table, three columns and one index, built in the same order
/// as PPAGE.
/// </summary>
public class PRACBILL
{
    public List<dbCheckShared.stHdrOO4Ocol>     PRACBILL_col { get; set; }
    public List<dbCheckShared.stHdrOO4Oindex>   PRACBILL_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl           PRACBILL_tab { get; set; }

    /// <summary>
    /// Returns PRACBILL_tab as built by the constructor or as later set.
    /// </summary>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return this.PRACBILL_tab;
    }

    public PRACBILL()
    {
        

        this.PRACBILL_col = new List<dbCheckShared.stHdrOO4Ocol> {
            new dbCheckShared.stHdrOO4Ocol
            {
                // ProdType is a type 96 column with lPrec 1, so its lMaxLen is 2 and it spans 10
                // to 12; ClaimDoctor, lPrec 10, follows at 14 with lMaxLen 11.
                siColId  = 1,
                szName   = "Practice",
                siType   = 2,
                lPrec    = 10,
                lBegPos  = 0,
                lEndPos  = 8,
                lMaxLen  = 8,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 2,
                szName   = "ProdType",
                siType   = 96,
                lPrec    = 1,
                lBegPos  = 10,
                lEndPos  = 12,
                lMaxLen  = 2,
            },
            new dbCheckShared.stHdrOO4Ocol
            {
                siColId  = 3,
                szName   = "ClaimDoctor",
                siType   = 96,
                lPrec    = 10,
                lBegPos  = 14,
                lEndPos  = 25,
                lMaxLen  = 11,
            }
        };

        this.PRACBILL_idx = new List<dbCheckShared.stHdrOO4Oindex>();

        // Primary, unique key over Practice and ProdType, siColId 1 and 2.
        this.PRACBILL_idx.Add ( new dbCheckShared.stHdrOO4Oindex
        {
            
            szTableName = "PRACBILL",
            siIdxId = 1,
            szName = "PRACBILL_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 14,
            siColIdxId = new short[] {1, 2 }
        } );

        // lRecSize 27 is ClaimDoctor's lEndPos 25 plus 2, and siPrimaryIdx 0 is the position of
        // PRACBILL_PRIMARY, the only index.
        this.PRACBILL_tab = new dbCheckShared.stHdrOO4Otbl
        {
            szTableName   = "PRACBILL",
            siNumCol      = 3,
            lRecSize      = 27,
            lBufSize      = 30,
            pColumn = this.PRACBILL_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = this.PRACBILL_idx
        };
    }
} // end of class PRACBILL

}
