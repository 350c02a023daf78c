/*
 * Builds, for nine tables, an in-memory description of each table's record layout. Each class's
 * constructor fills a list of stHdrOO4Ocol column entries and a list of stHdrOO4Oindex key
 * entries, then builds an stHdrOO4Otbl that carries both lists along with column and index counts
 * and record and buffer sizes. GetTableDefn returns that last object. All nine tables follow one
 * numeric scheme: the first column begins at 0, each column spans lMaxLen from lBegPos to lEndPos,
 * and the next column begins 2 after that. lRecSize is the last lEndPos plus 2, and an index's
 * lKeyLen is the sum of lMaxLen plus 2 over its key columns, so changing one column means
 * recomputing every offset after it, lRecSize and any lKeyLen that uses it.
 */
namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Describes PROCKIT with eight columns and two indexes, all built in the constructor.
/// </summary>
public class PROCKIT
{
    /// <summary>
    /// Column entries in siColId order 1 to 8; the siColIdxId arrays in the index entries refer to
    /// these siColId values, not to list positions.
    /// </summary>
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PROCKIT_col { get; set; }
    /// <summary>
    /// Index entries; the primary entry is added first, and the header's siPrimaryIdx is 0.
    /// </summary>
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PROCKIT_idx { get; set; }
    /// <summary>
    /// Header that ties the column and index lists together with counts and sizes; GetTableDefn
    /// returns it.
    /// </summary>
    public dbCheckShared.stHdrOO4Otbl PROCKIT_tab { get; set; }

    /// <summary>
    /// Get the stHdrOO4Otbl.
    /// </summary>
    /// <returns>The stHdrOO4Otbl.</returns>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        // Returns whatever PROCKIT_tab holds at the time of the call; the property has a public
        // setter, so a caller that assigns it changes what this returns.
        return PROCKIT_tab;
    }

    /// <summary>
    /// Initialize PROCKIT.
    /// </summary>
	public PROCKIT()
    {
        // For siType 96 columns lMaxLen is lPrec + 1 (ProcFrom: 7 + 1 = 8, ProvType: 1 + 1 = 2),
        // while siType 2 columns keep lMaxLen 8 whatever lPrec is (ProcKit has lPrec 10, Type has
        // 5).
        PROCKIT_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol>() {
new dbCheckShared.stHdrOO4Ocol(){siColId=1, szName="ProcFrom", siType=96, lPrec=7L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=2, szName="ProcTo", siType=96, lPrec=7L, lBegPos=10L, lEndPos=18L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=3, szName="KitType", siType=96, lPrec=6L, lBegPos=20L, lEndPos=27L, lMaxLen=7L},
new dbCheckShared.stHdrOO4Ocol(){siColId=4, szName="ProvType", siType=96, lPrec=1L, lBegPos=29L, lEndPos=31L, lMaxLen=2L},
new dbCheckShared.stHdrOO4Ocol(){siColId=5, szName="ProcKit", siType=2, lPrec=10L, lBegPos=33L, lEndPos=41L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=6, szName="Type", siType=2, lPrec=5L, lBegPos=43L, lEndPos=51L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=7, szName="Sundry", siType=96, lPrec=6L, lBegPos=53L, lEndPos=60L, lMaxLen=7L},
new dbCheckShared.stHdrOO4Ocol(){siColId=8, szName="SundryFrq", siType=2, lPrec=5L, lBegPos=62L, lEndPos=70L, lMaxLen=8L}
};
        System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> index = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex>();
        // Primary, unique key on siColId 5 (ProcKit): lKeyLen 10 is its lMaxLen 8 plus 2.
        index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCKIT", siIdxId=1, szName="PROCKIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{5}, });
// Key with siUnique 0 over siColId 1 and 2 (ProcFrom, ProcTo): lKeyLen 20 = (8 + 2) + (8 + 2).
index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCKIT", siIdxId=2, szName="PROCKIT_PROCKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20L, siColIdxId=new short[]{1, 2}, });
;

        this.PROCKIT_idx = index;
        // Runs last because the initializer reads PROCKIT_col and PROCKIT_idx, which would still
        // be null if they were assigned afterwards. siNumCol 8 and siNumIdx 2 match the list
        // counts, and lRecSize 72 is SundryFrq's lEndPos 70 plus 2.
        this.PROCKIT_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName="PROCKIT", siNumCol=8, lRecSize=72L, lBufSize=90L, pColumn=PROCKIT_col, siNumIdx=2, siPrimaryIdx=0, pIndex=this.PROCKIT_idx} ;
	}

}
}
namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Describes PROCMC with five columns and a single key on ProcMc.
/// </summary>
public class PROCMC
{
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PROCMC_col { get; set; }
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PROCMC_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCMC_tab { get; set; }

