/*
 * Describes the fixed record layout of six tables in code: each class's constructor builds a
 * column list, an index list and a table descriptor that takes both lists, and GetTableDefn hands
 * that descriptor back. Columns sit back to back in a record, so a column's lBegPos is the
 * previous column's lEndPos plus 2, its lEndPos is lBegPos plus lMaxLen, and lRecSize is the last
 * column's lEndPos plus 2. Each index's lKeyLen is the sum of lMaxLen plus 2 over its key columns.
 * siNumCol, siNumIdx and siPrimaryIdx restate facts about the two lists. Changing one column
 * therefore means recomputing every later offset, the record size and any key length that uses it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Five columns in a 79-byte record, with one primary, unique index over three of them.
    /// </summary>
    public class ADDRESS
    {
        /// <summary>
        /// Ordered by siColId starting at 1; index entries name their key columns by these ids, not
        /// by list position.
        /// </summary>
        public List<stHdrOO4Ocol> ADDRESS_col { get; set; }
        public List<stHdrOO4Oindex> ADDRESS_idx { get; set; }
        /// <summary>
        /// Only the constructor sets this. Assigning a new list to ADDRESS_col or ADDRESS_idx later
        /// does not change the descriptor already built here.
        /// </summary>
        public stHdrOO4Otbl ADDRESS_tab { get; set; }

        /// <summary>
        /// Returns the descriptor built in the constructor. It is null only if a caller has
        /// assigned null to ADDRESS_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADDRESS_tab;
        }

        public ADDRESS()
        {
            // Worked offsets: Street begins at 18, Postal's lEndPos 16 plus 2, and ends at 18 + 31
            // = 49. For the siType 96 columns lMaxLen is lPrec + 1 (30 gives 31). The siType 2
            // column Flag takes 8 bytes even though its lPrec is 5.
            ADDRESS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Postal", siType = 96, lPrec = 15,lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 2, szName = "Street", siType = 96, lPrec = 30,lBegPos = 18, lEndPos = 49, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "HouseStart", siType = 96, lPrec = 6,lBegPos = 51, lEndPos = 58, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 4, szName = "HouseEnd", siType = 96, lPrec = 6,lBegPos = 60, lEndPos = 67, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Flag", siType = 2, lPrec = 5,lBegPos = 69, lEndPos = 77, lMaxLen = 8 }};
            // lKeyLen 37 comes from key columns 1, 3 and 5: (16+2) + (7+2) + (8+2). siFldsInKey
            // must equal the length of siColIdxId.
            ADDRESS_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "ADDRESS", siIdxId = 1, szName = "ADDRESS_PK",  siPrimary = 1,  siUnique = 1,  siFldsInKey = 3,  lKeyLen = 37, 
                siColIdxId= new short[] {1, 3, 5 }  } 
            };
            // lRecSize 79 is Flag's lEndPos 77 plus 2. siPrimaryIdx 0 is the zero-based position
            // of ADDRESS_PK in ADDRESS_idx. This line must come after both lists are built; placed
            // earlier, it would be handed null lists.
            ADDRESS_tab = new stHdrOO4Otbl { szTableName = "ADDRESS", siNumCol = 5, lRecSize = 79, lBufSize = 90, pColumn = ADDRESS_col, siNumIdx = 1, siPrimaryIdx =0, pIndex = ADDRESS_idx };
        }
    }

    public class ADJACC
    {
        public List<stHdrOO4Ocol> ADJACC_col { get; set; }
        public List<stHdrOO4Oindex> ADJACC_idx { get; set; }
        public stHdrOO4Otbl ADJACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJACC_tab;
        }

        public ADJACC()
        {
            // MaxAmount has lPrec 0 but still takes 8 bytes, like every siType 2 column in these
            // tables.
            ADJACC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Adjust", siType = 96, lPrec = 6,lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10,lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5,lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "MaxAmount", siType = 2, lPrec = 0,lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "LimitedTo", siType = 2, lPrec = 5,lBegPos = 39, lEndPos = 47, lMaxLen = 8 }};
            // Two-column key: Adjust (7+2) plus SLevel (8+2) gives lKeyLen 19.
            ADJACC_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "ADJACC", siIdxId = 1, szName = "ADJACC_PRIMARY",  siPrimary = 1,  siUnique = 1,  siFldsInKey = 2,  lKeyLen = 19, 
                siColIdxId= new short[] {1, 2 }  } 
            };
            // lRecSize 49 is LimitedTo's lEndPos 47 plus 2. siNumCol 5 matches the five entries in
            // ADJACC_col.
            ADJACC_tab = new stHdrOO4Otbl { szTableName = "ADJACC", siNumCol = 5, lRecSize = 49, lBufSize = 74, pColumn = ADJACC_col, siNumIdx = 1, siPrimaryIdx =0, pIndex = ADJACC_idx };
        }
    }

    public class ADJUST
    {
        public List<stHdrOO4Ocol> ADJUST_col { get; set; }
        public List<stHdrOO4Oindex> ADJUST_idx { get; set; }
        public stHdrOO4Otbl ADJUST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJUST_tab;
        }

        public ADJUST()
        {
            // After the three text columns come seven siType 2 columns, each 8 bytes wide. They
            // start 10 apart, at 75, 85 and so on up to 135.
            ADJUST_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Adjust", siType = 96, lPrec = 6,lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30,lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "PrintDescription", siType = 96, lPrec = 30,lBegPos = 42, lEndPos = 73, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5,lBegPos = 75, lEndPos = 83, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "TotalPayment", siType = 2, lPrec = 5,lBegPos = 85, lEndPos = 93, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "BankDeposit", siType = 2, lPrec = 5,lBegPos = 95, lEndPos = 103, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Reversal", siType = 2, lPrec = 5,lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Transfer", siType = 2, lPrec = 5,lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "ClaimTotal", siType = 2, lPrec = 5,lBegPos = 125, lEndPos = 133, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5,lBegPos = 135, lEndPos = 143, lMaxLen = 8 }};
            // A single-column key on Adjust: 7 + 2 = 9.
            ADJUST_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "ADJUST", siIdxId = 1, szName = "ADJUST_PRIMARY",  siPrimary = 1,  siUnique = 1,  siFldsInKey = 1,  lKeyLen = 9, 
                siColIdxId= new short[] {1 }  } 
            };
            // lRecSize 145 is Inactive's lEndPos 143 plus 2. siNumCol is 10 because this table has
            // ten columns.
            ADJUST_tab = new stHdrOO4Otbl { szTableName = "ADJUST", siNumCol = 10, lRecSize = 145, lBufSize = 194, pColumn = ADJUST_col, siNumIdx = 1, siPrimaryIdx =0, pIndex = ADJUST_idx };
        }
    }

    public class ALERT
    {
        public List<stHdrOO4Ocol> ALERT_col { get; set; }
        public List<stHdrOO4Oindex> ALERT_idx { get; set; }
        public stHdrOO4Otbl ALERT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERT_tab;
        }

        public ALERT()
        {
            // Color's lPrec is 10 and Inactive's is 5, yet both take 8 bytes, at 52 and 42.
            ALERT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Alert", siType = 96, lPrec = 6,lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30,lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5,lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Color", siType = 2, lPrec = 10,lBegPos = 52, lEndPos = 60, lMaxLen = 8 }};
            // Key on Alert alone: 7 + 2 = 9.
            ALERT_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "ALERT", siIdxId = 1, szName = "ALERT_PRIMARY",  siPrimary = 1,  siUnique = 1,  siFldsInKey = 1,  lKeyLen = 9, 
                siColIdxId= new short[] {1 }  } 
            };
            // lRecSize 62 is Color's lEndPos 60 plus 2.
            ALERT_tab = new stHdrOO4Otbl { szTableName = "ALERT", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = ALERT_col, siNumIdx = 1, siPrimaryIdx =0, pIndex = ALERT_idx };
        }
    }

    public class ALERTD2
    {
        public List<stHdrOO4Ocol> ALERTD2_col { get; set; }
        public List<stHdrOO4Oindex> ALERTD2_idx { get; set; }
        public stHdrOO4Otbl ALERTD2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTD2_tab;
        }

        public ALERTD2()
        {
            // Note is a siType 1 column with lPrec 4000. It takes 4001 bytes, from 170 to 4171, so
            // Color starts at 4173 and every later column sits above 4000.
            ALERTD2_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10,lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 10,lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Code", siType = 96, lPrec = 7,lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 96, lPrec = 127,lBegPos = 30, lEndPos = 158, lMaxLen = 128 },
                new stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5,lBegPos = 160, lEndPos = 168, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Note", siType = 1, lPrec = 4000,lBegPos = 170, lEndPos = 4171, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 7, szName = "Color", siType = 2, lPrec = 10,lBegPos = 4173, lEndPos = 4181, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "IsAllergy", siType = 2, lPrec = 5,lBegPos = 4183, lEndPos = 4191, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "MedAlert", siType = 2, lPrec = 10,lBegPos = 4193, lEndPos = 4201, lMaxLen = 8 }};
            // Three indexes, and only ALERTD2_PRIMARY has siPrimary and siUnique set. ALERTD2_Type
            // keys Type then Code, two 8-byte columns: (8+2) * 2 = 20.
            ALERTD2_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "ALERTD2", siIdxId = 1, szName = "ALERTD2_Code",  siPrimary = 0,  siUnique = 0,  siFldsInKey = 1,  lKeyLen = 10, 
                siColIdxId= new short[] {3 }  }, 
                new stHdrOO4Oindex { szTableName = "ALERTD2", siIdxId = 2, szName = "ALERTD2_PRIMARY",  siPrimary = 1,  siUnique = 1,  siFldsInKey = 1,  lKeyLen = 10, 
                siColIdxId= new short[] {1 }  }, 
                new stHdrOO4Oindex { szTableName = "ALERTD2", siIdxId = 3, szName = "ALERTD2_Type",  siPrimary = 0,  siUnique = 0,  siFldsInKey = 2,  lKeyLen = 20, 
                siColIdxId= new short[] {2, 3 }  } 
            };
            // siPrimaryIdx is 1 because ALERTD2_PRIMARY is the second entry in ALERTD2_idx. Moving
            // entries in that list means updating this value.
            ALERTD2_tab = new stHdrOO4Otbl { szTableName = "ALERTD2", siNumCol = 9, lRecSize = 4203, lBufSize = 4234, pColumn = ALERTD2_col, siNumIdx = 3, siPrimaryIdx =1, pIndex = ALERTD2_idx };
        }
    }
    
    public class ALERTP2
    {
        public List<stHdrOO4Ocol> ALERTP2_col { get; set; }
        public List<stHdrOO4Oindex> ALERTP2_idx { get; set; }
        public stHdrOO4Otbl ALERTP2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2_tab;
        }

        public ALERTP2()
        {
            // AddDateTime is siType 12 and takes 8 bytes at 20 to 28. Description is siType 1 with
            // lPrec 127, so it takes 128 bytes, from 4103 to 4231.
            ALERTP2_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10,lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PId", siType = 2, lPrec = 10,lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AddDateTime", siType = 12, lPrec = 1,lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AId", siType = 2, lPrec = 10,lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "User", siType = 2, lPrec = 10,lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Flag", siType = 2, lPrec = 10,lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Note", siType = 1, lPrec = 4000,lBegPos = 60, lEndPos = 4061, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10,lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "PtAlert", siType = 2, lPrec = 10,lBegPos = 4073, lEndPos = 4081, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Patient", siType = 2, lPrec = 10,lBegPos = 4083, lEndPos = 4091, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "AlertType", siType = 2, lPrec = 5,lBegPos = 4093, lEndPos = 4101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Description", siType = 1, lPrec = 127,lBegPos = 4103, lEndPos = 4231, lMaxLen = 128 },
                new stHdrOO4Ocol { siColId = 13, szName = "Status", siType = 2, lPrec = 5,lBegPos = 4233, lEndPos = 4241, lMaxLen = 8 }};
            // The column ids are not ascending ({2, 6, 4} is PId, Flag, AId), so each array
            // carries its own order rather than the column order. Each of these keys has three
            // 8-byte columns: 3 * (8+2) = 30.
            ALERTP2_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "ALERTP2", siIdxId = 1, szName = "ALERTP2_AId",  siPrimary = 0,  siUnique = 0,  siFldsInKey = 3,  lKeyLen = 30, 
                siColIdxId= new short[] {2, 6, 4 }  }, 
                new stHdrOO4Oindex { szTableName = "ALERTP2", siIdxId = 2, szName = "ALERTP2_PId",  siPrimary = 0,  siUnique = 0,  siFldsInKey = 3,  lKeyLen = 30, 
                siColIdxId= new short[] {2, 3, 6 }  }, 
                new stHdrOO4Oindex { szTableName = "ALERTP2", siIdxId = 3, szName = "ALERTP2_PRIMARY",  siPrimary = 1,  siUnique = 1,  siFldsInKey = 1,  lKeyLen = 10, 
                siColIdxId= new short[] {1 }  } 
            };
            // siPrimaryIdx 2 points at ALERTP2_PRIMARY, the third entry. lRecSize 4243 is Status's
            // lEndPos 4241 plus 2.
            ALERTP2_tab = new stHdrOO4Otbl { szTableName = "ALERTP2", siNumCol = 13, lRecSize = 4243, lBufSize = 4298, pColumn = ALERTP2_col, siNumIdx = 3, siPrimaryIdx =2, pIndex = ALERTP2_idx };
        }
    }

    public class ALERTP2H
    {
        public List<stHdrOO4Ocol> ALERTP2H_col { get; set; }
        public List<stHdrOO4Oindex> ALERTP2H_idx { get; set; }
        public stHdrOO4Otbl ALERTP2H_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2H_tab;
        }

        public ALERTP2H()
        {
            // Same columns as ALERTP2, with AlertP2H added first and PtAlertH added before
            // PtAlert. Each added 8-byte column shifts every later offset by 10: Auto starts at 10
            // here instead of 0.
            ALERTP2H_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "AlertP2H", siType = 2, lPrec = 10,lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Auto", siType = 2, lPrec = 10,lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PId", siType = 2, lPrec = 10,lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AddDateTime", siType = 12, lPrec = 1,lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AId", siType = 2, lPrec = 10,lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "User", siType = 2, lPrec = 10,lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Flag", siType = 2, lPrec = 10,lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Note", siType = 1, lPrec = 4000,lBegPos = 70, lEndPos = 4071, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2, lPrec = 10,lBegPos = 4073, lEndPos = 4081, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "PtAlertH", siType = 2, lPrec = 10,lBegPos = 4083, lEndPos = 4091, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "PtAlert", siType = 2, lPrec = 10,lBegPos = 4093, lEndPos = 4101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Patient", siType = 2, lPrec = 10,lBegPos = 4103, lEndPos = 4111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "AlertType", siType = 2, lPrec = 5,lBegPos = 4113, lEndPos = 4121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Description", siType = 1, lPrec = 127,lBegPos = 4123, lEndPos = 4251, lMaxLen = 128 },
                new stHdrOO4Ocol { siColId = 15, szName = "Status", siType = 2, lPrec = 5,lBegPos = 4253, lEndPos = 4261, lMaxLen = 8 }};
            // Only a primary, unique key on AlertP2H (8 + 2 = 10); unlike ALERTP2, no secondary
            // indexes.
            ALERTP2H_idx = new List<stHdrOO4Oindex> { 
                new stHdrOO4Oindex { szTableName = "ALERTP2H", siIdxId = 1, szName = "ALERTP2H_PRIMARY",  siPrimary = 1,  siUnique = 1,  siFldsInKey = 1,  lKeyLen = 10, 
                siColIdxId= new short[] {1 }  } 
            };
            // lRecSize 4263 is Status's lEndPos 4261 plus 2, 20 more than ALERTP2's 4243 because
            // of the two added columns.
            ALERTP2H_tab = new stHdrOO4Otbl { szTableName = "ALERTP2H", siNumCol = 15, lRecSize = 4263, lBufSize = 4330, pColumn = ALERTP2H_col, siNumIdx = 1, siPrimaryIdx =0, pIndex = ALERTP2H_idx };
        }
    }
}
