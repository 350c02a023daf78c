/*
 * Builds fixed in-memory descriptions of seven tables. In each class the constructor fills three
 * things: a list of column descriptors with byte offsets and widths, a list of index descriptors
 * that name columns by siColId, and a table header that counts both lists, gives record and buffer
 * sizes and points at them. Callers create an instance and read the header through GetTableDefn.
 * No constructor takes input, so every instance of a class yields equal definitions. The column
 * and index lists are assigned before the header because the header's initializer reads them;
 * built the other way round, pColumn and pIndex would receive null.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Describes table TJFEESCH: six columns packed into a 52-byte record, with one unique primary
    /// index over TrojanId and FeeCode.
    /// </summary>
    public class TJFEESCH
    { 

            /// <summary>
            /// Column descriptors in siColId order. The index below refers to columns by these ids,
            /// so renumbering a column means updating siColIdxId to match.
            /// </summary>
            public List<stHdrOO4Ocol> TJFEESCH_col  {get;set;}
            public List<stHdrOO4Oindex> TJFEESCH_idx { get; set; }
            public stHdrOO4Otbl TJFEESCH_tab { get; set; }


            /// <summary>
            /// Returns whatever TJFEESCH_tab currently holds. That is the header built by the
            /// constructor unless a caller has replaced it through the public setter.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return TJFEESCH_tab;
            }

            public TJFEESCH()
            {
                // Each column's lMaxLen equals lEndPos minus lBegPos, and the next column begins
                // two bytes past the previous end. For example, TrojanId spans 0 to 8 (8 bytes),
                // so FeeCode starts at 10 and ends at 16 (6 bytes). For type codes 1 and 96,
                // lMaxLen is lPrec plus one, as with FeeCode (5 to 6) and Category (1 to 2).
                TJFEESCH_col = new List<stHdrOO4Ocol>{
                     new stHdrOO4Ocol { siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 2, szName = "FeeCode", siType = 1, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6 }
                    ,new stHdrOO4Ocol { siColId = 3, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 4, szName = "CovFlag", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 5, szName = "Category", siType = 96, lPrec = 1, lBegPos = 38, lEndPos = 40, lMaxLen = 2 }
                    ,new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
                   
                    };


                TJFEESCH_idx = new List<stHdrOO4Oindex>();

                // lKeyLen adds two bytes to each key column's width: TrojanId (8 + 2) plus FeeCode
                // (6 + 2) gives 18. siFldsInKey equals the number of ids in siColIdxId.
                TJFEESCH_idx.Add(new stHdrOO4Oindex { szTableName = "TJFEESCH", siIdxId = 1, szName = "TJFEESCH_PRIMARY",siPrimary  = 1, siUnique  = 1, siFldsInKey  = 2, lKeyLen = 18
                    ,  siColIdxId = new short[]{ 1,2 } }
                );


                // lRecSize is the last column's end plus two: Deleted ends at 50, giving 52.
                // lBufSize is set directly rather than derived from the columns, and here it is
                // larger than lRecSize. siPrimaryIdx is the zero-based position of the primary
                // index within pIndex, here its only entry.
                TJFEESCH_tab = new stHdrOO4Otbl
                {
                    szTableName = "TJFEESCH"
                    ,siNumCol = 6
                    ,lRecSize = 52
                    ,lBufSize = 66
                    ,pColumn= TJFEESCH_col
                    
                    ,siNumIdx = 1
                    ,siPrimaryIdx = 0
                    ,pIndex = TJFEESCH_idx
                
                };



            }

    }

    /// <summary>
    /// Describes table TJFLAG: four columns, with a unique primary key over Type and Code.
    /// </summary>
    public class TJFLAG
    {

        public List<stHdrOO4Ocol> TJFLAG_col { get; set; }
        public List<stHdrOO4Oindex> TJFLAG_idx { get; set; }
        public stHdrOO4Otbl TJFLAG_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFLAG_tab;
        }

        public TJFLAG()
        {
            // The 61-byte Description (lPrec 60 plus one) runs from 14 to 75, which pushes Handled
            // out to 77 through 85.
            TJFLAG_col = new List<stHdrOO4Ocol>{
                      new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 00, lEndPos = 8, lMaxLen = 8 }
                     ,new stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 }
                     ,new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 60, lBegPos = 14, lEndPos = 75, lMaxLen = 61 }
                     ,new stHdrOO4Ocol { siColId = 4, szName = "Handled", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8 }

                    };


            TJFLAG_idx = new List<stHdrOO4Oindex>();

            // The key spans Type (8 + 2) and Code (2 + 2), giving 14.
            TJFLAG_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TJFLAG",
                siIdxId = 1,
                szName = "TJFLAG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[] { 1, 2 }
            }
            );


            // 0 + 80 + 7 evaluates to 87, which is Handled's end of 85 plus the usual two bytes.
            // The buffer size of 90 is given separately.
            TJFLAG_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFLAG"
                , siNumCol = 4
                , lRecSize = 00 + 80 + 7
                , lBufSize = 90
                , pColumn = TJFLAG_col

                , siNumIdx = 1
                , siPrimaryIdx = 0
                , pIndex = TJFLAG_idx

            };



        }


    }

    /// <summary>
    /// Describes table TJFSCHH. It repeats TJFEESCH's six columns at the same offsets and appends
    /// ExpiredDate, which is also made part of the unique primary key.
    /// </summary>
    public class TJFSCHH
    {

        public List<stHdrOO4Ocol> TJFSCHH_col { get; set; }
        public List<stHdrOO4Oindex> TJFSCHH_idx { get; set; }
        public stHdrOO4Otbl TJFSCHH_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFSCHH_tab;
        }

        public TJFSCHH()
        {
            // The first six entries match TJFEESCH byte for byte. ExpiredDate starts at 52, which
            // is exactly TJFEESCH's record size.
            TJFSCHH_col = new List<stHdrOO4Ocol>{
                     new stHdrOO4Ocol { siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 2, szName = "FeeCode", siType = 1, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6 }
                    ,new stHdrOO4Ocol { siColId = 3, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 4, szName = "CovFlag", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 5, szName = "Category", siType = 96, lPrec = 1, lBegPos = 38, lEndPos = 40, lMaxLen = 2 }
                    ,new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 7, szName = "ExpiredDate", siType = 12, lPrec = 1, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
                    };


            TJFSCHH_idx = new List<stHdrOO4Oindex>();

            // With ExpiredDate in the key, one TrojanId and FeeCode pair can occur in several rows
            // as long as ExpiredDate differs. The key length is (8 + 2) + (6 + 2) + (8 + 2) = 28.
            // The entry 7 is the siColId of ExpiredDate, not its position in the key.
            TJFSCHH_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TJFSCHH",
                siIdxId = 1,
                szName = "TJFSCHH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 28,
                siColIdxId = new short[] { 1, 2, 7 }
            }
            );


            // 52 + 8 + 2 is TJFEESCH's record size plus ExpiredDate's 8 bytes and a 2-byte gap,
            // giving 62. That matches ExpiredDate's end of 60 plus two.
            TJFSCHH_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFSCHH"
                ,
                siNumCol = 7
                ,
                lRecSize = 52 + 8 + 2
                ,
                lBufSize = 82
                ,
                pColumn = TJFSCHH_col

                ,
                siNumIdx = 1
                ,
                siPrimaryIdx = 0
                ,
                pIndex = TJFSCHH_idx

            };



        }


    }

    /// <summary>
    /// Describes table TJFTYPE: a Type key followed by two text columns of different lengths.
    /// </summary>
    public class TJFTYPE
    {

        public List<stHdrOO4Ocol> TJFTYPE_col { get; set; }
        public List<stHdrOO4Oindex> TJFTYPE_idx { get; set; }
        public stHdrOO4Otbl TJFTYPE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TJFTYPE_tab;
        }

        public TJFTYPE()
        {
            // Description occupies 10 to 266, which is 256 bytes (lPrec 255 plus one). ShortDesp
            // therefore begins at 268 and ends at 329.
            TJFTYPE_col = new List<stHdrOO4Ocol>{
                             new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                            , new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 }
                            , new stHdrOO4Ocol { siColId = 3, szName = "ShortDesp", siType = 1, lPrec = 60, lBegPos = 268, lEndPos = 329, lMaxLen = 61 }
                    };


            TJFTYPE_idx = new List<stHdrOO4Oindex>();

            // The single-column key is Type's 8 bytes plus 2, giving 10.
            TJFTYPE_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TJFTYPE",
                siIdxId = 1,
                szName = "TJFTYPE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            }
            );


            // 10 + 260 + 61 = 331, which is ShortDesp's end of 329 plus two. The buffer size is 10
            // + 260 + 64 = 334.
            TJFTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "TJFTYPE"
                ,
                siNumCol = 3
                ,
                lRecSize = 10 + 260 + 61
                ,
                lBufSize = 10 + 260 + 64
                ,
                pColumn = TJFTYPE_col

                ,
                siNumIdx = 1
                ,
                siPrimaryIdx = 0
                ,
                pIndex = TJFTYPE_idx

            };



        }


    }

    /// <summary>
    /// Describes table TJINSUR: eleven columns keyed by InsCarrier alone.
    /// </summary>
    public class TJINSUR
    {

        public List<stHdrOO4Ocol> TJINSUR_col { get; set; }
        public List<stHdrOO4Oindex> TJINSUR_idx { get; set; }
        public stHdrOO4Otbl TJINSUR_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TJINSUR_tab;
        }

        public TJINSUR()
        {
            // InsCarrier is 7 bytes wide (0 to 7), so InsName starts at 9. From there every column
            // begins at an odd offset, while still keeping the two-byte gap after each end.
            TJINSUR_col = new List<stHdrOO4Ocol>{
                            new stHdrOO4Ocol { siColId = 1, szName = "InsCarrier", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }
                        ,   new stHdrOO4Ocol { siColId = 2, szName = "InsName", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
                        ,   new stHdrOO4Ocol { siColId = 3, szName = "InsAddr1", siType = 1, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31 }
                        ,   new stHdrOO4Ocol { siColId = 4, szName = "InsAddr2", siType = 1, lPrec = 30, lBegPos = 75, lEndPos = 106, lMaxLen = 31 }
                        ,   new stHdrOO4Ocol { siColId = 5, szName = "InsCity", siType = 1, lPrec = 15, lBegPos = 108, lEndPos = 124, lMaxLen = 16 }
                        ,  new stHdrOO4Ocol { siColId = 6, szName = "InsState", siType = 1, lPrec = 2, lBegPos = 126, lEndPos = 129, lMaxLen = 3 }
                        ,  new stHdrOO4Ocol { siColId = 7, szName = "InsZip", siType = 1, lPrec = 5, lBegPos = 131, lEndPos = 137, lMaxLen = 6 }
                        ,  new stHdrOO4Ocol { siColId = 8, szName = "InsAreaCd", siType = 1, lPrec = 3, lBegPos = 139, lEndPos = 143, lMaxLen = 4 }
                        ,  new stHdrOO4Ocol { siColId = 9, szName = "InsPhone", siType = 1, lPrec = 8, lBegPos = 145, lEndPos = 154, lMaxLen = 9 }
                        ,  new stHdrOO4Ocol { siColId = 10, szName = "PayerID", siType = 1, lPrec = 7, lBegPos = 156, lEndPos = 164, lMaxLen = 8 }
                        ,  new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8 }
                    };


            TJINSUR_idx = new List<stHdrOO4Oindex>();

            // InsCarrier's 7 bytes plus 2 gives a key length of 9.
            TJINSUR_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TJINSUR",
                siIdxId = 1,
                szName = "TJINSUR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            }
            );


            // Deleted ends at 174, so the record size is 174 + 2 = 176. The buffer size of 174 +
            // 28 = 202 is not derived from the columns.
            TJINSUR_tab = new stHdrOO4Otbl
            {
                szTableName = "TJINSUR"
                ,
                siNumCol = 11
                ,
                lRecSize = 174 + 2
                ,
                lBufSize = 174 + 28
                ,
                pColumn = TJINSUR_col

                ,
                siNumIdx = 1
                ,
                siPrimaryIdx = 0
                ,
                pIndex = TJINSUR_idx

            };



        }


    }

    /// <summary>
    /// Describes table TJNOTES. A unique key over TrojanId, Type and Sequence lets one TrojanId
    /// hold many 49-byte note rows, as long as their Type and Sequence differ.
    /// </summary>
    public class TJNOTES
    {

        public List<stHdrOO4Ocol> TJNOTES_col { get; set; }
        public List<stHdrOO4Oindex> TJNOTES_idx { get; set; }
        public stHdrOO4Otbl TJNOTES_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TJNOTES_tab;
        }

        public TJNOTES()
        {
            // Notes spans 30 to 79, which is 49 bytes (lPrec 48 plus one).
            TJNOTES_col = new List<stHdrOO4Ocol>{
                     new stHdrOO4Ocol { siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 3, szName = "Sequence", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
                    ,new stHdrOO4Ocol { siColId = 4, szName = "Notes", siType = 1, lPrec = 48, lBegPos = 30, lEndPos = 79, lMaxLen = 49 }
                    };


            TJNOTES_idx = new List<stHdrOO4Oindex>();

            // The key has three 8-byte columns, each plus 2, giving 30.
            TJNOTES_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TJNOTES",
                siIdxId = 1,
                szName = "TJNOTES_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 3 }
            }
            );


            // 48 + 29 + 4 = 81, which equals Notes' end of 79 plus two.
            TJNOTES_tab = new stHdrOO4Otbl
            {
                szTableName = "TJNOTES"
                ,
                siNumCol = 4
                ,
                lRecSize = 48 + 29 + 4
                ,
                lBufSize = 94
                ,
                pColumn = TJNOTES_col

                ,
                siNumIdx = 1
                ,
                siPrimaryIdx = 0
                ,
                pIndex = TJNOTES_idx

            };



        }


    }

    /// <summary>
    /// Describes table TJPOLICY: 24 columns with two indexes. The non-primary PolicyNum index is
    /// listed before the primary one.
    /// </summary>
    public class TJPOLICY
    {

        public List<stHdrOO4Ocol> TJPOLICY_col { get; set; }
        public List<stHdrOO4Oindex> TJPOLICY_idx { get; set; }
        public stHdrOO4Otbl TJPOLICY_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TJPOLICY_tab;
        }

        public TJPOLICY()
        {
            // InsCarrier here has the same 7-byte width as TJINSUR's InsCarrier key column. Flags
            // takes 44 bytes (276 to 320) and Reason takes 176 bytes (373 to 549).
            TJPOLICY_col = new List<stHdrOO4Ocol>{
                             new stHdrOO4Ocol { siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                            ,new stHdrOO4Ocol { siColId = 2, szName = "EmpName", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }
                            , new stHdrOO4Ocol { siColId = 3, szName = "EmpAddr1", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 }
                            , new stHdrOO4Ocol { siColId = 4, szName = "EmpAddr2", siType = 1, lPrec = 30, lBegPos = 76, lEndPos = 107, lMaxLen = 31 }
                            , new stHdrOO4Ocol { siColId = 5, szName = "EmpCity", siType = 1, lPrec = 15, lBegPos = 109, lEndPos = 125, lMaxLen = 16 }
                            , new stHdrOO4Ocol { siColId = 6, szName = "EmpState", siType = 1, lPrec = 2, lBegPos = 127, lEndPos = 130, lMaxLen = 3 }
                            , new stHdrOO4Ocol { siColId = 7, szName = "EmpZip", siType = 1, lPrec = 5, lBegPos = 132, lEndPos = 138, lMaxLen = 6 }
                            , new stHdrOO4Ocol { siColId = 8, szName = "EmpAreaCd", siType = 1, lPrec = 3, lBegPos = 140, lEndPos = 144, lMaxLen = 4 }
                            , new stHdrOO4Ocol { siColId = 9, szName = "EmpPhone", siType = 1, lPrec = 8, lBegPos = 146, lEndPos = 155, lMaxLen = 9 }
                            , new stHdrOO4Ocol { siColId = 10, szName = "InsCarrier", siType = 96, lPrec = 6, lBegPos = 157, lEndPos = 164, lMaxLen = 7 }
                            , new stHdrOO4Ocol { siColId = 11, szName = "MailToName", siType = 1, lPrec = 30, lBegPos = 166, lEndPos = 197, lMaxLen = 31 }
                            , new stHdrOO4Ocol { siColId = 12, szName = "MailToAddr", siType = 1, lPrec = 30, lBegPos = 199, lEndPos = 230, lMaxLen = 31 }
                            , new stHdrOO4Ocol { siColId = 13, szName = "MailToCity", siType = 1, lPrec = 15, lBegPos = 232, lEndPos = 248, lMaxLen = 16 }
                            , new stHdrOO4Ocol { siColId = 14, szName = "MailToState", siType = 1, lPrec = 2, lBegPos = 250, lEndPos = 253, lMaxLen = 3 }
                            , new stHdrOO4Ocol { siColId = 15, szName = "MailToZip", siType = 1, lPrec = 5, lBegPos = 255, lEndPos = 261, lMaxLen = 6 }
                            , new stHdrOO4Ocol { siColId = 16, szName = "PolicyNum", siType = 1, lPrec = 10, lBegPos = 263, lEndPos = 274, lMaxLen = 11 }
                            , new stHdrOO4Ocol { siColId = 17, szName = "Flags", siType = 96, lPrec = 43, lBegPos = 276, lEndPos = 320, lMaxLen = 44 }
                            , new stHdrOO4Ocol { siColId = 18, szName = "EligAreaCd", siType = 1, lPrec = 3, lBegPos = 322, lEndPos = 326, lMaxLen = 4 }
                            , new stHdrOO4Ocol { siColId = 19, szName = "EligPhone", siType = 1, lPrec = 8, lBegPos = 328, lEndPos = 337, lMaxLen = 9 }
                            , new stHdrOO4Ocol { siColId = 20, szName = "PendingDel", siType = 2, lPrec = 5, lBegPos = 339, lEndPos = 347, lMaxLen = 8 }
                            , new stHdrOO4Ocol { siColId = 21, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 349, lEndPos = 357, lMaxLen = 8 }
                            , new stHdrOO4Ocol { siColId = 22, szName = "DeletionDate", siType = 12, lPrec = 1, lBegPos = 359, lEndPos = 367, lMaxLen = 8 }
                            , new stHdrOO4Ocol { siColId = 23, szName = "Contact", siType = 96, lPrec = 1, lBegPos = 369, lEndPos = 371, lMaxLen = 2 }
                            , new stHdrOO4Ocol { siColId = 24, szName = "Reason", siType = 1, lPrec = 175, lBegPos = 373, lEndPos = 549, lMaxLen = 176 }
                    };


            TJPOLICY_idx = new List<stHdrOO4Oindex>();

            // This index has siPrimary and siUnique both zero, so duplicate PolicyNum values are
            // not excluded by it. The key length is PolicyNum's 11 bytes plus 2, giving 13. The
            // entry 16 is PolicyNum's siColId, not its zero-based list position of 15.
            TJPOLICY_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TJPOLICY",
                siIdxId = 1,
                szName = "TJPOLICY_POLICYNUMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 13,
                siColIdxId = new short[] { 16 }
            }
            );

            // Added second, so this primary index sits at list position 1 even though its siIdxId
            // is 2.
            TJPOLICY_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "TJPOLICY",
                siIdxId = 2,
                szName = "TJPOLICY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            }
            );

            // lRecSize of 551 is Reason's end of 549 plus two. lBufSize evaluates to 767 - 157 =
            // 610. siPrimaryIdx is 1 because TJPOLICY_PRIMARY is the second entry in pIndex, so
            // swapping the two Add calls above would require changing it to 0.
            TJPOLICY_tab = new stHdrOO4Otbl
            {
                szTableName = "TJPOLICY"
                ,
                siNumCol = 24
                ,
                lRecSize = 551
                ,
                lBufSize = 767 - 157
                ,
                pColumn = TJPOLICY_col

                ,
                siNumIdx = 2
                ,
                siPrimaryIdx = 1
                ,
                pIndex = TJPOLICY_idx

            };



        }


    }


}