    /// <summary>
    /// Get the stHdrOO4Otbl.
    /// </summary>
    /// <returns>The stHdrOO4Otbl.</returns>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return PROCMC_tab;
    }

    /// <summary>
    /// Initialize PROCMC.
    /// </summary>
	public PROCMC()
    {
        // Description is siType 1 with lPrec 30, so its lMaxLen is 31 and it spans 10 to 41; the
        // three siType 2 columns after it take 8 each, starting at 43, 53 and 63.
        PROCMC_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol>() {
new dbCheckShared.stHdrOO4Ocol(){siColId=1, szName="ProcMc", siType=96, lPrec=7L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=2, szName="Description", siType=1, lPrec=30L, lBegPos=10L, lEndPos=41L, lMaxLen=31L},
new dbCheckShared.stHdrOO4Ocol(){siColId=3, szName="MultiSite", siType=2, lPrec=5L, lBegPos=43L, lEndPos=51L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=4, szName="Reviewable", siType=2, lPrec=5L, lBegPos=53L, lEndPos=61L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=5, szName="AlwaysEdit", siType=2, lPrec=5L, lBegPos=63L, lEndPos=71L, lMaxLen=8L}
};
        System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> index = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex>();
        // Key on siColId 1 (ProcMc, lMaxLen 8), so lKeyLen 10 = 8 + 2, the same length as
        // PROCKIT's key on a siType 2 column, because both columns have lMaxLen 8.
        index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCMC", siIdxId=1, szName="PROCMC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{1}, });
;

        this.PROCMC_idx = index;
        // lRecSize 73 is AlwaysEdit's lEndPos 71 plus 2; it is one more than PROCKIT's despite
        // fewer columns, because Description alone spans 31.
        this.PROCMC_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName="PROCMC", siNumCol=5, lRecSize=73L, lBufSize=90L, pColumn=PROCMC_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.PROCMC_idx} ;
	}

}
}
namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Describes PROCMCIT, the widest record in this group because of its Text column.
/// </summary>
public class PROCMCIT
{
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PROCMCIT_col { get; set; }
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PROCMCIT_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCMCIT_tab { get; set; }

    /// <summary>
    /// Get the stHdrOO4Otbl.
    /// </summary>
    /// <returns>The stHdrOO4Otbl.</returns>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return PROCMCIT_tab;
    }

    /// <summary>
    /// Initialize PROCMCIT.
    /// </summary>
	public PROCMCIT()
    {
        // Text has lPrec 4000, which gives lMaxLen 4001 from 79 to 4080, so this one column
        // accounts for most of the record size.
        PROCMCIT_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol>() {
new dbCheckShared.stHdrOO4Ocol(){siColId=1, szName="ProcMc", siType=96, lPrec=7L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=2, szName="Procedure", siType=96, lPrec=7L, lBegPos=10L, lEndPos=18L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=3, szName="Order", siType=2, lPrec=5L, lBegPos=20L, lEndPos=28L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=4, szName="ProcMcIt", siType=2, lPrec=10L, lBegPos=30L, lEndPos=38L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=5, szName="ItemType", siType=2, lPrec=5L, lBegPos=40L, lEndPos=48L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=6, szName="Number", siType=2, lPrec=5L, lBegPos=50L, lEndPos=58L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=7, szName="Factored", siType=2, lPrec=5L, lBegPos=60L, lEndPos=68L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=8, szName="SiteGroup", siType=96, lPrec=6L, lBegPos=70L, lEndPos=77L, lMaxLen=7L},
new dbCheckShared.stHdrOO4Ocol(){siColId=9, szName="Text", siType=1, lPrec=4000L, lBegPos=79L, lEndPos=4080L, lMaxLen=4001L}
};
        System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> index = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex>();
        // The primary key is siColId 4 (ProcMcIt), a siType 2 column, rather than the first column
        // of the table.
        index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCMCIT", siIdxId=1, szName="PROCMCIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{4}, });
// Secondary key with siUnique 0 over ProcMc and Procedure, both lMaxLen 8: lKeyLen 20 = 10 + 10.
index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCMCIT", siIdxId=2, szName="PROCMCIT_PROCMC", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20L, siColIdxId=new short[]{1, 2}, });
;

        this.PROCMCIT_idx = index;
        // lRecSize 4082 = 4080 + 2; changing Text's lPrec moves its lEndPos and lRecSize along
        // with it.
        this.PROCMCIT_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName="PROCMCIT", siNumCol=9, lRecSize=4082L, lBufSize=4114L, pColumn=PROCMCIT_col, siNumIdx=2, siPrimaryIdx=0, pIndex=this.PROCMCIT_idx} ;
	}

}
}
namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Describes PROCMED with eleven columns keyed by Procedure.
/// </summary>
public class PROCMED
{
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PROCMED_col { get; set; }
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PROCMED_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCMED_tab { get; set; }

