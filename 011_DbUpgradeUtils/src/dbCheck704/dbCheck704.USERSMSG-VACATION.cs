/*
 * Defines schema descriptions for five tables (USERSMSG, VACASET, VACASETH, VACATECD and
 * VACATION), each as a class whose constructor builds a column list, an index list and a table
 * header that points to both. Every constructor fills the column list first. It then builds each
 * index, sets its column-id array and appends it, and only then creates the header, which takes
 * the two lists by reference at that moment. GetTableDefn hands back that stored header and
 * computes nothing. The numbers follow fixed arithmetic: each column ends at lBegPos plus lMaxLen,
 * the next starts two positions later, lRecSize is the last lEndPos plus 2, and lKeyLen sums
 * lMaxLen plus 2 over the key columns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using Shared = DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Describes the USERSMSG table, with two columns and one unique primary index on column 1.
    /// </summary>
    public class USERSMSG
    {
         /// <summary>
         /// Column descriptors in siColId order. The header's pColumn refers to this same list
         /// object, so edits to its entries show through GetTableDefn, but assigning a new list to
         /// this property after construction does not reach the header.
         /// </summary>
         public List<stHdrOO4Ocol> USERSMSG_col { get; set; }
         public List<stHdrOO4Oindex> USERSMSG_idx { get; set; }

         public stHdrOO4Otbl USERSMSG_tab { get; set; }

         /// <summary>
         /// Returns the header built in the constructor without rebuilding it, so whatever was last
         /// assigned to USERSMSG_tab is what callers get.
         /// </summary>
         public stHdrOO4Otbl GetTableDefn() { return USERSMSG_tab; }

         public USERSMSG()
        {
            // User spans 0 to 8 (lBegPos 0 plus lMaxLen 8), and Time starts two positions later at
            // 10 and ends at 18. The siColId values 1 and 2 are what index key arrays refer to,
            // not list positions.
            USERSMSG_col=new List<Shared.stHdrOO4Ocol> {
                new Shared.stHdrOO4Ocol{ siColId= 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 2, szName = "Time", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }     
            };
            List<Shared.stHdrOO4Oindex> all_stHdrOO4Oindex = new List<Shared.stHdrOO4Oindex>();
            // Every Add goes into the one list that becomes USERSMSG_idx, so the order of the Add
            // calls fixes each index's position.
            // lKeyLen is the key column's lMaxLen plus 2. User has lMaxLen 8, so the key length is
            // 10.
            Shared.stHdrOO4Oindex USERSMSG_idxii1 = new Shared.stHdrOO4Oindex{ szTableName= "USERSMSG", siIdxId = 1, szName = "USERSMSG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10 };
            // siColIdxId holds siColId values, so 1 picks User, and its length matches
            // siFldsInKey, here 1. It is set before the Add so the appended entry is complete
            // whether Add stores a copy or a reference.
            USERSMSG_idxii1.siColIdxId=new short[1] { 1 };
            all_stHdrOO4Oindex.Add(USERSMSG_idxii1);
            USERSMSG_idx = all_stHdrOO4Oindex;
            // Built last so pColumn and pIndex receive the finished lists rather than null.
            // siNumCol 2 and siNumIdx 1 match the list counts, and lRecSize 20 is the last lEndPos
            // 18 plus 2. siPrimaryIdx 0 is the list position of the one index with siPrimary 1.
            USERSMSG_tab=new Shared.stHdrOO4Otbl { szTableName = "USERSMSG", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = USERSMSG_col,siNumIdx=1,siPrimaryIdx=0, pIndex = USERSMSG_idx };
        }

    }
    /// <summary>
    /// Describes VACASET, with 27 columns and three indexes, built in the same order as USERSMSG;
    /// its first index is the unique primary on VacaSet.
    /// </summary>
    public class VACASET
    {
         public List<stHdrOO4Ocol> VACASET_col { get; set; }
         public List<stHdrOO4Oindex> VACASET_idx { get; set; }

         public stHdrOO4Otbl VACASET_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn() { return VACASET_tab; }

         public VACASET()
        {
            // In these rows lMaxLen follows siType: siType 2 and 12 take 8 whatever lPrec is,
            // while siType 1 and 96 take lPrec plus 1, as Provider (lPrec 10, lMaxLen 11) and
            // Description (lPrec 30, lMaxLen 31) show. Inserting or widening a column shifts every
            // later lBegPos and lEndPos, and lRecSize too.
            VACASET_col=new List<Shared.stHdrOO4Ocol> {
                new Shared.stHdrOO4Ocol{ siColId= 1, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 }
           ,new Shared.stHdrOO4Ocol{ siColId= 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 5, szName = "Description", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 }
           ,new Shared.stHdrOO4Ocol{ siColId= 6, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 76, lEndPos = 107, lMaxLen = 31 }
           ,new Shared.stHdrOO4Ocol{ siColId= 7, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 109, lEndPos = 117, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 8, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 119, lEndPos = 127, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 9, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 129, lEndPos = 137, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 10, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 11, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 149, lEndPos = 157, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 12, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 159, lEndPos = 167, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 13, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 169, lEndPos = 177, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 14, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 179, lEndPos = 187, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 15, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 16, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 17, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 18, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 19, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 229, lEndPos = 237, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 20, szName = "Imported", siType = 2, lPrec = 5, lBegPos = 239, lEndPos = 247, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 21, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 249, lEndPos = 257, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 22, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 259, lEndPos = 267, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 23, szName = "Color", siType = 2, lPrec = 10, lBegPos = 269, lEndPos = 277, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 24, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 279, lEndPos = 287, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 25, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 26, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 299, lEndPos = 307, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 27, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 309, lEndPos = 317, lMaxLen = 8 }     
            };
            List<Shared.stHdrOO4Oindex> all_stHdrOO4Oindex = new List<Shared.stHdrOO4Oindex>();
            // The primary key is VacaSet, siColId 1, and lKeyLen 10 is its lMaxLen 8 plus 2.
            Shared.stHdrOO4Oindex VACASET_idxii1 = new Shared.stHdrOO4Oindex{ szTableName= "VACASET", siIdxId = 1, szName = "VACASET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10 };
            VACASET_idxii1.siColIdxId=new short[1] { 1 };
            all_stHdrOO4Oindex.Add(VACASET_idxii1);
            // A non-unique index on Provider, siColId 3; lKeyLen 13 is Provider's lMaxLen 11 plus
            // 2.
            Shared.stHdrOO4Oindex VACASET_idxii2 = new Shared.stHdrOO4Oindex{ szTableName= "VACASET", siIdxId = 2, szName = "VACASET_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13 };
            VACASET_idxii2.siColIdxId=new short[1] { 3 };
            all_stHdrOO4Oindex.Add(VACASET_idxii2);
            // With several key columns lKeyLen adds lMaxLen plus 2 for each one, so Type, User and
            // StartDate at 8 each give 10 plus 10 plus 10, which is 30.
            Shared.stHdrOO4Oindex VACASET_idxii3 = new Shared.stHdrOO4Oindex{ szTableName= "VACASET", siIdxId = 3, szName = "VACASET_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30 };
            // The array order is the key order: Type (2), then User (4), then StartDate (7).
            // siFldsInKey 3 matches the array length.
            VACASET_idxii3.siColIdxId=new short[3] { 2, 4, 7 };
            all_stHdrOO4Oindex.Add(VACASET_idxii3);
            VACASET_idx = all_stHdrOO4Oindex;
            // lRecSize 319 is AvailableClinic's lEndPos 317 plus 2, and siNumIdx 3 counts the
            // three Adds. siPrimaryIdx 0 points at VACASET_PRIMARY because it was added first.
            VACASET_tab=new Shared.stHdrOO4Otbl { szTableName = "VACASET", siNumCol = 27, lRecSize = 319, lBufSize = 466, pColumn = VACASET_col,siNumIdx=3,siPrimaryIdx=0, pIndex = VACASET_idx };
        }

    }
    /// <summary>
    /// Describes VACASETH, whose columns are VACASET's 27 moved one slot down behind a new first
    /// column VacaSetH. This shifts every later position by 10 (VacaSet now spans 10 to 18) and
    /// gives 28 columns.
    /// </summary>
    public class VACASETH
    {
         public List<stHdrOO4Ocol> VACASETH_col { get; set; }
         public List<stHdrOO4Oindex> VACASETH_idx { get; set; }

         public stHdrOO4Otbl VACASETH_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn() { return VACASETH_tab; }

         public VACASETH()
        {
            VACASETH_col=new List<Shared.stHdrOO4Ocol> {
                new Shared.stHdrOO4Ocol{ siColId= 1, szName = "VacaSetH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 2, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 }
           ,new Shared.stHdrOO4Ocol{ siColId= 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 6, szName = "Description", siType = 1, lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31 }
           ,new Shared.stHdrOO4Ocol{ siColId= 7, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31 }
           ,new Shared.stHdrOO4Ocol{ siColId= 8, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 119, lEndPos = 127, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 9, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 129, lEndPos = 137, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 10, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 139, lEndPos = 147, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 11, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 149, lEndPos = 157, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 12, szName = "Cycle", siType = 2, lPrec = 5, lBegPos = 159, lEndPos = 167, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 13, szName = "CycleStart", siType = 12, lPrec = 1, lBegPos = 169, lEndPos = 177, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 14, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 179, lEndPos = 187, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 15, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 16, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 199, lEndPos = 207, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 17, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 209, lEndPos = 217, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 18, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 219, lEndPos = 227, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 19, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 229, lEndPos = 237, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 20, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 239, lEndPos = 247, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 21, szName = "Imported", siType = 2, lPrec = 5, lBegPos = 249, lEndPos = 257, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 22, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 259, lEndPos = 267, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 23, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 269, lEndPos = 277, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 24, szName = "Color", siType = 2, lPrec = 10, lBegPos = 279, lEndPos = 287, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 25, szName = "CycleType", siType = 2, lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 26, szName = "CycleFrq", siType = 2, lPrec = 5, lBegPos = 299, lEndPos = 307, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 27, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 309, lEndPos = 317, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 28, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 319, lEndPos = 327, lMaxLen = 8 }     
            };
            List<Shared.stHdrOO4Oindex> all_stHdrOO4Oindex = new List<Shared.stHdrOO4Oindex>();
            // Added first but not the primary: siUnique 0 marks this index on VacaSet, siColId 2,
            // as non-unique, and lKeyLen 10 is its lMaxLen 8 plus 2.
            Shared.stHdrOO4Oindex VACASETH_idxii1 = new Shared.stHdrOO4Oindex{ szTableName= "VACASETH", siIdxId = 1, szName = "VACASETH_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10 };
            VACASETH_idxii1.siColIdxId=new short[1] { 2 };
            all_stHdrOO4Oindex.Add(VACASETH_idxii1);
            // The unique primary index on VacaSetH sits second in the list, which is why the
            // header uses siPrimaryIdx 1 rather than 0. Reordering these Adds means changing
            // siPrimaryIdx as well.
            Shared.stHdrOO4Oindex VACASETH_idxii2 = new Shared.stHdrOO4Oindex{ szTableName= "VACASETH", siIdxId = 2, szName = "VACASETH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10 };
            VACASETH_idxii2.siColIdxId=new short[1] { 1 };
            all_stHdrOO4Oindex.Add(VACASETH_idxii2);
            VACASETH_idx = all_stHdrOO4Oindex;
            // lRecSize 329 is the last lEndPos 327 plus 2, which is ten more than VACASET's 319
            // because of the added leading column.
            VACASETH_tab=new Shared.stHdrOO4Otbl { szTableName = "VACASETH", siNumCol = 28, lRecSize = 329, lBufSize = 482, pColumn = VACASETH_col,siNumIdx=2,siPrimaryIdx=1, pIndex = VACASETH_idx };
        }

    }
    /// <summary>
    /// Describes VACATECD, with six columns keyed by a unique primary index on the text column
    /// Description.
    /// </summary>
    public class VACATECD
    {
         public List<stHdrOO4Ocol> VACATECD_col { get; set; }
         public List<stHdrOO4Oindex> VACATECD_idx { get; set; }

         public stHdrOO4Otbl VACATECD_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn() { return VACATECD_tab; }

         public VACATECD()
        {
            // Description starts at 0 with lMaxLen 31 and ends at 31, so DisplayDesc begins two
            // positions later at 33. lRecSize 106 is AvailableClinic's lEndPos 104 plus 2.
            VACATECD_col=new List<Shared.stHdrOO4Ocol> {
                new Shared.stHdrOO4Ocol{ siColId= 1, szName = "Description", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 }
           ,new Shared.stHdrOO4Ocol{ siColId= 2, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31 }
           ,new Shared.stHdrOO4Ocol{ siColId= 3, szName = "Color", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 5, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 6, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8 }     
            };
            List<Shared.stHdrOO4Oindex> all_stHdrOO4Oindex = new List<Shared.stHdrOO4Oindex>();
            // lKeyLen 33 is Description's lMaxLen 31 plus 2, so the key length tracks the key
            // column's width rather than staying at 10.
            Shared.stHdrOO4Oindex VACATECD_idxii1 = new Shared.stHdrOO4Oindex{ szTableName= "VACATECD", siIdxId = 1, szName = "VACATECD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33 };
            VACATECD_idxii1.siColIdxId=new short[1] { 1 };
            all_stHdrOO4Oindex.Add(VACATECD_idxii1);
            VACATECD_idx = all_stHdrOO4Oindex;
            VACATECD_tab=new Shared.stHdrOO4Otbl { szTableName = "VACATECD", siNumCol = 6, lRecSize = 106, lBufSize = 130, pColumn = VACATECD_col,siNumIdx=1,siPrimaryIdx=0, pIndex = VACATECD_idx };
        }

    }
    /// <summary>
    /// Describes VACATION, with 16 columns and four indexes; siPrimaryIdx 0 matches
    /// VACATION_PRIMARY being added first.
    /// </summary>
    public class VACATION
    {
         public List<stHdrOO4Ocol> VACATION_col { get; set; }
         public List<stHdrOO4Oindex> VACATION_idx { get; set; }

         public stHdrOO4Otbl VACATION_tab { get; set; }

         public stHdrOO4Otbl GetTableDefn() { return VACATION_tab; }

         public VACATION()
        {
            // Description here has siType 96 with lPrec 30, and its lMaxLen of 31 follows the same
            // lPrec plus 1 rule as the siType 1 DisplayDesc, so it spans 23 to 54.
            VACATION_col=new List<Shared.stHdrOO4Ocol> {
                new Shared.stHdrOO4Ocol{ siColId= 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 }
           ,new Shared.stHdrOO4Ocol{ siColId= 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 23, lEndPos = 54, lMaxLen = 31 }
           ,new Shared.stHdrOO4Ocol{ siColId= 4, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 56, lEndPos = 64, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 5, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 6, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 86, lEndPos = 94, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 8, szName = "Type", siType = 2, lPrec = 5, lBegPos = 96, lEndPos = 104, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 9, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 106, lEndPos = 137, lMaxLen = 31 }
           ,new Shared.stHdrOO4Ocol{ siColId= 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 139, lEndPos = 147, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 11, szName = "AuditId", siType = 2, lPrec = 10, lBegPos = 149, lEndPos = 157, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 12, szName = "Color", siType = 2, lPrec = 10, lBegPos = 159, lEndPos = 167, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 13, szName = "VacaSet", siType = 2, lPrec = 10, lBegPos = 169, lEndPos = 177, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 14, szName = "SetException", siType = 2, lPrec = 5, lBegPos = 179, lEndPos = 187, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 15, szName = "IsBreak", siType = 2, lPrec = 5, lBegPos = 189, lEndPos = 197, lMaxLen = 8 }
           ,new Shared.stHdrOO4Ocol{ siColId= 16, szName = "AvailableClinic", siType = 2, lPrec = 10, lBegPos = 199, lEndPos = 207, lMaxLen = 8 }     
            };
            List<Shared.stHdrOO4Oindex> all_stHdrOO4Oindex = new List<Shared.stHdrOO4Oindex>();
            Shared.stHdrOO4Oindex VACATION_idxii1 = new Shared.stHdrOO4Oindex{ szTableName= "VACATION", siIdxId = 1, szName = "VACATION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10 };
            VACATION_idxii1.siColIdxId=new short[1] { 1 };
            all_stHdrOO4Oindex.Add(VACATION_idxii1);
            // Keys on Provider, which is siColId 2 in this table; lKeyLen 13 is its lMaxLen 11
            // plus 2.
            Shared.stHdrOO4Oindex VACATION_idxii2 = new Shared.stHdrOO4Oindex{ szTableName= "VACATION", siIdxId = 2, szName = "VACATION_PROVIDER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13 };
            VACATION_idxii2.siColIdxId=new short[1] { 2 };
            all_stHdrOO4Oindex.Add(VACATION_idxii2);
            Shared.stHdrOO4Oindex VACATION_idxii3 = new Shared.stHdrOO4Oindex{ szTableName= "VACATION", siIdxId = 3, szName = "VACATION_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30 };
            // These are the same three columns as in VACASET_TYPE, Type then User then StartDate,
            // but written as 8, 7, 4 because this table numbers them differently. lKeyLen 30 is
            // three times 8 plus 2.
            VACATION_idxii3.siColIdxId=new short[3] { 8, 7, 4 };
            all_stHdrOO4Oindex.Add(VACATION_idxii3);
            // A non-unique index on VacaSet, siColId 13; lKeyLen 10 is its lMaxLen 8 plus 2.
            Shared.stHdrOO4Oindex VACATION_idxii4 = new Shared.stHdrOO4Oindex{ szTableName= "VACATION", siIdxId = 4, szName = "VACATION_VACASET", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10 };
            VACATION_idxii4.siColIdxId=new short[1] { 13 };
            all_stHdrOO4Oindex.Add(VACATION_idxii4);
            VACATION_idx = all_stHdrOO4Oindex;
            // siNumCol 16 and siNumIdx 4 match the list counts, and lRecSize 209 is the last
            // lEndPos 207 plus 2.
            VACATION_tab=new Shared.stHdrOO4Otbl { szTableName = "VACATION", siNumCol = 16, lRecSize = 209, lBufSize = 282, pColumn = VACATION_col,siNumIdx=4,siPrimaryIdx=0, pIndex = VACATION_idx };
        }

    }
}
