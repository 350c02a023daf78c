/*
 * Hard-coded layouts for seven tables, one class per table. Each constructor builds a column list,
 * then an index list, then a table header that takes both lists, and GetTableDefn returns that
 * header. Columns carry an id, a type code, a precision and a byte span within a record. Indexes
 * name their key columns by column id, and the header holds the counts, record and buffer sizes
 * and the position of the primary index. Every table follows the same packing arithmetic, worked
 * through at ADDRESS, so resizing one column means recomputing every later span, the key lengths
 * that use it and lRecSize.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Each construction builds fresh lists and a fresh header, so editing one instance's
    /// definition leaves other ADDRESS instances untouched.
    /// </summary>
    public class ADDRESS
    {
        /// <summary>
        /// Column ids run from 1 upward in list order, so an id named by an index is the list
        /// position plus one.
        /// </summary>
        public List<stHdrOO4Ocol> ADDRESS_col {get; set;}
        /// <summary>
        /// Index entries; the header's siPrimaryIdx counts positions in this list from zero and is
        /// not an siIdxId.
        /// </summary>
        public List<stHdrOO4Oindex> ADDRESS_idx {get; set;}
        /// <summary>
        /// Header assigned last in the constructor, after the lists it takes are ready.
        /// </summary>
        public stHdrOO4Otbl ADDRESS_tab {get; set;}

        /// <summary>
        /// Returns the header built by the constructor, or whatever a caller later assigned to
        /// ADDRESS_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADDRESS_tab;
        }

        public ADDRESS()
        {
            // Spans pack with a two-byte gap: lEndPos is lBegPos plus lMaxLen, and the next column
            // starts two past that end. Postal runs 0 to 0+16=16, so Street starts at 18 and ends
            // at 18+31=49. Type 96 columns reserve lPrec plus one byte (15 gives 16), while the
            // type 2 Flag takes 8 bytes.
            ADDRESS_col = new List<stHdrOO4Ocol>()
                { new stHdrOO4Ocol() {siColId = 1, szName = "Postal", siType = 96, lPrec = 15, 
                        lBegPos = 0, lEndPos = 16, lMaxLen = 16},
                    new stHdrOO4Ocol() {siColId = 2, szName = "Street", siType = 96, lPrec = 30, 
                        lBegPos = 18, lEndPos = 49, lMaxLen = 31},
                    new stHdrOO4Ocol() {siColId = 3, szName = "HouseStart", siType = 96, lPrec = 6, 
                        lBegPos = 51, lEndPos = 58, lMaxLen = 7},
                    new stHdrOO4Ocol() {siColId = 4, szName = "HouseEnd", siType = 96, lPrec = 6, 
                        lBegPos = 60, lEndPos = 67, lMaxLen = 7},
                    new stHdrOO4Ocol() {siColId = 5, szName = "Flag", siType = 2, lPrec = 5, 
                        lBegPos = 69, lEndPos = 77, lMaxLen = 8},
                };

            // lKeyLen adds lMaxLen plus the two-byte gap for each key column: Postal 16+2,
            // HouseStart 7+2 and Flag 8+2 give 37. The key skips Street and HouseEnd, so
            // siColIdxId lists exact column ids and not a range.
            ADDRESS_idx = new List<stHdrOO4Oindex>()
                { new stHdrOO4Oindex() {szTableName = "ADDRESS", siIdxId = 1, szName = "ADDRESS_PK", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 3, lKeyLen = 37, siColIdxId = new short[] {1, 3, 5}}
                };

            // lRecSize is the last column's end plus the gap, 77+2=79. siNumCol and siNumIdx
            // repeat the list counts (5 and 1) and must be kept equal to them by hand. Building
            // this after the lists keeps pColumn and pIndex from being null.
            ADDRESS_tab = new stHdrOO4Otbl() { szTableName = "ADDRESS", siNumCol = 5, lRecSize = 79, lBufSize = 90,
                pColumn = ADDRESS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ADDRESS_idx };
        }
    }

    /// <summary>
    /// Two-column primary key over Adjust and SLevel, packed with the same two-byte gaps as
    /// ADDRESS.
    /// </summary>
    public class ADJACC
    {
        public List<stHdrOO4Ocol> ADJACC_col {get; set;}
        public List<stHdrOO4Oindex> ADJACC_idx {get; set;}
        public stHdrOO4Otbl ADJACC_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJACC_tab;
        }

        public ADJACC()
        {
            // MaxAmount has lPrec 0 yet still spans 8 bytes like the other type 2 columns, so
            // positions follow lMaxLen, not lPrec.
            ADJACC_col = new List<stHdrOO4Ocol>()
                { new stHdrOO4Ocol() {siColId = 1, szName = "Adjust", siType = 96, lPrec = 6, 
                        lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                    new stHdrOO4Ocol() {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, 
                        lBegPos = 9, lEndPos = 17, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 3, szName = "Access", siType = 2, lPrec = 5, 
                        lBegPos = 19, lEndPos = 27, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 4, szName = "MaxAmount", siType = 2, lPrec = 0, 
                        lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 5, szName = "LimitedTo", siType = 2, lPrec = 5, 
                        lBegPos = 39, lEndPos = 47, lMaxLen = 8},
                };

            // lKeyLen 19 is Adjust (7+2) plus SLevel (8+2).
            ADJACC_idx = new List<stHdrOO4Oindex>()
                { new stHdrOO4Oindex() {szTableName = "ADJACC", siIdxId = 1, szName = "ADJACC_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] {1, 2}}
                };

            // lRecSize 49 is LimitedTo's end 47 plus 2. lBufSize is set directly and, in every
            // table here, is larger than lRecSize.
            ADJACC_tab = new stHdrOO4Otbl() { szTableName = "ADJACC", siNumCol = 5, lRecSize = 49, lBufSize = 74,
                pColumn = ADJACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ADJACC_idx };
        }
    }

    /// <summary>
    /// Ten columns keyed on Adjust alone, whose 7-byte span matches the Adjust column of ADJACC.
    /// </summary>
    public class ADJUST
    {
        public List<stHdrOO4Ocol> ADJUST_col {get; set;}
        public List<stHdrOO4Oindex> ADJUST_idx {get; set;}
        public stHdrOO4Otbl ADJUST_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return ADJUST_tab;
        }

        public ADJUST()
        {
            // Description and PrintDescription take 31 bytes each. From Type onward, seven type 2
            // columns start ten bytes apart (75, 85, up to 135), each using 8 bytes plus the gap.
            ADJUST_col = new List<stHdrOO4Ocol>()
                { new stHdrOO4Ocol() {siColId = 1, szName = "Adjust", siType = 96, lPrec = 6, 
                        lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                    new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 96, lPrec = 30, 
                        lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                    new stHdrOO4Ocol() {siColId = 3, szName = "PrintDescription", siType = 96, lPrec = 30, 
                        lBegPos = 42, lEndPos = 73, lMaxLen = 31},
                    new stHdrOO4Ocol() {siColId = 4, szName = "Type", siType = 2, lPrec = 5, 
                        lBegPos = 75, lEndPos = 83, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 5, szName = "TotalPayment", siType = 2, lPrec = 5, 
                        lBegPos = 85, lEndPos = 93, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 6, szName = "BankDeposit", siType = 2, lPrec = 5, 
                        lBegPos = 95, lEndPos = 103, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 7, szName = "Reversal", siType = 2, lPrec = 5, 
                        lBegPos = 105, lEndPos = 113, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 8, szName = "Transfer", siType = 2, lPrec = 5, 
                        lBegPos = 115, lEndPos = 123, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 9, szName = "ClaimTotal", siType = 2, lPrec = 5, 
                        lBegPos = 125, lEndPos = 133, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, 
                        lBegPos = 135, lEndPos = 143, lMaxLen = 8},
                };

            // lKeyLen 9 is Adjust's 7 bytes plus the 2-byte gap.
            ADJUST_idx = new List<stHdrOO4Oindex>()
                { new stHdrOO4Oindex() {szTableName = "ADJUST", siIdxId = 1, szName = "ADJUST_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}}
                };

            // lRecSize 145 is Inactive's end 143 plus 2, and siNumCol 10 matches the ten entries
            // above.
            ADJUST_tab = new stHdrOO4Otbl() { szTableName = "ADJUST", siNumCol = 10, lRecSize = 145, lBufSize = 194,
                pColumn = ADJUST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ADJUST_idx };
        }
    }

    /// <summary>
    /// Four columns with a single-column key on Alert.
    /// </summary>
    public class ALERT
    {
        public List<stHdrOO4Ocol> ALERT_col {get; set;}
        public List<stHdrOO4Oindex> ALERT_idx {get; set;}
        public stHdrOO4Otbl ALERT_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERT_tab;
        }

        public ALERT()
        {
            // Color (lPrec 10) and Inactive (lPrec 5) are both type 2 and both take 8 bytes, so
            // precision does not change their spans.
            ALERT_col = new List<stHdrOO4Ocol>()
                { new stHdrOO4Ocol() {siColId = 1, szName = "Alert", siType = 96, lPrec = 6, 
                        lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                    new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 96, lPrec = 30, 
                        lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                    new stHdrOO4Ocol() {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, 
                        lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 4, szName = "Color", siType = 2, lPrec = 10, 
                        lBegPos = 52, lEndPos = 60, lMaxLen = 8},
                };

            ALERT_idx = new List<stHdrOO4Oindex>()
                { new stHdrOO4Oindex() {szTableName = "ALERT", siIdxId = 1, szName = "ALERT_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] {1}}
                };

            // lRecSize 62 is Color's end 60 plus 2.
            ALERT_tab = new stHdrOO4Otbl() { szTableName = "ALERT", siNumCol = 4, lRecSize = 62, lBufSize = 74,
                pColumn = ALERT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ALERT_idx };
        }
    }

    /// <summary>
    /// First table here with several indexes, and its primary index is not the first entry.
    /// </summary>
    public class ALERTD2
    {
        public List<stHdrOO4Ocol> ALERTD2_col {get; set;}
        public List<stHdrOO4Oindex> ALERTD2_idx {get; set;}
        public stHdrOO4Otbl ALERTD2_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTD2_tab;
        }

        public ALERTD2()
        {
            // Note is type 1 with lPrec 4000, so it spans 4001 bytes from 170 to 4171 and pushes
            // Color to 4173. Any change to Note's size shifts every later span and lRecSize.
            ALERTD2_col = new List<stHdrOO4Ocol>()
                { new stHdrOO4Ocol() {siColId = 1, szName = "Auto", siType = 2, lPrec = 10, 
                        lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 2, szName = "Type", siType = 2, lPrec = 10, 
                        lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 3, szName = "Code", siType = 96, lPrec = 7, 
                        lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 4, szName = "Description", siType = 96, lPrec = 127, 
                        lBegPos = 30, lEndPos = 158, lMaxLen = 128},
                    new stHdrOO4Ocol() {siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, 
                        lBegPos = 160, lEndPos = 168, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 6, szName = "Note", siType = 1, lPrec = 4000, 
                        lBegPos = 170, lEndPos = 4171, lMaxLen = 4001},
                    new stHdrOO4Ocol() {siColId = 7, szName = "Color", siType = 2, lPrec = 10, 
                        lBegPos = 4173, lEndPos = 4181, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 8, szName = "IsAllergy", siType = 2, lPrec = 5, 
                        lBegPos = 4183, lEndPos = 4191, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 9, szName = "MedAlert", siType = 2, lPrec = 10, 
                        lBegPos = 4193, lEndPos = 4201, lMaxLen = 8},
                };

            // The list order matters: ALERTD2_PRIMARY is at position 1 (siIdxId 2), and the
            // header's siPrimaryIdx relies on that. ALERTD2_Code and ALERTD2_Type are non-unique.
            // ALERTD2_Type keys on Type then Code, giving (8+2)+(8+2)=20.
            ALERTD2_idx = new List<stHdrOO4Oindex>()
                { new stHdrOO4Oindex() {szTableName = "ALERTD2", siIdxId = 1, szName = "ALERTD2_Code", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {3}},
                    new stHdrOO4Oindex() {szTableName = "ALERTD2", siIdxId = 2, szName = "ALERTD2_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
                    new stHdrOO4Oindex() {szTableName = "ALERTD2", siIdxId = 3, szName = "ALERTD2_Type", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {2, 3}}
                };

            // siPrimaryIdx 1 selects the second entry, ALERTD2_PRIMARY. lRecSize is 4201+2=4203.
            ALERTD2_tab = new stHdrOO4Otbl() { szTableName = "ALERTD2", siNumCol = 9, lRecSize = 4203, lBufSize = 4234,
                pColumn = ALERTD2_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = ALERTD2_idx };
        }
    }

    /// <summary>
    /// Thirteen columns with two three-column secondary indexes and a primary key on Auto in third
    /// place.
    /// </summary>
    public class ALERTP2
    {
        public List<stHdrOO4Ocol> ALERTP2_col {get; set;}
        public List<stHdrOO4Oindex> ALERTP2_idx {get; set;}
        public stHdrOO4Otbl ALERTP2_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2_tab;
        }

        public ALERTP2()
        {
            // AddDateTime is type 12 with lPrec 1 and still spans 8 bytes. Description here is
            // type 1 rather than the type 96 used in ALERTD2, but both reserve lPrec plus one, 128
            // bytes.
            ALERTP2_col = new List<stHdrOO4Ocol>()
                { new stHdrOO4Ocol() {siColId = 1, szName = "Auto", siType = 2, lPrec = 10, 
                        lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 2, szName = "PId", siType = 2, lPrec = 10, 
                        lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 3, szName = "AddDateTime", siType = 12, lPrec = 1, 
                        lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 4, szName = "AId", siType = 2, lPrec = 10, 
                        lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 5, szName = "User", siType = 2, lPrec = 10, 
                        lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 6, szName = "Flag", siType = 2, lPrec = 10, 
                        lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 7, szName = "Note", siType = 1, lPrec = 4000, 
                        lBegPos = 60, lEndPos = 4061, lMaxLen = 4001},
                    new stHdrOO4Ocol() {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, 
                        lBegPos = 4063, lEndPos = 4071, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 9, szName = "PtAlert", siType = 2, lPrec = 10, 
                        lBegPos = 4073, lEndPos = 4081, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 10, szName = "Patient", siType = 2, lPrec = 10, 
                        lBegPos = 4083, lEndPos = 4091, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 11, szName = "AlertType", siType = 2, lPrec = 5, 
                        lBegPos = 4093, lEndPos = 4101, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 12, szName = "Description", siType = 1, lPrec = 127, 
                        lBegPos = 4103, lEndPos = 4231, lMaxLen = 128},
                    new stHdrOO4Ocol() {siColId = 13, szName = "Status", siType = 2, lPrec = 5, 
                        lBegPos = 4233, lEndPos = 4241, lMaxLen = 8},
                };

            // Key columns keep the listed order, not id order: ALERTP2_AId keys on PId, Flag, AId
            // (ids 2, 6, 4). Each secondary key has three 8-byte columns, 3 × (8+2) = 30.
            ALERTP2_idx = new List<stHdrOO4Oindex>()
                { new stHdrOO4Oindex() {szTableName = "ALERTP2", siIdxId = 1, szName = "ALERTP2_AId", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {2, 6, 4}},
                    new stHdrOO4Oindex() {szTableName = "ALERTP2", siIdxId = 2, szName = "ALERTP2_PId", siPrimary = 0,
                        siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {2, 3, 6}},
                    new stHdrOO4Oindex() {szTableName = "ALERTP2", siIdxId = 3, szName = "ALERTP2_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
                };

            // siPrimaryIdx 2 is the third entry, ALERTP2_PRIMARY. lRecSize is Status's end 4241
            // plus 2.
            ALERTP2_tab = new stHdrOO4Otbl() { szTableName = "ALERTP2", siNumCol = 13, lRecSize = 4243, lBufSize = 4298,
                pColumn = ALERTP2_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = ALERTP2_idx };
        }
    }

    /// <summary>
    /// Carries ALERTP2's columns with AlertP2H added at offset 0 and PtAlertH after Audit, and
    /// keeps only a primary key.
    /// </summary>
    public class ALERTP2H
    {
        public List<stHdrOO4Ocol> ALERTP2H_col {get; set;}
        public List<stHdrOO4Oindex> ALERTP2H_idx {get; set;}
        public stHdrOO4Otbl ALERTP2H_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2H_tab;
        }

        public ALERTP2H()
        {
            // Shared columns sit 10 bytes later than in ALERTP2 up to Audit, and 20 later from
            // PtAlert on, for example Status at 4253 against 4233. Their siColIds rise by one and
            // two in the same way, so column ids do not carry over between the two tables.
            ALERTP2H_col = new List<stHdrOO4Ocol>()
                { new stHdrOO4Ocol() {siColId = 1, szName = "AlertP2H", siType = 2, lPrec = 10, 
                        lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 2, szName = "Auto", siType = 2, lPrec = 10, 
                        lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 3, szName = "PId", siType = 2, lPrec = 10, 
                        lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 4, szName = "AddDateTime", siType = 12, lPrec = 1, 
                        lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 5, szName = "AId", siType = 2, lPrec = 10, 
                        lBegPos = 40, lEndPos = 48, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 6, szName = "User", siType = 2, lPrec = 10, 
                        lBegPos = 50, lEndPos = 58, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 7, szName = "Flag", siType = 2, lPrec = 10, 
                        lBegPos = 60, lEndPos = 68, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 8, szName = "Note", siType = 1, lPrec = 4000, 
                        lBegPos = 70, lEndPos = 4071, lMaxLen = 4001},
                    new stHdrOO4Ocol() {siColId = 9, szName = "Audit", siType = 2, lPrec = 10, 
                        lBegPos = 4073, lEndPos = 4081, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 10, szName = "PtAlertH", siType = 2, lPrec = 10, 
                        lBegPos = 4083, lEndPos = 4091, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 11, szName = "PtAlert", siType = 2, lPrec = 10, 
                        lBegPos = 4093, lEndPos = 4101, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 12, szName = "Patient", siType = 2, lPrec = 10, 
                        lBegPos = 4103, lEndPos = 4111, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 13, szName = "AlertType", siType = 2, lPrec = 5, 
                        lBegPos = 4113, lEndPos = 4121, lMaxLen = 8},
                    new stHdrOO4Ocol() {siColId = 14, szName = "Description", siType = 1, lPrec = 127, 
                        lBegPos = 4123, lEndPos = 4251, lMaxLen = 128},
                    new stHdrOO4Ocol() {siColId = 15, szName = "Status", siType = 2, lPrec = 5, 
                        lBegPos = 4253, lEndPos = 4261, lMaxLen = 8},
                };

            // The primary key is AlertP2H alone, 8+2=10. Unlike ALERTP2, there are no secondary
            // indexes.
            ALERTP2H_idx = new List<stHdrOO4Oindex>()
                { new stHdrOO4Oindex() {szTableName = "ALERTP2H", siIdxId = 1, szName = "ALERTP2H_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
                };

            // lRecSize is 4261+2=4263, and siNumCol 15 matches the fifteen entries above.
            ALERTP2H_tab = new stHdrOO4Otbl() { szTableName = "ALERTP2H", siNumCol = 15, lRecSize = 4263, lBufSize = 4330,
                pColumn = ALERTP2H_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ALERTP2H_idx };
        }
    }

}