    /// <summary>
    /// Get the stHdrOO4Otbl.
    /// </summary>
    /// <returns>The stHdrOO4Otbl.</returns>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return PROCMED_tab;
    }

    /// <summary>
    /// Initialize PROCMED.
    /// </summary>
	public PROCMED()
    {
        // The four ICDCode columns each have lMaxLen 11 (lPrec 10 + 1) and start 13 apart, at 10,
        // 23, 36 and 49. Modifier3 and Modifier4 follow ICDType in siColId order, so offsets must
        // be kept in list order, not grouped by name.
        PROCMED_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol>() {
new dbCheckShared.stHdrOO4Ocol(){siColId=1, szName="Procedure", siType=96, lPrec=7L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=2, szName="ICDCode1", siType=96, lPrec=10L, lBegPos=10L, lEndPos=21L, lMaxLen=11L},
new dbCheckShared.stHdrOO4Ocol(){siColId=3, szName="ICDCode2", siType=96, lPrec=10L, lBegPos=23L, lEndPos=34L, lMaxLen=11L},
new dbCheckShared.stHdrOO4Ocol(){siColId=4, szName="ICDCode3", siType=96, lPrec=10L, lBegPos=36L, lEndPos=47L, lMaxLen=11L},
new dbCheckShared.stHdrOO4Ocol(){siColId=5, szName="ICDCode4", siType=96, lPrec=10L, lBegPos=49L, lEndPos=60L, lMaxLen=11L},
new dbCheckShared.stHdrOO4Ocol(){siColId=6, szName="PlaceCode", siType=96, lPrec=6L, lBegPos=62L, lEndPos=69L, lMaxLen=7L},
new dbCheckShared.stHdrOO4Ocol(){siColId=7, szName="Modifier", siType=96, lPrec=2L, lBegPos=71L, lEndPos=74L, lMaxLen=3L},
new dbCheckShared.stHdrOO4Ocol(){siColId=8, szName="Modifier2", siType=96, lPrec=2L, lBegPos=76L, lEndPos=79L, lMaxLen=3L},
new dbCheckShared.stHdrOO4Ocol(){siColId=9, szName="ICDType", siType=2, lPrec=5L, lBegPos=81L, lEndPos=89L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=10, szName="Modifier3", siType=96, lPrec=2L, lBegPos=91L, lEndPos=94L, lMaxLen=3L},
new dbCheckShared.stHdrOO4Ocol(){siColId=11, szName="Modifier4", siType=96, lPrec=2L, lBegPos=96L, lEndPos=99L, lMaxLen=3L}
};
        System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> index = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex>();
        // Single-column key on Procedure: lKeyLen 10 = 8 + 2.
        index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCMED", siIdxId=1, szName="PROCMED_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{1}, });
;

        this.PROCMED_idx = index;
        // lRecSize 101 is Modifier4's lEndPos 99 plus 2, and siNumCol 11 matches the eleven list
        // entries.
        this.PROCMED_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName="PROCMED", siNumCol=11, lRecSize=101L, lBufSize=130L, pColumn=PROCMED_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.PROCMED_idx} ;
	}

}
}
namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Describes PROCNOTE with two columns and a key on the first.
/// </summary>
public class PROCNOTE
{
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PROCNOTE_col { get; set; }
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PROCNOTE_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCNOTE_tab { get; set; }

    /// <summary>
    /// Get the stHdrOO4Otbl.
    /// </summary>
    /// <returns>The stHdrOO4Otbl.</returns>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return PROCNOTE_tab;
    }

    /// <summary>
    /// Initialize PROCNOTE.
    /// </summary>
	public PROCNOTE()
    {
        // ProcCode spans 0 to 8; Note is siType 1 with lPrec 100, so its lMaxLen is 101, from 10
        // to 111.
        PROCNOTE_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol>() {
new dbCheckShared.stHdrOO4Ocol(){siColId=1, szName="ProcCode", siType=96, lPrec=7L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=2, szName="Note", siType=1, lPrec=100L, lBegPos=10L, lEndPos=111L, lMaxLen=101L}
};
        System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> index = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex>();
        // Key on ProcCode (lMaxLen 8): lKeyLen 10.
        index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCNOTE", siIdxId=1, szName="PROCNOTE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{1}, });
