/*
 * Builds the schema description of the PTRECALL table, with nineteen columns and three indexes,
 * and exposes it through GetTableDefn. The constructor does all the work in a fixed order: column
 * list, then index list, then a table header that receives both lists. Column offsets, the
 * header's record size, the column and index counts and the primary-index position depend on one
 * another, and none is computed from the others. An edit to one column or index therefore usually
 * needs matching hand edits further down.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTRECALL
    {
        /// <summary>
        /// The three parts have public setters. The header holds the lists it was given when it was
        /// built, so assigning a new list to PTRECALL_col or PTRECALL_idx afterwards does not
        /// change what GetTableDefn's header refers to.
        /// </summary>
        public List<stHdrOO4Ocol> PTRECALL_col { get; set; }
        public List<stHdrOO4Oindex> PTRECALL_idx { get; set; }
        public stHdrOO4Otbl PTRECALL_tab { get; set; }

        /// <summary>
        /// Performs no building or checking; it returns whatever PTRECALL_tab holds at the time of
        /// the call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRECALL_tab;
        }

        public PTRECALL()
        {

            // In this list, every siType 2 column has lMaxLen 8, and every siType 12 column has
            // lPrec 1 and lMaxLen 8. Every siType 96 column has lMaxLen one more than lPrec; for
            // example, Recall with lPrec 6 spans 20 to 27 with lMaxLen 7. Each column begins two
            // past the previous lEndPos (27 is followed by 29), and the last column, IsDefault,
            // ends at 239. siColId runs from 1 to 19 in list order and is the number the index
            // definitions below refer to.
            this.PTRECALL_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol { siColId = 1,  szName = "Id"                                      ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 0,
                                                            lEndPos = 8                                        ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 2,  szName = "Patient"                                 ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 10,
                                                            lEndPos = 18                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 3,  szName = "Recall"                                  ,siType = 96,
                                                            lPrec = 6                                          ,lBegPos = 20,
                                                            lEndPos = 27                                       ,lMaxLen = 7},
                                                     new stHdrOO4Ocol { siColId = 4,  szName = "RecallDate"                              ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 29,
                                                            lEndPos = 37                                       ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 5,  szName = "Provider"                                ,siType = 96,
                                                            lPrec = 10                                         ,lBegPos = 39,
                                                            lEndPos = 50                                       ,lMaxLen = 11},
                                                     new stHdrOO4Ocol { siColId = 6,  szName = "Status"                                  ,siType = 96,
                                                            lPrec = 6                                          ,lBegPos = 52,
                                                            lEndPos = 59                                       ,lMaxLen = 7},
                                                     new stHdrOO4Ocol { siColId = 7,  szName = "Comment"                                 ,siType = 96,
                                                            lPrec = 50                                         ,lBegPos = 61,
                                                            lEndPos = 112                                      ,lMaxLen = 51},
                                                     new stHdrOO4Ocol { siColId = 8,  szName = "Units"                                   ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 114,
                                                            lEndPos = 122                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 9,  szName = "ApptDate"                                ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 124,
                                                            lEndPos = 132                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 10, szName = "Booked"                                  ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 134,
                                                            lEndPos = 142                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 11, szName = "User"                                    ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 144,
                                                            lEndPos = 152                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 12, szName = "CreationDate"                            ,siType = 12,
                                                            lPrec = 1                                          ,lBegPos = 154,
                                                            lEndPos = 162                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 13, szName = "RecallType"                              ,siType = 96,
                                                            lPrec = 6                                          ,lBegPos = 164,
                                                            lEndPos = 171                                      ,lMaxLen = 7},
                                                     new stHdrOO4Ocol { siColId = 14, szName = "Deleted"                                 ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 173,
                                                            lEndPos = 181                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 15, szName = "Audit"                                   ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 183,
                                                            lEndPos = 191                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 16, szName = "Treatme2Id"                              ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 193,
                                                            lEndPos = 201                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 17, szName = "Clinic"                                  ,siType = 2,
                                                            lPrec = 10                                         ,lBegPos = 203,
                                                            lEndPos = 211                                      ,lMaxLen = 8},
                                                     new stHdrOO4Ocol { siColId = 18, szName = "ApptCode"                                ,siType = 96,
                                                            lPrec = 15                                         ,lBegPos = 213,
                                                            lEndPos = 229                                      ,lMaxLen = 16},
                                                     new stHdrOO4Ocol { siColId = 19, szName = "IsDefault"                              ,siType = 2,
                                                            lPrec = 5                                          ,lBegPos = 231,
                                                            lEndPos = 239                                      ,lMaxLen = 8} };
    // Indexes are added in siIdxId order. The order matters because the header's siPrimaryIdx
    // counts from zero into this list.
    List<stHdrOO4Oindex> voidl_PTRECALL_idx = new List<stHdrOO4Oindex>();
                // A non-unique, single-field index on column 2, Patient. Its lKeyLen is 10 even
                // though that column's lMaxLen is 8.
                voidl_PTRECALL_idx.Add(new stHdrOO4Oindex{ szTableName = "PTRECALL"
                                          ,siIdxId = 1
                                          ,szName = "PTRECALL_PATIENT"            ,siPrimary = 0                         ,siUnique = 0
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   2}});
                // The primary, unique index is on column 1, Id. It is the second entry in the
                // list, which is why the header's siPrimaryIdx is 1 rather than 0.
                voidl_PTRECALL_idx.Add(new stHdrOO4Oindex{ szTableName = "PTRECALL"
                                          ,siIdxId = 2
                                          ,szName = "PTRECALL_PRIMARY"            ,siPrimary = 1                         ,siUnique = 1
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   1}});
                // A non-unique index on column 4, RecallDate. Its key length is still 10 even
                // though the column is declared with lPrec 1, so lKeyLen in these definitions does
                // not follow lPrec or lMaxLen.
                voidl_PTRECALL_idx.Add(new stHdrOO4Oindex{ szTableName = "PTRECALL"
                                          ,siIdxId = 3
                                          ,szName = "PTRECALL_RECALLDATE"         ,siPrimary = 0                         ,siUnique = 0
                                          ,siFldsInKey = 1                 ,lKeyLen = 10                                  ,siColIdxId = new short[] {
                                                                                                                                   4}});
            // Assigned before the header is built because the header reads this property. The
            // column list is assigned earlier for the same reason.
            this.PTRECALL_idx = voidl_PTRECALL_idx;
    // lRecSize 241 is the last lEndPos, 239, plus the two-position gap used between columns.
    // siNumCol 19 and siNumIdx 3 match the list counts by hand and must be raised whenever a
    // column or index is added. siPrimaryIdx 1 points at PTRECALL_PRIMARY.
    this.PTRECALL_tab = new stHdrOO4Otbl { szTableName = "PTRECALL",
                                 siNumCol = 19,
                                 lRecSize = 241,
                                 lBufSize = 314,
                                   pColumn = this.PTRECALL_col,
                                 siNumIdx = 3,
                                 siPrimaryIdx = 1,
                                   pIndex = this.PTRECALL_idx };
        }
    }
}
