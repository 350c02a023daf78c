/*
 * Describes the sixteen-column PTPRBH table as constant data. The constructor lays out each
 * column's byte span, declares a unique primary index on column 1 and a non-unique index on column
 * 2, then wraps both lists in the header that GetTableDefn returns. The header's siNumCol and
 * siNumIdx equal the list sizes, so adding a column or an index means updating those counts too.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{

    public class PTPRBH
    {
        public List<stHdrOO4Ocol> PTPRBH_col { get; set; }

    public List<stHdrOO4Oindex> PTPRBH_idx { get; set; }

    public stHdrOO4Otbl PTPRBH_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => PTPRBH_tab;

    public PTPRBH()
    {
        // Width follows siType as written here. Type 2 and 12 columns take 8 bytes whatever lPrec
        // says, while type 1 and 96 columns take lPrec + 1; for example, Description with lPrec 50
        // has lMaxLen 51 and spans 40 to 91.
        PTPRBH_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "PtPrbH", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 2, szName = "PtPrb", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 4, szName = "Problem", siType = 96, lPrec = 7L, lBegPos = 30L, lEndPos = 38L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 50L, lBegPos = 40L, lEndPos = 91L, lMaxLen = 51L },
            new stHdrOO4Ocol { siColId = 6, szName = "ShortDesc", siType = 1, lPrec = 20L, lBegPos = 93L, lEndPos = 114L, lMaxLen = 21L },
            new stHdrOO4Ocol { siColId = 7, szName = "Site", siType = 96, lPrec = 3L, lBegPos = 116L, lEndPos = 120L, lMaxLen = 4L },
            new stHdrOO4Ocol { siColId = 8, szName = "Surface", siType = 96, lPrec = 6L, lBegPos = 122L, lEndPos = 129L, lMaxLen = 7L },
            new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 4000L, lBegPos = 131L, lEndPos = 4132L, lMaxLen = 4001L },
            new stHdrOO4Ocol { siColId = 10, szName = "Status", siType = 96, lPrec = 6L, lBegPos = 4134L, lEndPos = 4141L, lMaxLen = 7L },
            new stHdrOO4Ocol { siColId = 11, szName = "AreaFound", siType = 2, lPrec = 5L, lBegPos = 4143L, lEndPos = 4151L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 12, szName = "AppUser", siType = 2, lPrec = 10L, lBegPos = 4153L, lEndPos = 4161L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 13, szName = "AppDateTime", siType = 12, lPrec = 1L, lBegPos = 4163L, lEndPos = 4171L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5L, lBegPos = 4173L, lEndPos = 4181L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 15, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 4183L, lEndPos = 4191L, lMaxLen = 8L },
            new stHdrOO4Ocol { siColId = 16, szName = "Date", siType = 12, lPrec = 1L, lBegPos = 4193L, lEndPos = 4201L, lMaxLen = 8L }
        };
        // siColIdxId entries are column siColId values, not list positions. The primary key uses
        // column 1, and its lKeyLen of 10 equals that column's lPrec.
        List<stHdrOO4Oindex> list = new List<stHdrOO4Oindex>();
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRBH",
                siIdxId = 1,
                szName = "PTPRBH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[1] { 1 }
            });
            list.Add(new stHdrOO4Oindex
            {
                szTableName = "PTPRBH",
                siIdxId = 2,
                szName = "PTPRBH_PTPRB",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10L,
                siColIdxId = new short[1] { 2 }
            });
        PTPRBH_idx = list;
        // lRecSize 4203 is the last column's lEndPos of 4201 plus the same 2-byte gap that
        // separates columns. A change to any column's width therefore shifts every later lBegPos,
        // every later lEndPos and this size.
        PTPRBH_tab = new stHdrOO4Otbl
    {
        szTableName = "PTPRBH",
        siNumCol = 16,
        lRecSize = 4203L,
        lBufSize = 4266L,
        pColumn = PTPRBH_col,
        siNumIdx = 2,
        siPrimaryIdx = 0,
        pIndex = PTPRBH_idx
    };
    }
    }
}