;

        this.PROCNOTE_idx = index;
        // lRecSize 113 = 111 + 2. lBufSize is only one more than lRecSize here, while in PROCKIT
        // it is 18 more, so lBufSize does not follow from lRecSize by a fixed offset and has to be
        // set per table.
        this.PROCNOTE_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName="PROCNOTE", siNumCol=2, lRecSize=113L, lBufSize=114L, pColumn=PROCNOTE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.PROCNOTE_idx} ;
	}

}
}
namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Describes PROCPTYP with three columns and a composite primary key.
/// </summary>
public class PROCPTYP
{
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PROCPTYP_col { get; set; }
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PROCPTYP_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCPTYP_tab { get; set; }

    /// <summary>
    /// Get the stHdrOO4Otbl.
    /// </summary>
    /// <returns>The stHdrOO4Otbl.</returns>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return PROCPTYP_tab;
    }

    /// <summary>
    /// Initialize PROCPTYP.
    /// </summary>
	public PROCPTYP()
    {
        PROCPTYP_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol>() {
new dbCheckShared.stHdrOO4Ocol(){siColId=1, szName="Code", siType=96, lPrec=7L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=2, szName="ProdType", siType=96, lPrec=1L, lBegPos=10L, lEndPos=12L, lMaxLen=2L},
new dbCheckShared.stHdrOO4Ocol(){siColId=3, szName="Type", siType=2, lPrec=5L, lBegPos=14L, lEndPos=22L, lMaxLen=8L}
};
        System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> index = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex>();
        // Primary key over Code and ProdType: lKeyLen 14 = (8 + 2) + (2 + 2), so the plus 2 per
        // key column applies to short columns too.
        index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCPTYP", siIdxId=1, szName="PROCPTYP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=14L, siColIdxId=new short[]{1, 2}, });
;

        this.PROCPTYP_idx = index;
        // lRecSize 24 is Type's lEndPos 22 plus 2.
        this.PROCPTYP_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName="PROCPTYP", siNumCol=3, lRecSize=24L, lBufSize=26L, pColumn=PROCPTYP_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.PROCPTYP_idx} ;
	}

}
}
namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Describes PROCRECL, keyed the same way as PROCPTYP.
/// </summary>
public class PROCRECL
{
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PROCRECL_col { get; set; }
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PROCRECL_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCRECL_tab { get; set; }

    /// <summary>
    /// Get the stHdrOO4Otbl.
    /// </summary>
    /// <returns>The stHdrOO4Otbl.</returns>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return PROCRECL_tab;
    }

    /// <summary>
    /// Initialize PROCRECL.
    /// </summary>
	public PROCRECL()
    {
        // The first two columns match PROCPTYP's layout (lMaxLen 8 at 0, lMaxLen 2 at 10). Clinic
        // is siType 2 with lPrec 10 but still has lMaxLen 8, spanning 104 to 112.
        PROCRECL_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol>() {
new dbCheckShared.stHdrOO4Ocol(){siColId=1, szName="Procedure", siType=96, lPrec=7L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=2, szName="ProdType", siType=96, lPrec=1L, lBegPos=10L, lEndPos=12L, lMaxLen=2L},
new dbCheckShared.stHdrOO4Ocol(){siColId=3, szName="Recall", siType=96, lPrec=6L, lBegPos=14L, lEndPos=21L, lMaxLen=7L},
new dbCheckShared.stHdrOO4Ocol(){siColId=4, szName="RecallType", siType=96, lPrec=6L, lBegPos=23L, lEndPos=30L, lMaxLen=7L},
new dbCheckShared.stHdrOO4Ocol(){siColId=5, szName="RecallStatus", siType=96, lPrec=6L, lBegPos=32L, lEndPos=39L, lMaxLen=7L},
new dbCheckShared.stHdrOO4Ocol(){siColId=6, szName="RecallComment", siType=1, lPrec=50L, lBegPos=41L, lEndPos=92L, lMaxLen=51L},
new dbCheckShared.stHdrOO4Ocol(){siColId=7, szName="Required", siType=2, lPrec=5L, lBegPos=94L, lEndPos=102L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=8, szName="Clinic", siType=2, lPrec=10L, lBegPos=104L, lEndPos=112L, lMaxLen=8L}
};
        System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> index = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex>();
        // Primary key over Procedure and ProdType, with lKeyLen 14 worked out the same way as in
        // PROCPTYP.
        index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCRECL", siIdxId=1, szName="PROCRECL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=14L, siColIdxId=new short[]{1, 2}, });
