/*
 * Defines the PROLIST table layout as literal data in its constructor: 13 columns with byte spans,
 * four indexes, and a header that links both lists by reference. Three indexes are non-unique
 * single-column keys on Audit, Complaint and Patient, and the fourth is the unique primary on Id.
 * GetTableDefn hands back that header, whose lists are the same objects as PROLIST_col and
 * PROLIST_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
 public  class PROLIST
 {
        public List<stHdrOO4Ocol> PROLIST_col { get; set; }

public List<stHdrOO4Oindex> PROLIST_idx { get; set; }

public stHdrOO4Otbl PROLIST_tab { get; set; }

public stHdrOO4Otbl GetTableDefn()
        {
            return PROLIST_tab;
        }

public  PROLIST()
{
          // The 4001-byte Note slot, 109 to 4110, pushes every later column past offset 4100.
          // AppDate has siType 12 with lPrec 1 yet takes the same 8 bytes as the siType 2 columns,
          // and Site with lPrec 3 takes 4.
          this.PROLIST_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol() {siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=2,szName="Complaint",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=3,szName="Problem",siType=96,lPrec=7,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=4,szName="Desc",siType=96,lPrec=50,lBegPos=30,lEndPos=81,lMaxLen=51},
                new stHdrOO4Ocol() {siColId=5,szName="Deleted",siType=2,lPrec=5,lBegPos=83,lEndPos=91,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=6,szName="Area",siType=2,lPrec=5,lBegPos=93,lEndPos=101,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=7,szName="Site",siType=96,lPrec=3,lBegPos=103,lEndPos=107,lMaxLen=4},
                new stHdrOO4Ocol() {siColId=8,szName="Note",siType=1,lPrec=4000,lBegPos=109,lEndPos=4110,lMaxLen=4001},
                new stHdrOO4Ocol() {siColId=9,szName="AppUser",siType=2,lPrec=10,lBegPos=4112,lEndPos=4120,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=10,szName="AppDate",siType=12,lPrec=1,lBegPos=4122,lEndPos=4130,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=11,szName="Status",siType=96,lPrec=6,lBegPos=4132,lEndPos=4139,lMaxLen=7},
                new stHdrOO4Ocol() {siColId=12,szName="Audit",siType=2,lPrec=10,lBegPos=4141,lEndPos=4149,lMaxLen=8},
                new stHdrOO4Ocol() {siColId=13,szName="Patient",siType=2,lPrec=10,lBegPos=4151,lEndPos=4159,lMaxLen=8}
        };

    List<stHdrOO4Oindex> lst_PROLIST_index = new List<stHdrOO4Oindex>();

                // Each index names its key column by one-based siColId, here 12 for Audit; lKeyLen
                // 10 is that column's lMaxLen 8 plus 2, the same rule the other three keys follow.
                lst_PROLIST_index.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PROLIST",
                    siIdxId = 1,
                    szName = "PROLIST_AUDIT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {  12}
                });

                lst_PROLIST_index.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PROLIST",
                    siIdxId = 2,
                    szName = "PROLIST_COMPLAINT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {  2}
                });

                lst_PROLIST_index.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PROLIST",
                    siIdxId = 3,
                    szName = "PROLIST_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {  13}
                });

                // The primary index is added fourth, so its siIdxId is 4 but siPrimaryIdx below is
                // 3, its zero-based place in the list; reordering these Add calls means changing
                // that value.
                lst_PROLIST_index.Add(new stHdrOO4Oindex()
                {
                    szTableName = "PROLIST",
                    siIdxId = 4,
                    szName = "PROLIST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {  1}
                });

                this.PROLIST_idx = lst_PROLIST_index;

                // lRecSize 4161 is Patient's lEndPos 4159 plus the two-byte gap. siNumCol 13 and
                // siNumIdx 4 repeat the list counts, and lBufSize is a literal not derived from
                // the offsets.
                this.PROLIST_tab = new stHdrOO4Otbl()
                {
                     szTableName = "PROLIST",
                     siNumCol  =13,
                     lRecSize = 4161,
                     lBufSize = 4202,
                     pColumn = this.PROLIST_col,
                     siNumIdx = 4,
                     siPrimaryIdx =3,
                     pIndex = this.PROLIST_idx
                };
}
}
}
