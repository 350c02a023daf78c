/*
 * Builds a fixed description of the table NOTES2 in the constructor. It has twenty-five column
 * entries giving id, name, type code, precision and byte span within a record. It has nine index
 * entries that name their key columns by siColId. One table entry holds both lists with the record
 * size, buffer size and the primary index's position. Every size and offset is a literal, so
 * related values must be kept in step by hand whenever any of them changes.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class NOTES2
    {
        /// <summary>
        /// Index entries refer to these columns by siColId, which here runs 1 to 25 in list order.
        /// </summary>
        public List<stHdrOO4Ocol>   NOTES2_col { get; set; }
        public List<stHdrOO4Oindex> NOTES2_idx { get; set; }
        public stHdrOO4Otbl         NOTES2_tab { get; set; }

        /// <summary>
        /// Returns the entry built by the constructor without rebuilding it. Its pColumn and pIndex
        /// are the same list objects as NOTES2_col and NOTES2_idx, unless those properties have
        /// since been given new lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTES2_tab;
        }
        public NOTES2()
        {
            // Each column spans lBegPos to lEndPos, with lMaxLen equal to their difference, and
            // the next column starts two bytes after the previous end: Auto runs 0 to 8 and PId
            // starts at 10. Types 1 and 96 take lPrec plus one byte (Text 4000 gives 4001, Phase 2
            // gives 3), while types 2 and 12 take 8 whatever their lPrec. Inserting or widening a
            // column shifts every later span and lRecSize.
            NOTES2_col = new List<stHdrOO4Ocol>()
                    {
                      new stHdrOO4Ocol() { siColId =  1, szName = "Auto", siType =   2, lPrec =  10, lBegPos =    0, lEndPos =    8, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  2, szName = "PId", siType =   2, lPrec =  10, lBegPos =   10, lEndPos =   18, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  3, szName = "ModifiedDateTime", siType =  12, lPrec =   1, lBegPos =   20, lEndPos =   28, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  4, szName = "TxId", siType =   2, lPrec =  10, lBegPos =   30, lEndPos =   38, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  5, szName = "Site", siType =   2, lPrec =   5, lBegPos =   40, lEndPos =   48, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  6, szName = "Text", siType =   1, lPrec = 4000, lBegPos =   50, lEndPos = 4051, lMaxLen = 4001 }
                    , new stHdrOO4Ocol() { siColId =  7, szName = "User", siType =   2, lPrec =  10, lBegPos = 4053, lEndPos = 4061, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  8, szName = "Status", siType =   2, lPrec =   5, lBegPos = 4063, lEndPos = 4071, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  9, szName = "Phase", siType =  96, lPrec =   2, lBegPos = 4073, lEndPos = 4076, lMaxLen =    3 }
                    , new stHdrOO4Ocol() { siColId = 10, szName = "Seq", siType =   2, lPrec =   5, lBegPos = 4078, lEndPos = 4086, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 11, szName = "Custom1", siType =  96, lPrec =   6, lBegPos = 4088, lEndPos = 4095, lMaxLen =    7 }
                    , new stHdrOO4Ocol() { siColId = 12, szName = "Custom2", siType =  96, lPrec =   6, lBegPos = 4097, lEndPos = 4104, lMaxLen =    7 }
                    , new stHdrOO4Ocol() { siColId = 13, szName = "AppUser", siType =   2, lPrec =  10, lBegPos = 4106, lEndPos = 4114, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 14, szName = "AppDate", siType =  12, lPrec =   1, lBegPos = 4116, lEndPos = 4124, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 15, szName = "Code", siType =  96, lPrec =   7, lBegPos = 4126, lEndPos = 4134, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 16, szName = "Type", siType =   2, lPrec =   5, lBegPos = 4136, lEndPos = 4144, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 17, szName = "OtherId", siType =   2, lPrec =  10, lBegPos = 4146, lEndPos = 4154, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 18, szName = "Module", siType =   2, lPrec =   5, lBegPos = 4156, lEndPos = 4164, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 19, szName = "SectionNo", siType =   2, lPrec =  10, lBegPos = 4166, lEndPos = 4174, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 20, szName = "Date", siType =  12, lPrec =   1, lBegPos = 4176, lEndPos = 4184, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 21, szName = "DeletionDate", siType =  12, lPrec =   1, lBegPos = 4186, lEndPos = 4194, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 22, szName = "OrigId", siType =   2, lPrec =  10, lBegPos = 4196, lEndPos = 4204, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 23, szName = "AddDateTime", siType =  12, lPrec =   1, lBegPos = 4206, lEndPos = 4214, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 24, szName = "IsTemplate", siType =   2, lPrec =   5, lBegPos = 4216, lEndPos = 4224, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId = 25, szName = "RTFTEXT", siType = 112, lPrec =   1, lBegPos = 4226, lEndPos = 4710, lMaxLen =  484 }
                    };

            // Each index's lKeyLen is the sum of its key columns' lMaxLen plus the two-byte gap,
            // which is 10 per column here whatever lPrec says. For example, NOTES2_OTHERID keys
            // Type (lPrec 5), OtherId and SectionNo, giving 30.
            List<stHdrOO4Oindex> AddList10 = new List<stHdrOO4Oindex>();
            AddList10.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2",
                siIdxId = 1,
                szName = "NOTES2_APPUSERKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2] { 13, 7 },
            });
            AddList10.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2",
                siIdxId = 2,
                szName = "NOTES2_ORIGID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 22 },
            });
            AddList10.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2",
                siIdxId = 3,
                szName = "NOTES2_OTHERID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[3] { 16, 17, 19 },
            });
            AddList10.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2",
                siIdxId = 4,
                szName = "NOTES2_PId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2] { 2, 20 },
            });
            // The only primary entry, keyed on Auto. It is fifth in the list, so the table's
            // siPrimaryIdx is 4, its siIdxId minus one. Inserting an index before it means
            // updating siPrimaryIdx.
            AddList10.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2",
                siIdxId = 5,
                szName = "NOTES2_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 },
            });
            // Key columns keep the order PId, Site, ModifiedDateTime rather than siColId order;
            // siFldsInKey must equal the array length.
            AddList10.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2",
                siIdxId = 6,
                szName = "NOTES2_Site",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[3] { 2, 5, 3 },
            });
            AddList10.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2",
                siIdxId = 7,
                szName = "NOTES2_TxId",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 4 },
            });
            AddList10.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2",
                siIdxId = 8,
                szName = "NOTES2_USER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2] { 7, 14 },
            });
            // Names no key columns: siFldsInKey and lKeyLen are 0, and siColIdxId is an empty
            // array rather than null. It is the only unique entry that is not primary.
            AddList10.Add(new stHdrOO4Oindex()
            {
                szTableName = "NOTES2",
                siIdxId = 9,
                szName = "SYS_IL0000035098C00025$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[0],
            });
            NOTES2_idx = AddList10;
            // siNumCol and siNumIdx restate the list counts, 25 and 9, and are not computed from
            // them. lRecSize is the last column's lEndPos plus the gap, 4710 + 2 = 4712; lBufSize
            // is a separate literal.
            NOTES2_tab = new stHdrOO4Otbl()
            {
                szTableName = "NOTES2",
                siNumCol = 25,
                lRecSize = 4712,
                lBufSize = 4830,
                pColumn = NOTES2_col,
                siNumIdx = 9,
                siPrimaryIdx = 4,
                pIndex = NOTES2_idx
            };
        }
    }
}