;

        this.PROCRECL_idx = index;
        // lRecSize 114 is Clinic's lEndPos 112 plus 2.
        this.PROCRECL_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName="PROCRECL", siNumCol=8, lRecSize=114L, lBufSize=138L, pColumn=PROCRECL_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.PROCRECL_idx} ;
	}

}
}
namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Describes PROCRULE with four columns and a key on Procedure.
/// </summary>
public class PROCRULE
{
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PROCRULE_col { get; set; }
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PROCRULE_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCRULE_tab { get; set; }

    /// <summary>
    /// Get the stHdrOO4Otbl.
    /// </summary>
    /// <returns>The stHdrOO4Otbl.</returns>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return PROCRULE_tab;
    }

    /// <summary>
    /// Initialize PROCRULE.
    /// </summary>
	public PROCRULE()
    {
        // PreReqProcedure has the same siType, lPrec and lMaxLen as Procedure (96, 7, 8) but is
        // not used by any index here.
        PROCRULE_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol>() {
new dbCheckShared.stHdrOO4Ocol(){siColId=1, szName="Procedure", siType=96, lPrec=7L, lBegPos=0L, lEndPos=8L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=2, szName="MaxPerVisit", siType=2, lPrec=5L, lBegPos=10L, lEndPos=18L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=3, szName="MaxPerTooth", siType=2, lPrec=5L, lBegPos=20L, lEndPos=28L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=4, szName="PreReqProcedure", siType=96, lPrec=7L, lBegPos=30L, lEndPos=38L, lMaxLen=8L}
};
        System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> index = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex>();
        // Key on siColId 1 (Procedure): lKeyLen 10 = 8 + 2.
        index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCRULE", siIdxId=1, szName="PROCRULE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10L, siColIdxId=new short[]{1}, });
;

        this.PROCRULE_idx = index;
        // lRecSize 40 is PreReqProcedure's lEndPos 38 plus 2.
        this.PROCRULE_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName="PROCRULE", siNumCol=4, lRecSize=40L, lBufSize=54L, pColumn=PROCRULE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.PROCRULE_idx} ;
	}

}
}
namespace DbUpgradeUtils.dbCheck706
{
/// <summary>
/// Describes PROCSTYP, whose first column is one shorter than in the other tables.
/// </summary>
public class PROCSTYP
{
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol> PROCSTYP_col { get; set; }
    public System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> PROCSTYP_idx { get; set; }
    public dbCheckShared.stHdrOO4Otbl PROCSTYP_tab { get; set; }

    /// <summary>
    /// Get the stHdrOO4Otbl.
    /// </summary>
    /// <returns>The stHdrOO4Otbl.</returns>
    public dbCheckShared.stHdrOO4Otbl GetTableDefn()
    {
        return PROCSTYP_tab;
    }

    /// <summary>
    /// Initialize PROCSTYP.
    /// </summary>
	public PROCSTYP()
    {
        // Service comes first with lMaxLen 7, so ProcFrom starts at 9 rather than 10 as in
        // PROCKIT, and every later offset is shifted by one.
        PROCSTYP_col = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Ocol>() {
new dbCheckShared.stHdrOO4Ocol(){siColId=1, szName="Service", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L},
new dbCheckShared.stHdrOO4Ocol(){siColId=2, szName="ProcFrom", siType=96, lPrec=7L, lBegPos=9L, lEndPos=17L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=3, szName="ProcTo", siType=96, lPrec=7L, lBegPos=19L, lEndPos=27L, lMaxLen=8L},
new dbCheckShared.stHdrOO4Ocol(){siColId=4, szName="ServiceType", siType=96, lPrec=2L, lBegPos=29L, lEndPos=32L, lMaxLen=3L}
};
        System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex> index = new System.Collections.Generic.List<dbCheckShared.stHdrOO4Oindex>();
        // lKeyLen 19 = (7 + 2) + (8 + 2). The odd total comes from Service's lMaxLen 7, so it
        // can't be copied from a 20-long two-column key such as PROCKIT's.
        index.Add(new dbCheckShared.stHdrOO4Oindex() { szTableName = "PROCSTYP", siIdxId=1, szName="PROCSTYP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19L, siColIdxId=new short[]{1, 2}, });
;

        this.PROCSTYP_idx = index;
        // lRecSize 34 is ServiceType's lEndPos 32 plus 2; siNumCol 4 and siNumIdx 1 match the two
        // lists.
        this.PROCSTYP_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName="PROCSTYP", siNumCol=4, lRecSize=34L, lBufSize=42L, pColumn=PROCSTYP_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.PROCSTYP_idx} ;
	}

}
}
