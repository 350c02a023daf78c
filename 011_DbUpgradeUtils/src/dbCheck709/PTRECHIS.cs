/*
 * Builds the schema description of the PTRECHIS table: twenty columns, two indexes and a header
 * that receives both lists, returned by GetTableDefn. Columns 2 to 20 carry the same names, types
 * and widths as PTRECALL's columns 1 to 19, each moved ten positions to the right. That shift
 * makes room for a leading PtRecHis column, which becomes the primary key. The constructor builds
 * the columns, then the indexes, then the header, and the header's sizes and counts are typed in
 * rather than derived.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTRECHIS
    {
        /// <summary>
        /// Each property can be reassigned from outside. The header keeps the lists it received in
        /// the constructor, so a later replacement of one list alone leaves the header unchanged.
        /// </summary>
        public List<stHdrOO4Ocol> PTRECHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTRECHIS_idx { get; set; }
        public stHdrOO4Otbl PTRECHIS_tab { get; set; }

        /// <summary>
        /// Returns PTRECHIS_tab as it stands; nothing is rebuilt or validated here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRECHIS_tab;
        }
        public PTRECHIS()
        {

            // Offsets follow the same rule as in the other tables: each column starts two past the
            // previous lEndPos, and lMaxLen is lEndPos minus lBegPos. Compared with PTRECALL,
            // every later column is shifted by ten; for example, Recall moves from 20 to 27 to 30
            // to 37, and IsDefault moves from 231 to 239 to 241 to 249. siType 96 columns keep
            // lMaxLen equal to lPrec plus one (Comment: lPrec 50, lMaxLen 51).
            this.PTRECHIS_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol { siColId = 1,  szName = "PtRecHis"                                 ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 0,
                                                            lEndPos = 8                                        ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 2,  szName = "Id"                                      ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 10,
                                                            lEndPos = 18                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 3,  szName = "Patient"                                 ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 20,
                                                            lEndPos = 28                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 4,  szName = "Recall"                                  ,siType = 96,
                                                            lPrec = 6                                          ,lBegPos = 30,
                                                            lEndPos = 37                                       ,lMaxLen = 7},
                                                     new stHdrOO4Ocol { siColId = 5,  szName = "RecallDate"                              ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 39,
                                                            lEndPos = 47                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 6,  szName = "Provider"                                ,siType = 96,
                                                            lPrec = 10                                         ,lBegPos = 49,
                                                            lEndPos = 60                                       ,lMaxLen = 11},
                                                     new stHdrOO4Ocol { siColId = 7,  szName = "Status"                                  ,siType = 96,
                                                            lPrec = 6                                          ,lBegPos = 62,
                                                            lEndPos = 69                                       ,lMaxLen = 7},
                                                     new stHdrOO4Ocol { siColId = 8,  szName = "Comment"                                 ,siType = 96,
                                                            lPrec = 50                                         ,lBegPos = 71,
                                                            lEndPos = 122                                      ,lMaxLen = 51},
                                                     new stHdrOO4Ocol { siColId = 9,  szName = "Units"                                   ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 124,
                                                            lEndPos = 132                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 10, szName = "ApptDate"                                ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 134,
                                                            lEndPos = 142                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 11, szName = "Booked"                                  ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 144,
                                                            lEndPos = 152                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 12, szName = "User"                                    ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 154,
                                                            lEndPos = 162                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 13, szName = "CreationDate"                            ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 164,
                                                            lEndPos = 172                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 14, szName = "RecallType"                              ,siType = 96,
                                                            lPrec = 6                                          ,lBegPos = 174,
                                                            lEndPos = 181                                      ,lMaxLen = 7},
                                                     new stHdrOO4Ocol { siColId = 15, szName = "Deleted"                                 ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 183,
                                                            lEndPos = 191                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 16, szName = "Audit"                                   ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 193,
                                                            lEndPos = 201                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 17, szName = "Treatme2Id"                              ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 203,
                                                            lEndPos = 211                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 18, szName = "Clinic"                                  ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 213,
                                                            lEndPos = 221                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 19, szName = "ApptCode"                                ,siType = 96,
                                                            lPrec = 15                                         ,lBegPos = 223,
                                                            lEndPos = 239                                      ,lMaxLen = 16},
                                                     new stHdrOO4Ocol { siColId = 20, szName = "IsDefault"                               ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 241,
                                                            lEndPos = 249                                      ,lMaxLen = 8} };
    // The list order matters: the entry with siPrimary 1 must sit at the position the header's
    // siPrimaryIdx gives, counting from zero.
    List<stHdrOO4Oindex> voidl_PTRECHIS_idx = new List<stHdrOO4Oindex>();
                // Indexes column 2, Id, as neither primary nor unique. The same Id values may
                // therefore repeat across rows of this table, unlike in PTRECALL, where Id has the
                // unique primary index.
                voidl_PTRECHIS_idx.Add(new stHdrOO4Oindex{ szTableName = "PTRECHIS"
                                          ,siIdxId = 1
                                          ,szName = "PTRECHIS_ID"                 ,siPrimary = 0                         ,siUnique = 0
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   2}});
                // The unique primary index is on column 1, PtRecHis, and is the second entry in
                // the list. That position is what siPrimaryIdx 1 in the header refers to.
                voidl_PTRECHIS_idx.Add(new stHdrOO4Oindex{ szTableName = "PTRECHIS"
                                          ,siIdxId = 2
                                          ,szName = "PTRECHIS_PRIMARY"            ,siPrimary = 1                         ,siUnique = 1
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   1}});
            // Must be set before the header initializer runs, because that initializer reads
            // PTRECHIS_idx and would otherwise store null.
            this.PTRECHIS_idx = voidl_PTRECHIS_idx;
    // lRecSize 251 is IsDefault's lEndPos, 249, plus the two-position gap. siNumCol 20 and
    // siNumIdx 2 repeat the list counts and are not computed, so adding a column or index requires
    // editing them here too.
    this.PTRECHIS_tab = new stHdrOO4Otbl { szTableName = "PTRECHIS",
                                        siNumCol = 20, lRecSize = 251, lBufSize = 330,
                                          pColumn = this.PTRECHIS_col,
                                        siNumIdx = 2, siPrimaryIdx = 1,
                                          pIndex = this.PTRECHIS_idx };
        }
    }
}
